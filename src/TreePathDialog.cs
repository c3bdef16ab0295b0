/*
 * Shows a database-backed hierarchy as an editable tree in a modal dialog and reports the path of
 * the node the user picks. On load, LoadTree rebuilds the tree from rows read in order, placing
 * each row by its level relative to the row before it, and then selects the node that matches
 * SelectedPath. Adding, renaming and deleting change only the tree on screen. Each node's Tag
 * records whether it was loaded, renamed or newly added, and deletedNodeNames records the names of
 * removed nodes. Only OK writes back: SaveTree deletes the recorded rows, inserts or updates the
 * rest and renumbers the sort order, and SelectedPath then receives the selected node's FullPath.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Compression;
using System.Data.SQLite;
using CommonLib;
using System.Windows.Forms;

public sealed class TreePathDialog : System.Windows.Forms.Form
{
/// <summary>
/// Works in both directions. On load it holds a full path used to preselect a node; after OK it
/// holds the FullPath of the node selected at that moment. Cancel leaves it unchanged.
/// </summary>
public string SelectedPath = string.Empty;
/// <summary>
/// Image index for loaded nodes and the tree's default image. Nodes added in the dialog use images
/// 0 and 1 instead.
/// </summary>
public int NodeImageIndex = 0;
/// <summary>
/// When true, UpdateButtons hides the edit buttons, the context menu is cancelled before it opens,
/// and OK skips saving.
/// </summary>
public bool IsViewOnly = false;
public bool ExpandAllOnLoad = false;
/// <summary>
/// Names of removed nodes, including all their descendants. Loaded nodes are named by their row id,
/// so SaveTree can parse these names back into ids.
/// </summary>
private System.Collections.Generic.List<string> deletedNodeNames = new System.Collections.Generic.List<string>();
private System.Windows.Forms.TreeNode lastAddedNode;
/// <summary>
/// Position counter used by SaveTree, which resets it to zero first, so any value left over between
/// saves has no effect.
/// </summary>
private int sortOrder = 0;
/// <summary>
/// Suffix for the names of added nodes. It keeps each name unique so that Nodes.Find in SaveTree
/// returns the intended node.
/// </summary>
private int newNodeCounter = 0;

public TreePathDialog()
{
    InitializeComponent();
}

// Form overrides dispose to clean up the component list.
protected override void Dispose(bool disposing)
{
    if (disposing && this.components != null)
    {
        this.components.Dispose();
    }
    base.Dispose(disposing);
}

private System.ComponentModel.IContainer components; //Required by the Windows Form Designer

// NOTE: The following procedure is required by the Windows Form Designer
// It can be modified using the Windows Form Designer.  
// Do not modify it using the code editor.
private System.Windows.Forms.Panel bottomPanel;
private System.Windows.Forms.Panel treePanel;
private System.Windows.Forms.ImageList imageList;
private System.Windows.Forms.ContextMenuStrip contextMenu;
private System.Windows.Forms.ToolStripMenuItem addRootMenuItem;
private System.Windows.Forms.ToolStripMenuItem addChildMenuItem;
private System.Windows.Forms.ToolStripSeparator menuSeparator;
private System.Windows.Forms.ToolStripMenuItem renameMenuItem;
private System.Windows.Forms.ToolStripMenuItem deleteMenuItem;
private ClassicTreeView treeView;
private FlashPanel statusPanel;
private GlowButton deleteButton;
private GlowButton renameButton;
private GlowButton addButton;
private GlowButton okButton;
private GlowButton cancelButton;
/// <summary>
/// The sample nodes built here are discarded when LoadTree clears the tree on load.
/// </summary>
private void InitializeComponent()
{
    this.components = new System.ComponentModel.Container();
    System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode(StringTable.GetText(-399808515));
    System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode(StringTable.GetText(-399808528));
    System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode(StringTable.GetText(-399808569), new System.Windows.Forms.TreeNode[] { treeNode1, treeNode2 });
    System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode(StringTable.GetText(-399808550));
    System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode(StringTable.GetText(-399808599));
    System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode(StringTable.GetText(-399808580), new System.Windows.Forms.TreeNode[] { treeNode4, treeNode5 });
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TreePathDialog));
    this.bottomPanel = new System.Windows.Forms.Panel();
    this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
    this.addRootMenuItem = new System.Windows.Forms.ToolStripMenuItem();
    this.addChildMenuItem = new System.Windows.Forms.ToolStripMenuItem();
    this.menuSeparator = new System.Windows.Forms.ToolStripSeparator();
    this.renameMenuItem = new System.Windows.Forms.ToolStripMenuItem();
    this.deleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
    this.imageList = new System.Windows.Forms.ImageList(this.components);
    this.treePanel = new System.Windows.Forms.Panel();
    this.treeView = new ClassicTreeView();
    this.statusPanel = new FlashPanel();
    this.deleteButton = new GlowButton();
    this.renameButton = new GlowButton();
    this.addButton = new GlowButton();
    this.okButton = new GlowButton();
    this.cancelButton = new GlowButton();
    this.bottomPanel.SuspendLayout();
    this.contextMenu.SuspendLayout();
    this.treePanel.SuspendLayout();
    this.SuspendLayout();
    // 
    // bottomPanel
    // 
    this.bottomPanel.Controls.Add(this.statusPanel);
    this.bottomPanel.Controls.Add(this.deleteButton);
    this.bottomPanel.Controls.Add(this.renameButton);
    this.bottomPanel.Controls.Add(this.addButton);
    this.bottomPanel.Controls.Add(this.okButton);
    this.bottomPanel.Controls.Add(this.cancelButton);
    this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
    this.bottomPanel.Location = new System.Drawing.Point(0, 413);
    this.bottomPanel.Name = StringTable.GetText(-399809854);
    this.bottomPanel.Size = new System.Drawing.Size(620, 20);
    this.bottomPanel.TabIndex = 19;
    // 
    // contextMenu
    // 
    this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.addRootMenuItem, this.addChildMenuItem, this.menuSeparator, this.renameMenuItem, this.deleteMenuItem });
    this.contextMenu.Name = StringTable.GetText(-399805923);
    this.contextMenu.Size = new System.Drawing.Size(218, 98);
    this.contextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenu_Opening);
    // 
    // addRootMenuItem
    // 
    this.addRootMenuItem.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetText(-399808589));
    this.addRootMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
    this.addRootMenuItem.Name = StringTable.GetText(-399808619);
    this.addRootMenuItem.Size = new System.Drawing.Size(217, 22);
    this.addRootMenuItem.Text = StringTable.GetText(-399812568);
    this.addRootMenuItem.Click += new System.EventHandler(this.addRootMenuItem_Click);
    // 
    // addChildMenuItem
    // 
    this.addChildMenuItem.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetText(-399812593));
    this.addChildMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
    this.addChildMenuItem.Name = StringTable.GetText(-399812115);
    this.addChildMenuItem.Size = new System.Drawing.Size(217, 22);
    this.addChildMenuItem.Text = StringTable.GetText(-399812107);
    this.addChildMenuItem.Click += new System.EventHandler(this.addChildMenuItem_Click);
    // 
    // menuSeparator
    // 
    this.menuSeparator.Name = StringTable.GetText(-399812137);
    this.menuSeparator.Size = new System.Drawing.Size(214, 6);
    // 
    // renameMenuItem
    // 
    this.renameMenuItem.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetText(-399808650));
    this.renameMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
    this.renameMenuItem.Name = StringTable.GetText(-399808677);
    this.renameMenuItem.Size = new System.Drawing.Size(217, 22);
    this.renameMenuItem.Text = StringTable.GetText(-399808730);
    this.renameMenuItem.Click += new System.EventHandler(this.Rename_Click);
    // 
    // deleteMenuItem
    // 
    this.deleteMenuItem.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetText(-399808714));
    this.deleteMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
    this.deleteMenuItem.Name = StringTable.GetText(-399808747);
    this.deleteMenuItem.Size = new System.Drawing.Size(217, 22);
    this.deleteMenuItem.Text = StringTable.GetText(-399809310);
    this.deleteMenuItem.Click += new System.EventHandler(this.Delete_Click);
    // 
    // imageList
    // 
    this.imageList.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject(StringTable.GetText(-399812171));
    this.imageList.TransparentColor = System.Drawing.Color.Transparent;
    this.imageList.Images.SetKeyName(0, StringTable.GetText(-399812198));
    this.imageList.Images.SetKeyName(1, StringTable.GetText(-399812228));
    // 
    // treePanel
    // 
    this.treePanel.Controls.Add(this.treeView);
    this.treePanel.Dock = System.Windows.Forms.DockStyle.Fill;
    this.treePanel.Location = new System.Drawing.Point(0, 0);
    this.treePanel.Margin = new System.Windows.Forms.Padding(10);
    this.treePanel.Name = StringTable.GetText(-399808179);
    this.treePanel.Padding = new System.Windows.Forms.Padding(2);
    this.treePanel.Size = new System.Drawing.Size(620, 413);
    this.treePanel.TabIndex = 21;
    // 
    // treeView
    // 
    this.treeView.ContextMenuStrip = this.contextMenu;
    this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
    this.treeView.FullRowSelect = true;
    this.treeView.ImageIndex = 0;
    this.treeView.ImageList = this.imageList;
    this.treeView.ItemHeight = 20;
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
    this.treeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] { treeNode3, treeNode6 });
    this.treeView.SelectedImageIndex = 0;
    this.treeView.ShowLines = false;
    this.treeView.Size = new System.Drawing.Size(616, 409);
    this.treeView.TabIndex = 21;
    this.treeView.ClassicLines = true;
    this.treeView.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_NodeMouseClick);
    // 
    // statusPanel
    // 
    this.statusPanel.SetButtonStyle(ButtonStyle.MiddleCenter);
    this.statusPanel.BackColor = System.Drawing.Color.Transparent;
    this.statusPanel.SetHighlightColor(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
    this.statusPanel.SetHoverHighlightColor(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
    this.statusPanel.SetHoverBorderWidth(0);
    this.statusPanel.SetTextPadding(5);
    this.statusPanel.SetBorderColor(System.Drawing.Color.White);
    this.statusPanel.SetHoverBorderColor(System.Drawing.Color.Silver);
    this.statusPanel.SetBorderWidth(1);
    this.statusPanel.SetBackBottomColor(System.Drawing.Color.Silver);
    this.statusPanel.SetHoverTopColor(System.Drawing.Color.Gainsboro);
    this.statusPanel.SetShowShadow(true);
    this.statusPanel.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
    this.statusPanel.SetContentPadding(0);
    this.statusPanel.Dock = System.Windows.Forms.DockStyle.Fill;
    this.statusPanel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.statusPanel.SetNormalImage(((System.Drawing.Bitmap)(null)));
    this.statusPanel.SetImageOffsetX(((int)(0)));
    this.statusPanel.SetHoverAnimating(false);
    this.statusPanel.SetHoverAnimationInterval(((int)(700)));
    this.statusPanel.Location = new System.Drawing.Point(90, 0);
    this.statusPanel.Margin = new System.Windows.Forms.Padding(0);
    this.statusPanel.Name = StringTable.GetText(-399809617);
    this.statusPanel.SetShadowMode(((ImageLayout3)(ImageLayout3.Horizontal)));
    this.statusPanel.Size = new System.Drawing.Size(358, 20);
    this.statusPanel.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
    this.statusPanel.SetIconAlignment(((ButtonBorderStyle)(ButtonBorderStyle.None)));
    this.statusPanel.SetSecondaryText(string.Empty);
    this.statusPanel.SetTextColor(((System.Drawing.Color)(System.Drawing.Color.Black)));
    this.statusPanel.SetTextFont(((System.Drawing.Font)(new System.Drawing.Font(StringTable.GetText(-399803699), 10f))));
    this.statusPanel.TabIndex = 48;
    this.statusPanel.Tag = StringTable.GetText(-399809906);
    this.statusPanel.SetShadowOffset(((int)(0)));
    this.statusPanel.SetAnimating(false);
    this.statusPanel.SetAnimationInterval(((int)(700)));
    this.statusPanel.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
    this.statusPanel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
    this.statusPanel.SetShadowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
    this.statusPanel.SetShadowBlur(0);
    this.statusPanel.SetBackTopColor(System.Drawing.Color.WhiteSmoke);
    this.statusPanel.SetBackMidColor(System.Drawing.Color.LightGray);
    this.statusPanel.SetShowBorder(true);
    // 
    // deleteButton
    // 
    this.deleteButton.SetButtonStyle(ButtonStyle.MiddleCenter);
    this.deleteButton.BackColor = System.Drawing.Color.Transparent;
    this.deleteButton.SetHighlightColor(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
    this.deleteButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
    this.deleteButton.SetHoverBorderWidth(0);
    this.deleteButton.SetTextPadding(5);
    this.deleteButton.SetBorderColor(System.Drawing.Color.White);
    this.deleteButton.SetHoverBorderColor(System.Drawing.Color.Silver);
    this.deleteButton.SetBorderWidth(1);
    this.deleteButton.SetGradientBottomColor(System.Drawing.Color.Silver);
    this.deleteButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
    this.deleteButton.SetAnimatePress(true);
    this.deleteButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
    this.deleteButton.SetCornerRadius(0);
    this.deleteButton.Cursor = System.Windows.Forms.Cursors.Hand;
    this.deleteButton.SetGlowMode(((ButtonState)(ButtonState.Pressed)));
    this.deleteButton.Dock = System.Windows.Forms.DockStyle.Left;
    this.deleteButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.deleteButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
    this.deleteButton.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399812024)))));
    this.deleteButton.SetImageOffsetX(((int)(2)));
    this.deleteButton.SetPulsing(false);
    this.deleteButton.SetPulseInterval(((int)(700)));
    this.deleteButton.Location = new System.Drawing.Point(60, 0);
    this.deleteButton.Margin = new System.Windows.Forms.Padding(0);
    this.deleteButton.Name = StringTable.GetText(-399812015);
    this.deleteButton.SetShadowMode(((ImageLayout3)(ImageLayout3.Horizontal)));
    this.deleteButton.SetFocusState(((ImageLayout2)(ImageLayout2.GradientAndGlow)));
    this.deleteButton.Size = new System.Drawing.Size(30, 20);
    this.deleteButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
    this.deleteButton.SetIconAlignment(((ButtonBorderStyle)(ButtonBorderStyle.None)));
    this.deleteButton.SetSecondaryText(string.Empty);
    this.deleteButton.SetTextColor(((System.Drawing.Color)(System.Drawing.Color.Black)));
    this.deleteButton.SetTextFont(((System.Drawing.Font)(new System.Drawing.Font(StringTable.GetText(-399803699), 10f))));
    this.deleteButton.SetShadowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
    this.deleteButton.SetGlowRadius(((int)(0)));
    this.deleteButton.TabIndex = 47;
    this.deleteButton.TabStop = false;
    this.deleteButton.Tag = StringTable.GetText(-399809906);
    this.deleteButton.SetGlowSpacing(((int)(0)));
    this.deleteButton.SetBlinking(false);
    this.deleteButton.SetBlinkInterval(((int)(700)));
    this.deleteButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
    this.deleteButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
    this.deleteButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
    this.deleteButton.SetTextShadowOffset(0);
    this.deleteButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
    this.deleteButton.SetGradientMidColor(System.Drawing.Color.LightGray);
    this.deleteButton.SetAnimateHover(true);
    this.deleteButton.Click += new System.EventHandler(this.Delete_Click);
    // 
    // renameButton
    // 
    this.renameButton.SetButtonStyle(ButtonStyle.MiddleCenter);
    this.renameButton.BackColor = System.Drawing.Color.Transparent;
    this.renameButton.SetHighlightColor(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
    this.renameButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
    this.renameButton.SetHoverBorderWidth(0);
    this.renameButton.SetTextPadding(5);
    this.renameButton.SetBorderColor(System.Drawing.Color.White);
    this.renameButton.SetHoverBorderColor(System.Drawing.Color.Silver);
    this.renameButton.SetBorderWidth(1);
    this.renameButton.SetGradientBottomColor(System.Drawing.Color.Silver);
    this.renameButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
    this.renameButton.SetAnimatePress(true);
    this.renameButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
    this.renameButton.SetCornerRadius(0);
    this.renameButton.Cursor = System.Windows.Forms.Cursors.Hand;
    this.renameButton.SetGlowMode(((ButtonState)(ButtonState.Pressed)));
    this.renameButton.Dock = System.Windows.Forms.DockStyle.Left;
    this.renameButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.renameButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
    this.renameButton.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399812048)))));
    this.renameButton.SetImageOffsetX(((int)(2)));
    this.renameButton.SetPulsing(false);
    this.renameButton.SetPulseInterval(((int)(700)));
    this.renameButton.Location = new System.Drawing.Point(30, 0);
    this.renameButton.Margin = new System.Windows.Forms.Padding(0);
    this.renameButton.Name = StringTable.GetText(-399812065);
    this.renameButton.SetShadowMode(((ImageLayout3)(ImageLayout3.Horizontal)));
    this.renameButton.SetFocusState(((ImageLayout2)(ImageLayout2.GradientAndGlow)));
    this.renameButton.Size = new System.Drawing.Size(30, 20);
    this.renameButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
    this.renameButton.SetIconAlignment(((ButtonBorderStyle)(ButtonBorderStyle.None)));
    this.renameButton.SetSecondaryText(string.Empty);
    this.renameButton.SetTextColor(((System.Drawing.Color)(System.Drawing.Color.Black)));
    this.renameButton.SetTextFont(((System.Drawing.Font)(new System.Drawing.Font(StringTable.GetText(-399803699), 10f))));
    this.renameButton.SetShadowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
    this.renameButton.SetGlowRadius(((int)(0)));
    this.renameButton.TabIndex = 46;
    this.renameButton.TabStop = false;
    this.renameButton.Tag = StringTable.GetText(-399809906);
    this.renameButton.SetGlowSpacing(((int)(0)));
    this.renameButton.SetBlinking(false);
    this.renameButton.SetBlinkInterval(((int)(700)));
    this.renameButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
    this.renameButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
    this.renameButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
    this.renameButton.SetTextShadowOffset(0);
    this.renameButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
    this.renameButton.SetGradientMidColor(System.Drawing.Color.LightGray);
    this.renameButton.SetAnimateHover(true);
    this.renameButton.Click += new System.EventHandler(this.Rename_Click);
    // 
    // addButton
    // 
    this.addButton.SetButtonStyle(ButtonStyle.MiddleCenter);
    this.addButton.BackColor = System.Drawing.Color.Transparent;
    this.addButton.SetHighlightColor(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
    this.addButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
    this.addButton.SetHoverBorderWidth(0);
    this.addButton.SetTextPadding(5);
    this.addButton.SetBorderColor(System.Drawing.Color.White);
    this.addButton.SetHoverBorderColor(System.Drawing.Color.Silver);
    this.addButton.SetBorderWidth(1);
    this.addButton.SetGradientBottomColor(System.Drawing.Color.Silver);
    this.addButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
    this.addButton.SetAnimatePress(true);
    this.addButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
    this.addButton.SetCornerRadius(0);
    this.addButton.Cursor = System.Windows.Forms.Cursors.Hand;
    this.addButton.SetGlowMode(((ButtonState)(ButtonState.Pressed)));
    this.addButton.Dock = System.Windows.Forms.DockStyle.Left;
    this.addButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.addButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
    this.addButton.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399811587)))));
    this.addButton.SetImageOffsetX(((int)(2)));
    this.addButton.SetPulsing(false);
    this.addButton.SetPulseInterval(((int)(700)));
    this.addButton.Location = new System.Drawing.Point(0, 0);
    this.addButton.Margin = new System.Windows.Forms.Padding(0);
    this.addButton.Name = StringTable.GetText(-399811639);
    this.addButton.SetShadowMode(((ImageLayout3)(ImageLayout3.Horizontal)));
    this.addButton.SetFocusState(((ImageLayout2)(ImageLayout2.GradientAndGlow)));
    this.addButton.Size = new System.Drawing.Size(30, 20);
    this.addButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
    this.addButton.SetIconAlignment(((ButtonBorderStyle)(ButtonBorderStyle.None)));
    this.addButton.SetSecondaryText(string.Empty);
    this.addButton.SetTextColor(((System.Drawing.Color)(System.Drawing.Color.Black)));
    this.addButton.SetTextFont(((System.Drawing.Font)(new System.Drawing.Font(StringTable.GetText(-399803699), 10f))));
    this.addButton.SetShadowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
    this.addButton.SetGlowRadius(((int)(0)));
    this.addButton.TabIndex = 45;
    this.addButton.TabStop = false;
    this.addButton.Tag = StringTable.GetText(-399809906);
    this.addButton.SetGlowSpacing(((int)(0)));
    this.addButton.SetBlinking(false);
    this.addButton.SetBlinkInterval(((int)(700)));
    this.addButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
    this.addButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
    this.addButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
    this.addButton.SetTextShadowOffset(0);
    this.addButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
    this.addButton.SetGradientMidColor(System.Drawing.Color.LightGray);
    this.addButton.SetAnimateHover(true);
    this.addButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.addButton_MouseClick);
    // 
    // okButton
    // 
    this.okButton.SetButtonStyle(ButtonStyle.MiddleCenter);
    this.okButton.BackColor = System.Drawing.Color.Transparent;
    this.okButton.SetHighlightColor(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
    this.okButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
    this.okButton.SetHoverBorderWidth(0);
    this.okButton.SetTextPadding(5);
    this.okButton.SetBorderColor(System.Drawing.Color.White);
    this.okButton.SetHoverBorderColor(System.Drawing.Color.Silver);
    this.okButton.SetBorderWidth(1);
    this.okButton.SetGradientBottomColor(System.Drawing.Color.Silver);
    this.okButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
    this.okButton.SetAnimatePress(true);
    this.okButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
    this.okButton.SetCornerRadius(0);
    this.okButton.Cursor = System.Windows.Forms.Cursors.Hand;
    this.okButton.SetGlowMode(((ButtonState)(ButtonState.Pressed)));
    this.okButton.Dock = System.Windows.Forms.DockStyle.Right;
    this.okButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.okButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
    this.okButton.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399809874)))));
    this.okButton.SetImageOffsetX(((int)(2)));
    this.okButton.SetPulsing(false);
    this.okButton.SetPulseInterval(((int)(700)));
    this.okButton.Location = new System.Drawing.Point(448, 0);
    this.okButton.Margin = new System.Windows.Forms.Padding(0);
    this.okButton.Name = StringTable.GetText(-399809861);
    this.okButton.SetShadowMode(((ImageLayout3)(ImageLayout3.Horizontal)));
    this.okButton.SetFocusState(((ImageLayout2)(ImageLayout2.GradientAndGlow)));
    this.okButton.Size = new System.Drawing.Size(86, 20);
    this.okButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
    this.okButton.SetIconAlignment(((ButtonBorderStyle)(ButtonBorderStyle.None)));
    this.okButton.SetSecondaryText(string.Empty);
    this.okButton.SetTextColor(((System.Drawing.Color)(System.Drawing.Color.Black)));
    this.okButton.SetTextFont(((System.Drawing.Font)(new System.Drawing.Font(StringTable.GetText(-399803699), 10f))));
    this.okButton.SetShadowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
    this.okButton.SetGlowRadius(((int)(0)));
    this.okButton.TabIndex = 44;
    this.okButton.TabStop = false;
    this.okButton.Tag = StringTable.GetText(-399809906);
    this.okButton.Text = StringTable.GetText(-399804785);
    this.okButton.SetGlowSpacing(((int)(0)));
    this.okButton.SetBlinking(false);
    this.okButton.SetBlinkInterval(((int)(700)));
    this.okButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
    this.okButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
    this.okButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
    this.okButton.SetTextShadowOffset(0);
    this.okButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
    this.okButton.SetGradientMidColor(System.Drawing.Color.LightGray);
    this.okButton.SetAnimateHover(true);
    this.okButton.Click += new System.EventHandler(this.okButton_Click);
    // 
    // cancelButton
    // 
    this.cancelButton.SetButtonStyle(ButtonStyle.MiddleCenter);
    this.cancelButton.BackColor = System.Drawing.Color.Transparent;
    this.cancelButton.SetHighlightColor(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
    this.cancelButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
    this.cancelButton.SetHoverBorderWidth(0);
    this.cancelButton.SetTextPadding(5);
    this.cancelButton.SetBorderColor(System.Drawing.Color.White);
    this.cancelButton.SetHoverBorderColor(System.Drawing.Color.Silver);
    this.cancelButton.SetBorderWidth(1);
    this.cancelButton.SetGradientBottomColor(System.Drawing.Color.Silver);
    this.cancelButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
    this.cancelButton.SetAnimatePress(true);
    this.cancelButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
    this.cancelButton.SetCornerRadius(0);
    this.cancelButton.Cursor = System.Windows.Forms.Cursors.Hand;
    this.cancelButton.SetGlowMode(((ButtonState)(ButtonState.Pressed)));
    this.cancelButton.Dock = System.Windows.Forms.DockStyle.Right;
    this.cancelButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.cancelButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
    this.cancelButton.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399809944)))));
    this.cancelButton.SetImageOffsetX(((int)(2)));
    this.cancelButton.SetPulsing(false);
    this.cancelButton.SetPulseInterval(((int)(700)));
    this.cancelButton.Location = new System.Drawing.Point(534, 0);
    this.cancelButton.Margin = new System.Windows.Forms.Padding(0);
    this.cancelButton.Name = StringTable.GetText(-399809935);
    this.cancelButton.SetShadowMode(((ImageLayout3)(ImageLayout3.Horizontal)));
    this.cancelButton.SetFocusState(((ImageLayout2)(ImageLayout2.GradientAndGlow)));
    this.cancelButton.Size = new System.Drawing.Size(86, 20);
    this.cancelButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
    this.cancelButton.SetIconAlignment(((ButtonBorderStyle)(ButtonBorderStyle.None)));
    this.cancelButton.SetSecondaryText(string.Empty);
    this.cancelButton.SetTextColor(((System.Drawing.Color)(System.Drawing.Color.Black)));
    this.cancelButton.SetTextFont(((System.Drawing.Font)(new System.Drawing.Font(StringTable.GetText(-399803699), 10f))));
    this.cancelButton.SetShadowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
    this.cancelButton.SetGlowRadius(((int)(0)));
    this.cancelButton.TabIndex = 43;
    this.cancelButton.TabStop = false;
    this.cancelButton.Tag = StringTable.GetText(-399809906);
    this.cancelButton.Text = StringTable.GetText(-399809984);
    this.cancelButton.SetGlowSpacing(((int)(0)));
    this.cancelButton.SetBlinking(false);
    this.cancelButton.SetBlinkInterval(((int)(700)));
    this.cancelButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
    this.cancelButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
    this.cancelButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
    this.cancelButton.SetTextShadowOffset(0);
    this.cancelButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
    this.cancelButton.SetGradientMidColor(System.Drawing.Color.LightGray);
    this.cancelButton.SetAnimateHover(true);
    this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
    // 
    // TreePathDialog
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
    this.ClientSize = new System.Drawing.Size(620, 433);
    this.Controls.Add(this.treePanel);
    this.Controls.Add(this.bottomPanel);
    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.Name = StringTable.GetText(-399812279);
    this.ShowIcon = false;
    this.ShowInTaskbar = false;
    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
    this.Text = StringTable.GetText(-399811727);
    this.Load += new System.EventHandler(this.TreePathDialog_Load);
    this.Activated += new System.EventHandler(this.TreePathDialog_Activated);
    this.bottomPanel.ResumeLayout(false);
    this.contextMenu.ResumeLayout(false);
    this.treePanel.ResumeLayout(false);
    this.ResumeLayout(false);

}
#region "--------------------------------------------------- Event ---------------------------------------------------"

private void TreePathDialog_Load(object sender, System.EventArgs e)
{
    // Tag 0 selects the full context menu layout.
    contextMenu.Tag = 0;
    LoadTree();
    treeView.ImageIndex = NodeImageIndex;
    treeView.SelectedImageIndex = NodeImageIndex;
    if (ExpandAllOnLoad)
    {
        treeView.ExpandAll();
    }
    // If SelectedPath matches no node, the first root is selected. With an empty tree nothing is
    // selected, which leaves delete and rename disabled.
    TreeNode node = TreeHelpers.FindNodeByFullPath(treeView, SelectedPath);
    if (node != null)
    {
        treeView.SelectedNode = node;
    }
    else if (treeView.Nodes.Count > 0)
    {
        treeView.SelectedNode = treeView.Nodes[0];
    }
    UpdateButtons();
}
private void TreePathDialog_Activated(System.Object sender, System.EventArgs e)
{
    treeView.Focus();
}
private void okButton_Click(System.Object sender, System.EventArgs e)
{
    if (!IsViewOnly)
    {
        // Saving runs before the selection is read. SaveTree does not move or rename nodes, so the
        // FullPath still reflects the edited tree.
        SaveTree();
    }
    if (treeView.SelectedNode != null)
    {
        SelectedPath = treeView.SelectedNode.FullPath;
    }
    this.DialogResult = System.Windows.Forms.DialogResult.OK;
}
private void cancelButton_Click(System.Object sender, System.EventArgs e)
{
    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
}
/// <summary>
/// In view-only mode the buttons are hidden but never shown again here. Their enabled state follows
/// whether a node is selected, and contextMenu_Opening copies deleteButton.Enabled onto the menu
/// items.
/// </summary>
private void UpdateButtons()
{
    if (IsViewOnly)
    {
        addButton.Visible = false;
        deleteButton.Visible = false;
        renameButton.Visible = false;
    }
    if (treeView.SelectedNode == null)
    {
        deleteButton.Enabled = false;
        renameButton.Enabled = false;
    }
    else
    {
        deleteButton.Enabled = true;
        renameButton.Enabled = true;
    }
}
/// <summary>
/// text is both the prefilled value and the result, but it is updated only when the user clicks OK.
/// Otherwise the method returns false and text is left unchanged.
/// </summary>
public static bool PromptForText(ref string text, string caption)
{
    bool result = false;

    InputDialog dialog = new InputDialog();
    dialog.Text = caption;
    dialog.InputBox.Text = text;
    if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
    {
        text = dialog.InputBox.Text;
        result = true;
    }
    dialog.Dispose();
    return result;
}
private void addRootMenuItem_Click(System.Object sender, System.EventArgs e)
{
    string text = string.Empty;
    if (PromptForText(ref text, StringTable.GetText(-399811757)))
    {
        newNodeCounter++;
        // The key passed here is replaced on the next line by the new-node marker plus the
        // counter, so the third node added is named marker + "3". The Tag holds the same marker,
        // which makes SaveTree insert the node as a new row.
        lastAddedNode = treeView.Nodes.Add(StringTable.GetText(-399804234), text, 0, 1);
        lastAddedNode.Name = StringTable.GetText(-399810422) + newNodeCounter.ToString();
        lastAddedNode.Tag = StringTable.GetText(-399810422);
        UpdateButtons();
        treeView.SelectedNode = lastAddedNode;
    }
}
private void addChildMenuItem_Click(System.Object sender, System.EventArgs e)
{
    string text = string.Empty;
    if (PromptForText(ref text, StringTable.GetText(-399811785)))
    {
        newNodeCounter++;
        // Relies on a selected node. The context menu enables this item only while deleteButton is
        // enabled, which is the case only when a node is selected.
        lastAddedNode = treeView.SelectedNode.Nodes.Add(StringTable.GetText(-399804234), text, 0, 1);
        lastAddedNode.Name = StringTable.GetText(-399810422) + newNodeCounter.ToString();
        lastAddedNode.Tag = StringTable.GetText(-399810422);
        UpdateButtons();
        treeView.SelectedNode = lastAddedNode;
    }
}
private void Rename_Click(System.Object sender, System.EventArgs e)
{
    if (treeView.SelectedNode != null)
    {
        string text = treeView.SelectedNode.Text;

        string caption = string.Empty;
        if (treeView.SelectedNode.Level > 0)
        {
            caption = StringTable.GetText(-399811818);
        }
        caption = StringTable.GetText(-399812374) + caption + StringTable.GetText(-399812404);
        if (PromptForText(ref text, caption))
        {
            treeView.SelectedNode.Text = text;
            // Only loaded nodes are re-marked as renamed. New nodes keep their new-node marker, so
            // SaveTree still inserts them, using the edited text.
            if ((string)treeView.SelectedNode.Tag == StringTable.GetText(-399810382))
            {
                treeView.SelectedNode.Tag = StringTable.GetText(-399810404);
            }
        }
    }
}
private void Delete_Click(System.Object sender, System.EventArgs e)
{
    if (treeView.SelectedNode != null)
    {
        string suffix = string.Empty;
        if (treeView.SelectedNode.Level > 0)
        {
            suffix = StringTable.GetText(-399811818);
        }
        if (MessageBox.Show(StringTable.GetText(-399812388) + suffix + StringTable.GetText(-399812422), StringTable.GetText(-399807172), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
        {
            // The node's own name and every descendant's name are recorded before removal. After
            // removal the nodes are no longer reachable through the tree walk in SaveTree.
            deletedNodeNames.Add(treeView.SelectedNode.Name);
            CollectChildNames(treeView.SelectedNode, deletedNodeNames);
            treeView.Nodes.Remove(treeView.SelectedNode);
            UpdateButtons();
        }
    }
}
private void contextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
{
    if (!IsViewOnly)
    {
        // Tag is 1 only while the add button shows the menu. That hides rename, delete and the
        // separator, so only the two add items appear.
        switch (System.Convert.ToInt32(contextMenu.Tag))
        {
            case 0:
                deleteMenuItem.Visible = true;
                renameMenuItem.Visible = true;
                menuSeparator.Visible = true;
                break;
            case 1:
                deleteMenuItem.Visible = false;
                renameMenuItem.Visible = false;
                menuSeparator.Visible = false;
                break;
        }
        addChildMenuItem.Enabled = deleteButton.Enabled;
        renameMenuItem.Enabled = deleteButton.Enabled;
        deleteMenuItem.Enabled = deleteButton.Enabled;
    }
    else
    {
        e.Cancel = true;
    }
}
private void addButton_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
{
    // Tag is set to 1 for the duration of this call and reset to 0 afterwards, so right-clicks on
    // the tree get the full menu.
    contextMenu.Tag = 1;
    WinForm.ShowMenuAtCursor(0, -49, this, contextMenu, e, this.PointToClient(Control.MousePosition).X, this.PointToClient(Control.MousePosition).Y);
    contextMenu.Tag = 0;
}
private void treeView_NodeMouseClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
{
    UpdateButtons();
}
#endregion
#region "--------------------------------------------------- Procedure ---------------------------------------------------"
/// <summary>
/// Appends descendant names depth-first, each parent before its children. For A containing A1
/// (which contains A1a) and A2, it adds A1, A1a, A2.
/// </summary>
private void CollectChildNames(System.Windows.Forms.TreeNode parent, List<string> names)
{
    foreach (TreeNode child in parent.Nodes)
    {
        names.Add(child.Name);
        if (child.Nodes != null)
        {
            CollectChildNames(child, names);
        }
    }
}
private void LoadTree()
{
    // Holds the level of the most recently added node, which is the reference point for placing
    // the next row.
    int currentLevel = 0;
    int level = 0;
    int id = 0;

    string text = string.Empty;

    TreeNode node = null;

    DatabaseHelper.TableSession table = new DatabaseHelper.TableSession();
    table.Statements.Queries.Add(StringTable.GetText(-399812476));
    table.Open();
    treeView.Nodes.Clear();
    if (!table.IsEmpty())
    {
        do
        {
            id = System.Convert.ToInt32(table.GetValue(StringTable.GetText(-399807019)));
            text = table.GetValue(StringTable.GetText(-399810302)).ToString();
            level = System.Convert.ToInt32(table.GetValue(StringTable.GetText(-399810286)));

            // Each row is placed relative to the previous node, so the query must return rows in
            // depth-first order. Example with levels 0,1,2,1: the first row becomes root R, the
            // second a child of R, the third a child of that node. For the fourth, the loop climbs
            // from level 2 up to R, and the row becomes R's second child.
            if (level == 0)
            {
                node = treeView.Nodes.Add(id.ToString(), text, NodeImageIndex, NodeImageIndex);
                node.Tag = StringTable.GetText(-399810382);
                currentLevel = 0;
            }
            else if (level == currentLevel)
            {
                node = node.Parent.Nodes.Add(id.ToString(), text, NodeImageIndex, NodeImageIndex);
                node.Tag = StringTable.GetText(-399810382);
                currentLevel = node.Level;
            }
            else if (level > currentLevel)
            {
                node = node.Nodes.Add(id.ToString(), text, NodeImageIndex, NodeImageIndex);
                node.Tag = StringTable.GetText(-399810382);
                currentLevel = node.Level;
            }
            else if (level < currentLevel)
            {
                // Climbing stops at the first ancestor whose level is below the row's level, and
                // that ancestor becomes the new node's parent.
                while (level <= currentLevel)
                {
                    node = node.Parent;
                    currentLevel = node.Level;
                }
                node = node.Nodes.Add(id.ToString(), text, NodeImageIndex, NodeImageIndex);
                node.Tag = StringTable.GetText(-399810382);
                currentLevel = node.Level;
            }

            // Advances to the next row; the loop ends once IsLoaded reports true.
            table.MoveNext();
        } while (!table.IsLoaded);
    }
    table.Close();
    table.Dispose();
}
private void SaveTree()
{
    TreeNode node;

    List<string> names = new List<string>();

    // Walks the roots in order and gathers names depth-first, so each node's sortOrder is its
    // position in a preorder walk. For roots A (with children A1 and A2) and B, the values are 0,
    // 1, 2 and 3.
    sortOrder = 0;
    for (int index = 0; index <= treeView.Nodes.Count - 1; index++)
    {
        node = treeView.Nodes[index];
        names.Add(node.Name);
        CollectChildNames(node, names);
    }

    DatabaseHelper.TableSession table = new DatabaseHelper.TableSession();
    table.Statements.Queries.Add(StringTable.GetText(-399812476));
    table.Open();

    for (int index = 0; index <= deletedNodeNames.Count - 1; index++)
    {
        // Names containing the new-node marker were never stored as rows. Only names of loaded
        // nodes are parsed as row ids, and those rows are deleted if found.
        if (deletedNodeNames[index].IndexOf(StringTable.GetText(-399810422)) == -1)
        {
            if (table.Find(System.Convert.ToInt32(deletedNodeNames[index])))
            {
                table.Delete();
            }
        }
    }
    for (int index = 0; index <= names.Count - 1; index++)
    {
        // Find searches every level by name and takes the first match. Because names are unique,
        // this is the intended node.
        node = treeView.Nodes.Find(names[index], true)[0];
        // New nodes get a new row with text, level and sortOrder. Renamed nodes have their text
        // and sort order updated. Untouched nodes are written only when their stored sort order
        // differs.
        if ((string)node.Tag == StringTable.GetText(-399810422))
        {
            table.AddNew();
            table.SetValue(StringTable.GetText(-399808943), -1);
            table.SetValue(StringTable.GetText(-399810302), node.Text);
            table.SetValue(StringTable.GetText(-399810286), node.Level);
            table.SetValue(StringTable.GetText(-399808969), sortOrder);
        }
        else if ((string)node.Tag == StringTable.GetText(-399810404))
        {
            if (table.Find(System.Convert.ToInt32(node.Name)))
            {
                table.SetValue(StringTable.GetText(-399810302), node.Text);
                table.SetValue(StringTable.GetText(-399808969), sortOrder);
            }
        }
        else
        {
            if (table.Find(System.Convert.ToInt32(node.Name)) && sortOrder != System.Convert.ToInt32(table.GetValue(StringTable.GetText(-399808969))))
            {
                table.SetValue(StringTable.GetText(-399808969), sortOrder);
            }
        }
        sortOrder++;
    }
    // All deletions, inserts and updates from both passes are committed in this one Save.
    table.Save();
    table.Close();
    table.Dispose();

}
#endregion

}
