/*
 * A user control that lists the rows of one table in a read-only grid and adds, edits and deletes
 * them through buttons, a context menu and double-click. Each action opens a date-and-text dialog,
 * runs SQL on the shared connection, refreshes the grid and reselects a row, and then raises its
 * own event. The session's query is built once, on the first load, from RangeStart and RangeEnd,
 * so both must be set before the first refresh. Button states follow RangeEnd and the grid's row
 * count, and the menu copies them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

public sealed class RecordGridControl3 : UserControl
{
    public delegate void AddedHandler(object sender, EventArgs e);

    public delegate void DeletedHandler(object sender, EventArgs e);

    public delegate void UpdatedHandler(object sender, EventArgs e);

    private AddedHandler addedHandler;
    private UpdatedHandler updatedHandler;
    private DeletedHandler deletedHandler;
    private IContainer components;
    private Panel buttonPanel;
    private DataGridView grid;
    private ContextMenuStrip contextMenu;
    private ToolStripMenuItem addMenuItem;
    private ToolStripMenuItem editMenuItem;
    private ToolStripMenuItem deleteMenuItem;
    private GlowButton deleteButton;
    private GlowButton editButton;
    private GlowButton addButton;
    private FlashPanel statusPanel;

    /// <summary>
    /// Both start at -1, meaning unset. While RangeEnd is -1, adding stays disabled. The range goes
    /// into the query only on the first load, but every insert reads the current values.
    /// </summary>
    public int RangeStart = -1;
    public int RangeEnd = -1;

    /// <summary>
    /// Holds the statement list and the loaded results. LoadData fills the statements only while
    /// the list is empty.
    /// </summary>
    private DatabaseHelper.TableSession session = new DatabaseHelper.TableSession();

    public RecordGridControl3()
    {
        InitializeComponent();
        SetStyle(ControlStyles.DoubleBuffer, true);
        SetStyle(ControlStyles.AllPaintingInWmPaint, true);
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        UpdateButtonStates();
    }

    protected override void OnResize(EventArgs e)
    {
        base.OnResize(e);
        DataGridHelper.FitColumnToWidth(grid, StringTable.GetText(-399807095));
    }

    /// <summary>
    /// For example, with RangeEnd 5 and an empty grid, add is on while edit and delete are off.
    /// </summary>
    private void UpdateButtonStates()
    {
        if (RangeEnd == -1)
        {
            addButton.Enabled = false;
        }
        else
        {
            addButton.Enabled = true;
        }
        if (grid.Rows.Count > 0)
        {
            editButton.Enabled = true;
            deleteButton.Enabled = true;
            return;
        }
        editButton.Enabled = false;
        deleteButton.Enabled = false;
    }

    /// <summary>
    /// The menu items take their state from the buttons, so the enabling rules live only in
    /// UpdateButtonStates.
    /// </summary>
    private void ContextMenu_Opening(object sender, CancelEventArgs e)
    {
        addMenuItem.Enabled = addButton.Enabled;
        editMenuItem.Enabled = editButton.Enabled;
        deleteMenuItem.Enabled = deleteButton.Enabled;
    }

    public int GetSelectedId()
    {
        return Convert.ToInt32(DataGridHelper.GetBoundCellValue(grid, StringTable.GetText(-399807019)));
    }

    /// <summary>
    /// Runs its body only while the statement list is empty, so the query is built once per
    /// control. The third statement embeds the range, for example 3 and 7. The first result table
    /// is bound, then the columns are labelled, sized, sorted ascending and ordered.
    /// </summary>
    public void LoadData()
    {
        if (session.Statements.fis.Count == 0)
        {
            session.Statements.fis.Add(StringTable.GetText(-399859820));
            session.Statements.fis.Add(StringTable.GetText(-399859878));
            session.Statements.fis.Add(StringTable.GetText(-399859929) + RangeStart.ToString() + StringTable.GetText(-399859964) + RangeEnd.ToString());
            session.Open();
            grid.DataSource = session.Results.Tables[0];
            grid.Columns[StringTable.GetText(-399859951)].HeaderText = StringTable.GetText(-399822880);
            grid.Columns[StringTable.GetText(-399859951)].Width = 100;
            grid.Columns[StringTable.GetText(-399807095)].HeaderText = StringTable.GetText(-399807095);
            grid.Columns[StringTable.GetText(-399807095)].Width = 1000;
            grid.Sort(grid.Columns[StringTable.GetText(-399859951)], ListSortDirection.Ascending);
            DataGridHelper.SetColumnFont(grid, new Font(StringTable.GetText(-399803699), 8f, FontStyle.Regular));
            DataGridHelper.ShowColumnsInOrder(grid, new string[]
            {
                StringTable.GetText(-399859951),
                StringTable.GetText(-399807095)
            });
        }
    }

    /// <summary>
    /// Does nothing in the designer or without a connection, but still updates the buttons. If
    /// nothing has loaded yet, it loads first. It then re-queries with the grid hidden and selects
    /// the row matching selectedId, where -1 selects no particular row.
    /// </summary>
    public void RefreshGrid(int selectedId)
    {
        if (!DesignMode && DatabaseHelper.ConnectionHolder.IsConnected())
        {
            if (session.Results.Tables.Count == 0)
            {
                LoadData();
            }
            if (session.Results.Tables.Count > 0)
            {
                grid.Visible = false;
                session.Open();
                DataGridHelper.SelectRowByValue(grid, selectedId);
                grid.Visible = true;
            }
        }
        UpdateButtonStates();
    }

    /// <summary>
    /// Returns true only when the dialog closes with OK, and only then are date and text
    /// overwritten. The dialog is disposed once it closes.
    /// </summary>
    public static bool ShowEditDialog(ref DateTime date, ref string text)
    {
        bool accepted = false;
        NoteDialog dialog = new NoteDialog();
        dialog.datePicker.Value = date;
        dialog.noteTextBox.Text = text;
        if (dialog.ShowDialog() == DialogResult.OK)
        {
            date = dialog.datePicker.Value;
            text = dialog.noteTextBox.Text;
            accepted = true;
        }
        dialog.Dispose();
        return accepted;
    }

    /// <summary>
    /// Doubles each single quote so the text fits inside a quoted SQL literal. A null value comes
    /// back as null.
    /// </summary>
    private static string EscapeSqlText(string value)
    {
        return value == null ? value : value.Replace("'", "''");
    }

    public void SubscribeAdded(AddedHandler handler)
    {
        addedHandler += handler;
    }

    public void UnsubscribeAdded(AddedHandler handler)
    {
        addedHandler -= handler;
    }

    protected void OnAdded(EventArgs e)
    {
        if (addedHandler != null)
        {
            addedHandler(this, e);
        }
    }

    /// <summary>
    /// The note text is spliced into the SQL, and the date goes in as a parameter. The new id is
    /// looked up with the same range filter. The refresh in finally runs even if the insert throws,
    /// and then selects -1. OnAdded is raised whether or not the dialog was accepted.
    /// </summary>
    private void AddButton_Click(object sender, EventArgs e)
    {
        int newId = -1;
        DateTime date = DateTime.Now;
        string text = string.Empty;
        if (ShowEditDialog(ref date, ref text))
        {
            try
            {
                SQLiteCommand command = new SQLiteCommand(
                    StringTable.GetText(-399860484) + EscapeSqlText(text) + StringTable.GetText(-399860607) + RangeEnd.ToString() + StringTable.GetText(-399814656) + RangeStart.ToString() + StringTable.GetText(-399804914),
                    DatabaseHelper.ConnectionHolder.Connection);
                command.Parameters.Add(StringTable.GetText(-399859951), DbType.Date).Value = date;
                command.ExecuteNonQuery();
                command.Dispose();
                newId = DatabaseHelper.QueryRunner.GetLastId(StringTable.GetText(-399860581), StringTable.GetText(-399787285) + RangeStart.ToString() + StringTable.GetText(-399859964) + RangeEnd.ToString());
            }
            finally
            {
                RefreshGrid(newId);
            }
        }
        OnAdded(e);
    }

    public void SubscribeUpdated(UpdatedHandler handler)
    {
        updatedHandler += handler;
    }

    public void UnsubscribeUpdated(UpdatedHandler handler)
    {
        updatedHandler -= handler;
    }

    protected void OnUpdated(EventArgs e)
    {
        if (updatedHandler != null)
        {
            updatedHandler(this, e);
        }
    }

    /// <summary>
    /// Double-click and the menu item also route here, so the Enabled check keeps an empty grid
    /// from being read. The current row's values are cast straight to DateTime and string.
    /// </summary>
    private void EditButton_Click(object sender, EventArgs e)
    {
        if (editButton.Enabled)
        {
            DateTime date = (DateTime)DataGridHelper.GetBoundCellValue(grid, StringTable.GetText(-399859951));
            string text = (string)DataGridHelper.GetBoundCellValue(grid, StringTable.GetText(-399807095));
            if (ShowEditDialog(ref date, ref text))
            {
                try
                {
                    SQLiteCommand command = new SQLiteCommand(
                        StringTable.GetText(-399860625) + EscapeSqlText(text) + StringTable.GetText(-399860652) + GetSelectedId().ToString(),
                        DatabaseHelper.ConnectionHolder.Connection);
                    command.Parameters.Add(StringTable.GetText(-399859951), DbType.Date).Value = date;
                    command.ExecuteNonQuery();
                    command.Dispose();
                }
                finally
                {
                    // Reselects the row that was just edited.
                    RefreshGrid(GetSelectedId());
                }
            }
            // Raised once the dialog closes, whether it was accepted or cancelled.
            OnUpdated(e);
        }
    }

    public void SubscribeDeleted(DeletedHandler handler)
    {
        deletedHandler += handler;
    }

    public void UnsubscribeDeleted(DeletedHandler handler)
    {
        deletedHandler -= handler;
    }

    protected void OnDeleted(EventArgs e)
    {
        if (deletedHandler != null)
        {
            deletedHandler(this, e);
        }
    }

    /// <summary>
    /// Deletes the selected row only after a Yes answer, then refreshes with -1. OnDeleted is
    /// raised after either answer.
    /// </summary>
    private void DeleteButton_Click(object sender, EventArgs e)
    {
        if (MessageBox.Show(StringTable.GetText(-399860698), StringTable.GetText(-399807172), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            DatabaseHelper.QueryRunner.DeleteById(StringTable.GetText(-399860581), GetSelectedId());
            RefreshGrid(-1);
        }
        OnDeleted(e);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout: the grid fills the control, and a 20-pixel panel is docked at the bottom.
    /// Inside it, three 30-pixel buttons are docked left and the status panel fills the rest.
    /// Clicks, menu items and grid double-click are wired to the three handlers.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(RecordGridControl3));
        DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
        buttonPanel = new Panel();
        statusPanel = new FlashPanel();
        deleteButton = new GlowButton();
        editButton = new GlowButton();
        addButton = new GlowButton();
        grid = new DataGridView();
        contextMenu = new ContextMenuStrip(components);
        addMenuItem = new ToolStripMenuItem();
        editMenuItem = new ToolStripMenuItem();
        deleteMenuItem = new ToolStripMenuItem();
        buttonPanel.SuspendLayout();
        ((ISupportInitialize)grid).BeginInit();
        contextMenu.SuspendLayout();
        SuspendLayout();

        buttonPanel.BackColor = SystemColors.Control;
        buttonPanel.Controls.Add(statusPanel);
        buttonPanel.Controls.Add(deleteButton);
        buttonPanel.Controls.Add(editButton);
        buttonPanel.Controls.Add(addButton);
        buttonPanel.Dock = DockStyle.Bottom;
        buttonPanel.Location = new Point(0, 273);
        buttonPanel.Name = StringTable.GetText(-399860716);
        buttonPanel.Size = new Size(526, 20);
        buttonPanel.TabIndex = 2;

        statusPanel.SetButtonStyle(ButtonStyle.MiddleCenter);
        statusPanel.BackColor = Color.Transparent;
        statusPanel.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        statusPanel.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        statusPanel.SetHoverBorderWidth(0);
        statusPanel.SetTextPadding(5);
        statusPanel.SetBorderColor(Color.White);
        statusPanel.SetHoverBorderColor(Color.Silver);
        statusPanel.SetBorderWidth(1);
        statusPanel.SetBackBottomColor(Color.Silver);
        statusPanel.SetHoverTopColor(Color.Gainsboro);
        statusPanel.SetCompositingQuality(CompositingQuality.HighQuality);
        statusPanel.SetContentPadding(0);
        statusPanel.Dock = DockStyle.Fill;
        statusPanel.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        statusPanel.SetNormalImage(null);
        statusPanel.SetImageOffsetX(0);
        statusPanel.Location = new Point(90, 0);
        statusPanel.Margin = new Padding(0);
        statusPanel.Name = StringTable.GetText(-399809617);
        statusPanel.SetShadowMode(ImageLayout3.Horizontal);
        statusPanel.Size = new Size(436, 20);
        statusPanel.SetSmoothingMode(SmoothingMode.AntiAlias);
        statusPanel.SetIconAlignment(ButtonBorderStyle.None);
        statusPanel.SetSecondaryText(string.Empty);
        statusPanel.SetTextColor(Color.Black);
        statusPanel.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
        statusPanel.TabIndex = 42;
        statusPanel.Tag = StringTable.GetText(-399809906);
        statusPanel.SetShadowOffset(0);
        statusPanel.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        statusPanel.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        statusPanel.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        statusPanel.SetShadowBlur(0);
        statusPanel.SetBackTopColor(Color.WhiteSmoke);
        statusPanel.SetBackMidColor(Color.LightGray);

        deleteButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        deleteButton.BackColor = Color.Transparent;
        deleteButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        deleteButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        deleteButton.SetHoverBorderWidth(0);
        deleteButton.SetTextPadding(5);
        deleteButton.SetBorderColor(Color.White);
        deleteButton.SetHoverBorderColor(Color.Silver);
        deleteButton.SetBorderWidth(1);
        deleteButton.SetGradientBottomColor(Color.Silver);
        deleteButton.SetHoverTopColor(Color.Gainsboro);
        deleteButton.SetCompositingQuality(CompositingQuality.HighQuality);
        deleteButton.SetCornerRadius(0);
        deleteButton.Cursor = Cursors.Hand;
        deleteButton.SetGlowMode(ButtonState.Pressed);
        deleteButton.Dock = DockStyle.Left;
        deleteButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        deleteButton.SetTextHighlightColor(Color.AliceBlue);
        deleteButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399812024)));
        deleteButton.SetImageOffsetX(2);
        deleteButton.SetPulsing(false);
        deleteButton.SetPulseInterval(700);
        deleteButton.Location = new Point(60, 0);
        deleteButton.Margin = new Padding(0);
        deleteButton.Name = StringTable.GetText(-399812015);
        deleteButton.SetShadowMode(ImageLayout3.Horizontal);
        deleteButton.SetFocusState(ImageLayout2.GradientAndGlow);
        deleteButton.Size = new Size(30, 20);
        deleteButton.SetSmoothingMode(SmoothingMode.AntiAlias);
        deleteButton.SetIconAlignment(ButtonBorderStyle.None);
        deleteButton.SetSecondaryText(string.Empty);
        deleteButton.SetTextColor(Color.Black);
        deleteButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
        deleteButton.TabIndex = 41;
        deleteButton.TabStop = false;
        deleteButton.Tag = StringTable.GetText(-399809906);
        deleteButton.SetGlowSpacing(0);
        deleteButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        deleteButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        deleteButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        deleteButton.SetTextShadowOffset(0);
        deleteButton.SetGradientTopColor(Color.WhiteSmoke);
        deleteButton.SetGradientMidColor(Color.LightGray);
        deleteButton.Click += new EventHandler(DeleteButton_Click);

        editButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        editButton.BackColor = Color.Transparent;
        editButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        editButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        editButton.SetHoverBorderWidth(0);
        editButton.SetTextPadding(5);
        editButton.SetBorderColor(Color.White);
        editButton.SetHoverBorderColor(Color.Silver);
        editButton.SetBorderWidth(1);
        editButton.SetGradientBottomColor(Color.Silver);
        editButton.SetHoverTopColor(Color.Gainsboro);
        editButton.SetCompositingQuality(CompositingQuality.HighQuality);
        editButton.SetCornerRadius(0);
        editButton.Cursor = Cursors.Hand;
        editButton.SetGlowMode(ButtonState.Pressed);
        editButton.Dock = DockStyle.Left;
        editButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        editButton.SetTextHighlightColor(Color.AliceBlue);
        editButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399812048)));
        editButton.SetImageOffsetX(2);
        editButton.SetPulsing(false);
        editButton.SetPulseInterval(700);
        editButton.Location = new Point(30, 0);
        editButton.Margin = new Padding(0);
        editButton.Name = StringTable.GetText(-399812065);
        editButton.SetShadowMode(ImageLayout3.Horizontal);
        editButton.SetFocusState(ImageLayout2.GradientAndGlow);
        editButton.Size = new Size(30, 20);
        editButton.SetSmoothingMode(SmoothingMode.AntiAlias);
        editButton.SetIconAlignment(ButtonBorderStyle.None);
        editButton.SetSecondaryText(string.Empty);
        editButton.SetTextColor(Color.Black);
        editButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
        editButton.TabIndex = 40;
        editButton.TabStop = false;
        editButton.Tag = StringTable.GetText(-399809906);
        editButton.SetGlowSpacing(0);
        editButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        editButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        editButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        editButton.SetTextShadowOffset(0);
        editButton.SetGradientTopColor(Color.WhiteSmoke);
        editButton.SetGradientMidColor(Color.LightGray);
        editButton.Click += new EventHandler(EditButton_Click);

        addButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        addButton.BackColor = Color.Transparent;
        addButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        addButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        addButton.SetHoverBorderWidth(0);
        addButton.SetTextPadding(5);
        addButton.SetBorderColor(Color.White);
        addButton.SetHoverBorderColor(Color.Silver);
        addButton.SetBorderWidth(1);
        addButton.SetGradientBottomColor(Color.Silver);
        addButton.SetHoverTopColor(Color.Gainsboro);
        addButton.SetCompositingQuality(CompositingQuality.HighQuality);
        addButton.SetCornerRadius(0);
        addButton.Cursor = Cursors.Hand;
        addButton.SetGlowMode(ButtonState.Pressed);
        addButton.Dock = DockStyle.Left;
        addButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        addButton.SetTextHighlightColor(Color.AliceBlue);
        addButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399811587)));
        addButton.SetImageOffsetX(2);
        addButton.SetPulsing(false);
        addButton.SetPulseInterval(700);
        addButton.Location = new Point(0, 0);
        addButton.Margin = new Padding(0);
        addButton.Name = StringTable.GetText(-399811639);
        addButton.SetShadowMode(ImageLayout3.Horizontal);
        addButton.SetFocusState(ImageLayout2.GradientAndGlow);
        addButton.Size = new Size(30, 20);
        addButton.SetSmoothingMode(SmoothingMode.AntiAlias);
        addButton.SetIconAlignment(ButtonBorderStyle.None);
        addButton.SetSecondaryText(string.Empty);
        addButton.SetTextColor(Color.Black);
        addButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
        addButton.TabIndex = 39;
        addButton.TabStop = false;
        addButton.Tag = StringTable.GetText(-399809906);
        addButton.SetGlowSpacing(0);
        addButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        addButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        addButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        addButton.SetTextShadowOffset(0);
        addButton.SetGradientTopColor(Color.WhiteSmoke);
        addButton.SetGradientMidColor(Color.LightGray);
        addButton.Click += new EventHandler(AddButton_Click);

        grid.AllowUserToAddRows = false;
        grid.AllowUserToDeleteRows = false;
        grid.AllowUserToResizeColumns = false;
        grid.AllowUserToResizeRows = false;
        alternatingStyle.BackColor = Color.FromArgb(226, 235, 243);
        grid.AlternatingRowsDefaultCellStyle = alternatingStyle;
        grid.BackgroundColor = Color.White;
        grid.BorderStyle = BorderStyle.None;
        grid.CausesValidation = false;
        grid.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
        grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        grid.ContextMenuStrip = contextMenu;
        grid.Dock = DockStyle.Fill;
        grid.GridColor = Color.WhiteSmoke;
        grid.Location = new Point(0, 0);
        grid.MultiSelect = false;
        grid.Name = StringTable.GetText(-399860255);
        grid.ReadOnly = true;
        grid.RowHeadersWidth = 20;
        grid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        grid.Size = new Size(526, 273);
        grid.TabIndex = 21;
        grid.DoubleClick += new EventHandler(EditButton_Click);

        contextMenu.Items.AddRange(new ToolStripItem[]
        {
            addMenuItem,
            editMenuItem,
            deleteMenuItem
        });
        contextMenu.Name = StringTable.GetText(-399805923);
        contextMenu.Size = new Size(130, 70);
        contextMenu.Opening += new CancelEventHandler(ContextMenu_Opening);

        addMenuItem.Image = (Image)resources.GetObject(StringTable.GetText(-399808589));
        addMenuItem.ImageTransparentColor = Color.Transparent;
        addMenuItem.Name = StringTable.GetText(-399808619);
        addMenuItem.Size = new Size(129, 22);
        addMenuItem.Text = StringTable.GetText(-399808671);
        addMenuItem.Click += new EventHandler(AddButton_Click);

        editMenuItem.Image = (Image)resources.GetObject(StringTable.GetText(-399808650));
        editMenuItem.ImageTransparentColor = Color.Transparent;
        editMenuItem.Name = StringTable.GetText(-399808677);
        editMenuItem.Size = new Size(129, 22);
        editMenuItem.Text = StringTable.GetText(-399808730);
        editMenuItem.Click += new EventHandler(EditButton_Click);

        deleteMenuItem.Image = (Image)resources.GetObject(StringTable.GetText(-399808714));
        deleteMenuItem.ImageTransparentColor = Color.Transparent;
        deleteMenuItem.Name = StringTable.GetText(-399808747);
        deleteMenuItem.Size = new Size(129, 22);
        deleteMenuItem.Text = StringTable.GetText(-399860240);
        deleteMenuItem.Click += new EventHandler(DeleteButton_Click);

        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.None;
        Controls.Add(grid);
        Controls.Add(buttonPanel);
        Name = StringTable.GetText(-399860285);
        Size = new Size(526, 293);
        buttonPanel.ResumeLayout(false);
        ((ISupportInitialize)grid).EndInit();
        contextMenu.ResumeLayout(false);
        ResumeLayout(false);
    }
}
