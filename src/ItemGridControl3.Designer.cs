sealed partial class ItemGridControl3
{
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemGridControl3));
        System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
        contextMenu = new System.Windows.Forms.ContextMenuStrip(components);
        addToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
        editToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
        deleteToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
        separatorToolStripItem = new System.Windows.Forms.ToolStripSeparator();
        viewToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
        openToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
        toolTip = new System.Windows.Forms.ToolTip(components);
        grid = new CustomGrid.ModDataGridView();
        contextMenu.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)grid).BeginInit();
        this.SuspendLayout();
        System.Windows.Forms.ToolStripItemCollection items = contextMenu.Items;
        System.Windows.Forms.ToolStripItem[] itemArray = new System.Windows.Forms.ToolStripItem[6];
        itemArray[0] = addToolStripItem;
        itemArray[1] = editToolStripItem;
        itemArray[2] = deleteToolStripItem;
        itemArray[3] = separatorToolStripItem;
        itemArray[4] = viewToolStripItem;
        itemArray[5] = openToolStripItem;
        items.AddRange(itemArray);
        contextMenu.Name = StringTable.GetText(-399805923);
        contextMenu.Size = new System.Drawing.Size(165, 142);
        contextMenu.Opening += new System.ComponentModel.CancelEventHandler(ContextMenuOpening);
        addToolStripItem.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399875432))));
        addToolStripItem.ImageTransparentColor = System.Drawing.Color.Transparent;
        addToolStripItem.Name = StringTable.GetText(-399875481);
        addToolStripItem.Size = new System.Drawing.Size(164, 22);
        addToolStripItem.Text = StringTable.GetText(-399820084);
        addToolStripItem.Click += new System.EventHandler(AddClick);
        editToolStripItem.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399875468))));
        editToolStripItem.ImageTransparentColor = System.Drawing.Color.Transparent;
        editToolStripItem.Name = StringTable.GetText(-399875518);
        editToolStripItem.Size = new System.Drawing.Size(164, 22);
        editToolStripItem.Text = StringTable.GetText(-399808730);
        editToolStripItem.Click += new System.EventHandler(EditClick);
        deleteToolStripItem.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399875502))));
        deleteToolStripItem.ImageTransparentColor = System.Drawing.Color.Transparent;
        deleteToolStripItem.Name = StringTable.GetText(-399875526);
        deleteToolStripItem.Size = new System.Drawing.Size(164, 22);
        deleteToolStripItem.Text = StringTable.GetText(-399809310);
        deleteToolStripItem.Click += new System.EventHandler(DeleteClick);
        separatorToolStripItem.Name = StringTable.GetText(-399811897);
        separatorToolStripItem.Size = new System.Drawing.Size(161, 6);
        viewToolStripItem.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399825753))));
        viewToolStripItem.ImageTransparentColor = System.Drawing.Color.Transparent;
        viewToolStripItem.Name = StringTable.GetText(-399825782);
        viewToolStripItem.Size = new System.Drawing.Size(164, 22);
        viewToolStripItem.Text = StringTable.GetText(-399875580);
        viewToolStripItem.Click += new System.EventHandler(ViewClick);
        openToolStripItem.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399825806))));
        openToolStripItem.ImageTransparentColor = System.Drawing.Color.Transparent;
        openToolStripItem.Name = StringTable.GetText(-399825839);
        openToolStripItem.Size = new System.Drawing.Size(164, 22);
        openToolStripItem.Text = StringTable.GetText(-399875089);
        openToolStripItem.Click += new System.EventHandler(OpenClick);

        grid.AllowUserToAddRows = false;
        grid.AllowUserToDeleteRows = false;
        grid.AllowUserToResizeColumns = false;
        grid.AllowUserToResizeRows = false;
        grid.BackgroundColor = System.Drawing.Color.White;
        grid.BorderStyle = System.Windows.Forms.BorderStyle.None;
        grid.CausesValidation = false;
        grid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
        grid.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
        grid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
        headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        headerStyle.BackColor = System.Drawing.SystemColors.Control;
        headerStyle.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 12F, System.Drawing.FontStyle.Italic);
        headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
        headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        grid.ColumnHeadersDefaultCellStyle = headerStyle;
        grid.ColumnHeadersHeight = 50;
        grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        grid.ContextMenuStrip = contextMenu;
        grid.Cursor = System.Windows.Forms.Cursors.Default;
        grid.Dock = System.Windows.Forms.DockStyle.Fill;
        grid.GridColor = System.Drawing.Color.WhiteSmoke;
        grid.Location = new System.Drawing.Point(0, 0);
        grid.Margin = new System.Windows.Forms.Padding(0);
        grid.MultiSelect = false;
        grid.Name = StringTable.GetText(-399809806);
        grid.ReadOnly = true;
        grid.RowHeadersVisible = false;
        grid.RowHeadersWidth = 20;
        grid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        grid.SetShadowEnabled(true);
        grid.Size = new System.Drawing.Size(851, 284);
        grid.TabIndex = 23;
        grid.DoubleClick += new System.EventHandler(GridDoubleClick);
        grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(GridCellPainting);
        grid.SelectionChanged += new System.EventHandler(GridSelectionChanged);
        grid.VisibleChanged += new System.EventHandler(GridVisibleChanged);

        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.Controls.Add(grid);
        this.Name = StringTable.GetText(-399870230);
        this.Size = new System.Drawing.Size(851, 284);
        contextMenu.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(grid)).EndInit();
        this.ResumeLayout(false);
    }
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.ContextMenuStrip contextMenu;
    private System.Windows.Forms.ToolStripMenuItem addToolStripItem;
    private System.Windows.Forms.ToolStripMenuItem editToolStripItem;
    private System.Windows.Forms.ToolStripMenuItem deleteToolStripItem;
    private System.Windows.Forms.ToolStripSeparator separatorToolStripItem;
    private System.Windows.Forms.ToolStripMenuItem openToolStripItem;
    private System.Windows.Forms.ToolStripMenuItem viewToolStripItem;
    private System.Windows.Forms.ToolTip toolTip;
    private CustomGrid.ModDataGridView grid;
}
