using System;
using System.Windows.Forms;

public sealed partial class RecordGridControl
{
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.ContextMenuStrip contextMenu;
    private System.Windows.Forms.ToolStripMenuItem newItemMenu;
    private System.Windows.Forms.ToolStripMenuItem deleteItemMenu;
    private System.Windows.Forms.ToolStripMenuItem editItemMenu;
    private System.Windows.Forms.ToolStripSeparator separator3;
    private System.Windows.Forms.ToolTip toolTip;
    private CustomGrid.ModDataGridView grid;
    private System.Windows.Forms.ToolStripMenuItem printItemMenu;
    private System.Windows.Forms.ToolStripSeparator separator4;
    private System.Windows.Forms.ToolStripSeparator separator5;
    private System.Windows.Forms.ToolStripSeparator menuSeparator2;
    private System.Windows.Forms.ToolStripSeparator menuSeparator1;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary> 
    /// Método necesario para admitir el Diseñador. No se puede modificar 
    /// el contenido de este método con el editor de código.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordGridControl));
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
        this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.newItemMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.menuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.deleteItemMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.editItemMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.menuSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        this.printItemMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.separator3 = new System.Windows.Forms.ToolStripSeparator();
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.separator4 = new System.Windows.Forms.ToolStripSeparator();
        this.separator5 = new System.Windows.Forms.ToolStripSeparator();
        this.grid = new CustomGrid.ModDataGridView();
        this.contextMenu.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
        this.SuspendLayout();
        // 
        // contextMenu
        // 
        this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.newItemMenu,
        this.menuSeparator1,
        this.deleteItemMenu,
        this.editItemMenu,
        this.menuSeparator2,
        this.printItemMenu});
        this.contextMenu.Name = "mnh";
        this.contextMenu.Size = new System.Drawing.Size(222, 104);
        this.contextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenu_Opening);
        // 
        // newItemMenu
        // 
        this.newItemMenu.Image = ((System.Drawing.Image)(resources.GetObject("mni.Image")));
        this.newItemMenu.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.newItemMenu.Name = "mni";
        this.newItemMenu.Size = new System.Drawing.Size(221, 22);
        this.newItemMenu.Text = "Nueva Asistencia";
        this.newItemMenu.Click += new System.EventHandler(this.NewItem_Click);
        // 
        // menuSeparator1
        // 
        this.menuSeparator1.Name = "mns";
        this.menuSeparator1.Size = new System.Drawing.Size(218, 6);
        // 
        // deleteItemMenu
        // 
        this.deleteItemMenu.Image = ((System.Drawing.Image)(resources.GetObject("mnj.Image")));
        this.deleteItemMenu.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.deleteItemMenu.Name = "mnj";
        this.deleteItemMenu.Size = new System.Drawing.Size(221, 22);
        this.deleteItemMenu.Text = "Eliminar";
        this.deleteItemMenu.Visible = false;
        this.deleteItemMenu.Click += new System.EventHandler(this.DeleteItem_Click);
        // 
        // editItemMenu
        // 
        this.editItemMenu.Image = ((System.Drawing.Image)(resources.GetObject("mnk.Image")));
        this.editItemMenu.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.editItemMenu.Name = "mnk";
        this.editItemMenu.Size = new System.Drawing.Size(221, 22);
        this.editItemMenu.Text = "Ver/Editar";
        this.editItemMenu.Click += new System.EventHandler(this.EditItem_Click);
        // 
        // menuSeparator2
        // 
        this.menuSeparator2.Name = "mnr";
        this.menuSeparator2.Size = new System.Drawing.Size(218, 6);
        // 
        // printItemMenu
        // 
        this.printItemMenu.Image = ((System.Drawing.Image)(resources.GetObject("mno.Image")));
        this.printItemMenu.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.printItemMenu.Name = "mno";
        this.printItemMenu.Size = new System.Drawing.Size(221, 22);
        this.printItemMenu.Text = "Imprimir";
        this.printItemMenu.Click += new System.EventHandler(this.PrintItem_Click);
        // 
        // separator3
        // 
        this.separator3.Name = "mnl";
        this.separator3.Size = new System.Drawing.Size(208, 6);
        // 
        // separator4
        // 
        this.separator4.Name = "mnp";
        this.separator4.Size = new System.Drawing.Size(208, 6);
        // 
        // separator5
        // 
        this.separator5.Name = "mnq";
        this.separator5.Size = new System.Drawing.Size(208, 6);
        // 
        // grid
        // 
        this.grid.AllowUserToAddRows = false;
        this.grid.AllowUserToDeleteRows = false;
        this.grid.AllowUserToResizeColumns = false;
        this.grid.AllowUserToResizeRows = false;
        dataGridViewCellStyle28.BackColor = System.Drawing.Color.FromArgb(226, 235, 243);
        dataGridViewCellStyle28.SelectionBackColor = System.Drawing.Color.LightSkyBlue;
        dataGridViewCellStyle28.SelectionForeColor = System.Drawing.Color.White;
        this.grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle28;
        this.grid.BackgroundColor = System.Drawing.Color.White;
        this.grid.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.grid.CausesValidation = false;
        this.grid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
        this.grid.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
        this.grid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
        this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.grid.ContextMenuStrip = this.contextMenu;
        this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.grid.GridColor = System.Drawing.Color.WhiteSmoke;
        this.grid.Location = new System.Drawing.Point(0, 0);
        this.grid.MultiSelect = false;
        this.grid.Name = "mnn";
        this.grid.ReadOnly = true;
        this.grid.RowHeadersVisible = false;
        this.grid.RowHeadersWidth = 20;
        this.grid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.grid.SetShadowEnabled(true);
        this.grid.Size = new System.Drawing.Size(851, 284);
        this.grid.TabIndex = 23;
        this.grid.DoubleClick += new System.EventHandler(this.Grid_DoubleClick);
        this.grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.Grid_CellPainting);
        this.grid.SelectionChanged += new System.EventHandler(this.Grid_SelectionChanged);
        this.grid.VisibleChanged += new System.EventHandler(this.Grid_VisibleChanged);
        // 
        // RecordGridControl
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.Controls.Add(this.grid);
        this.Name = "RecordGridControl";
        this.Size = new System.Drawing.Size(851, 284);
        this.contextMenu.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
        this.ResumeLayout(false);

    }
}
