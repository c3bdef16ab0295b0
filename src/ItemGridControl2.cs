/*
 * Shows rows from a database query in a one-column grid and paints each row itself: a photo, a
 * name built from several columns, and a second line that depends on the access level. It also
 * offers add, edit, delete and refresh through footer buttons, a context menu and optional outside
 * controls. EnsureGridInitialized sets up the select list and binds the grid once. RefreshGrid
 * then re-queries with a WHERE clause built from SelectedIndex and AccessLevel, rebuilds imageList
 * in row order, reselects a row, and refreshes enabled states and the title. UpdateControlStates
 * fills the ControlState fields, which are copied to buttons, outside controls and, when the menu
 * opens, to menu items. Action handlers call DialogHelper and, on success, refresh the grid and
 * raise the matching event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using static CommonLib.WinForm;

public sealed class ItemGridControl2 : UserControl
{
    /// <summary>
    /// Carries the value that CurrentRowIndex returns when the grid selection changes;
    /// GridView_SelectionChanged builds one each time.
    /// </summary>
    public sealed class SelectedIndexEventArgs : EventArgs
    {
        private int index;

        public SelectedIndexEventArgs(int index)
        {
            this.index = index;
        }
    }

    public delegate void ItemAddedHandler(object sender, EventArgs e);

    public delegate void ItemDeletedHandler(object sender, EventArgs e);

    public delegate void ItemEditedHandler(object sender, EventArgs e);

    public delegate void SelectionChangedHandler(object sender, SelectedIndexEventArgs e);

    /// <summary>
    /// Outside controls plugged in through the setters below; each setter subscribes the control's
    /// Click to one handler here, and UpdateControlStates keeps its Enabled in step with a
    /// ControlState.
    /// </summary>
    private Control addControl;

    private Control editControl;

    private Control deleteControl;

    private Control reloadControl;

    private Control previewControl;

    private Control extraControlA;

    private Control extraControlB;

    private ToolStripMenuItem auxiliaryMenuItem;

    private ToolStripMenuItem secondaryMenuItem;

    /// <summary>
    /// Query holder for the grid: Statements.fis is the select list, and Results holds the tables
    /// that Open fills. Results.Tables.Count == 0 means no query has run yet, and several methods
    /// test for that before touching Tables[0].
    /// </summary>
    private DatabaseHelper.TableSession session = new DatabaseHelper.TableSession();

    /// <summary>
    /// The ControlState fields are recomputed only by UpdateControlStates and read back by
    /// GetEnabled; they are the one place that footer buttons, outside controls and menu items take
    /// their Enabled value from.
    /// </summary>
    private ControlState addState = new ControlState(true, true);

    private ControlState editState = new ControlState(true, true);

    private ControlState deleteState = new ControlState(true, true);

    private ControlState reloadState = new ControlState(true, true);

    private ControlState previewState = new ControlState(true, true);

    private ControlState secondaryState = new ControlState(true, true);

    private ControlState auxiliaryState = new ControlState(true, true);

    private ControlState extraAState = new ControlState(true, true);

    private ControlState extraBState = new ControlState(true, true);

    private bool contextMenuEnabled = true;

    private bool doubleClickEnabled = true;

    private Bitmap cellImage = null;

    private Bitmap ownerStatusIcon = null;

    private Bitmap userStatusIcon = null;

    private string subtitle = string.Empty;

    /// <summary>
    /// FitNameColumn stretches this column only when the current result table contains it.
    /// </summary>
    private string columnName = "IdPersonnel";

    private string title = "Personnels Modérateurs";

    private Font titleFont = new Font("Arial", 8f, FontStyle.Regular);

    private Color titleColor = Color.SteelBlue;

    /// <summary>
    /// Drives the WHERE clause in RefreshGrid, the second painted line, whether the next button and
    /// refresh item are shown, the Owner-only row limit in AddItem_Click and the follow-up in
    /// DeleteItem_Click.
    /// </summary>
    private CodeTables.OwnershipKinds.OwnershipKind accessLevel = CodeTables.OwnershipKinds.OwnershipKind.User;

    /// <summary>
    /// Id kept out of the query (RefreshGrid adds "idper_personnel &lt;&gt; " + this value) and
    /// passed to each DialogHelper call. With the default -1 the clause reads "WHERE
    /// idper_personnel &lt;&gt; -1".
    /// </summary>
    private int selectedIndex = -1;

    /// <summary>
    /// Each delegate field holds the combined handler list managed by its Add/Remove pair and
    /// invoked by its On method.
    /// </summary>
    private SelectionChangedHandler selectionChanged;

    private ItemAddedHandler itemAdded;

    private ItemEditedHandler itemEdited;

    private ItemDeletedHandler itemDeleted;

    private IContainer components;

    private DataGridView gridView;

    private ContextMenuStrip contextMenuStrip;

    private ToolStripMenuItem addMenuItem;

    private ToolStripMenuItem updateMenuItem;

    private ToolStripMenuItem deleteMenuItem;

    private ToolStripSeparator separator1;

    private ToolStripMenuItem removeMenuItem;

    private ToolStripSeparator separator0;

    private ToolStripMenuItem previewMenuItem;

    private ToolStripMenuItem printMenuItem;

    private ImageList imageList;

    private ToolStripMenuItem positionDownMenuItem;

    private ToolStripMenuItem positionUpMenuItem;

    private ToolStripSeparator separator2;

    private ToolStripMenuItem setupMenuItem;

    private ToolStripMenuItem helpMenuItem;

    private FlashPanel footerPanel;

    private GlowButton nextButton;

    private DividerControl switchSeparator;

    private GlowButton openButton;

    private GlowButton printButton;

    private GlowButton updateButton;

    private GlowButton addButton;

    private FlashPanel titlePanel;

    private ToolTip toolTip;

    private GradientLabel titleLabel;

    private ToolStripSeparator separatorMenuItem;

    private ToolStripMenuItem refreshMenuItem;

    /// <summary>
    /// InitializeComponent must run first because the handlers and setters use the fields it
    /// creates. The style flags give double-buffered user painting, and Selectable together with
    /// TabStop let the control take focus.
    /// </summary>
    public ItemGridControl2()
    {
        InitializeComponent();
        SetStyle(ControlStyles.AllPaintingInWmPaint, value: true);
        SetStyle(ControlStyles.OptimizedDoubleBuffer, value: true);
        SetStyle(ControlStyles.DoubleBuffer, value: true);
        SetStyle(ControlStyles.ResizeRedraw, value: true);
        SetStyle(ControlStyles.Selectable, value: true);
        SetStyle(ControlStyles.SupportsTransparentBackColor, value: true);
        SetStyle(ControlStyles.UserPaint, value: true);
        TabStop = true;
    }

    public bool ContextMenuEnabled()
    {
        return contextMenuEnabled;
    }

    /// <summary>
    /// Swaps the grid's menu in place, so the change applies from the next right-click.
    /// </summary>
    public void SetContextMenuEnabled(bool value)
    {
        contextMenuEnabled = value;
        if (contextMenuEnabled)
        {
            gridView.ContextMenuStrip = contextMenuStrip;
        }
        else
        {
            gridView.ContextMenuStrip = null;
        }
    }

    public bool DoubleClickEnabled()
    {
        return doubleClickEnabled;
    }

    /// <summary>
    /// Each call with true adds one more subscription and each call with false removes one, so two
    /// true calls make a double-click run EditItem_Click twice. InitializeComponent does not
    /// subscribe DoubleClick, so double-click editing starts only after
    /// SetDoubleClickEnabled(true), even though the field starts true.
    /// </summary>
    public void SetDoubleClickEnabled(bool value)
    {
        doubleClickEnabled = value;
        if (value)
        {
            gridView.DoubleClick += EditItem_Click;
        }
        else
        {
            gridView.DoubleClick -= EditItem_Click;
        }
    }

    public Control AddControl()
    {
        return addControl;
    }

    /// <summary>
    /// Replacing the control leaves the old one subscribed. Passing null only clears the field, and
    /// UpdateControlStates then skips it.
    /// </summary>
    public void SetAddControl(Control value)
    {
        addControl = value;
        if (value != null)
        {
            AddControl().Click += AddItem_Click;
        }
    }

    public Control EditControl()
    {
        return editControl;
    }

    public void SetEditControl(Control value)
    {
        editControl = value;
        if (value != null)
        {
            EditControl().Click += EditItem_Click;
        }
    }

    public Control DeleteControl()
    {
        return deleteControl;
    }

    public void SetDeleteControl(Control value)
    {
        deleteControl = value;
        if (value != null)
        {
            DeleteControl().Click += DeleteItem_Click;
        }
    }

    public Control ReloadControl()
    {
        return reloadControl;
    }

    public void SetReloadControl(Control value)
    {
        reloadControl = value;
        if (value != null)
        {
            ReloadControl().Click += RefreshItems_Click;
        }
    }

    public Control PreviewControl()
    {
        return previewControl;
    }

    /// <summary>
    /// Its Enabled follows previewState, which is on whenever the grid has at least one row.
    /// </summary>
    public void SetPreviewControl(Control value)
    {
        previewControl = value;
        if (value != null)
        {
            PreviewControl().Click += Help_Click;
        }
    }

    public Control ExtraControlA()
    {
        return extraControlA;
    }

    /// <summary>
    /// Its Enabled follows extraAState: on only when a row is selected and it is not the first row.
    /// </summary>
    public void SetExtraControlA(Control value)
    {
        extraControlA = value;
        if (value != null)
        {
            ExtraControlA().Click += Preview_Click;
        }
    }

    public Control ExtraControlB()
    {
        return extraControlB;
    }

    /// <summary>
    /// Its Enabled follows extraBState: on only when a row is selected and it is not the last row.
    /// </summary>
    public void SetExtraControlB(Control value)
    {
        extraControlB = value;
        if (value != null)
        {
            ExtraControlB().Click += Print_Click;
        }
    }

    public ToolStripMenuItem AuxiliaryMenuItem()
    {
        return auxiliaryMenuItem;
    }

    /// <summary>
    /// This menu item and the secondary one both follow editState through their own ControlState,
    /// so they need a selected row.
    /// </summary>
    public void SetAuxiliaryMenuItem(ToolStripMenuItem value)
    {
        auxiliaryMenuItem = value;
        if (value != null)
        {
            AuxiliaryMenuItem().Click += SetupWidget_Click;
        }
    }

    public ToolStripMenuItem SecondaryMenuItem()
    {
        return secondaryMenuItem;
    }

    public void SetSecondaryMenuItem(ToolStripMenuItem value)
    {
        secondaryMenuItem = value;
        if (value != null)
        {
            SecondaryMenuItem().Click += RemoveWidget_Click;
        }
    }

    public string Subtitle()
    {
        return subtitle;
    }

    public void SetSubtitle(string value)
    {
        subtitle = value;
    }

    public string ColumnName()
    {
        return columnName;
    }

    public void SetColumnName(string value)
    {
        columnName = value;
    }

    public Bitmap CellImage()
    {
        return cellImage;
    }

    public void SetCellImage(Bitmap value)
    {
        cellImage = value;
    }

    public Bitmap OwnerStatusIcon()
    {
        return ownerStatusIcon;
    }

    public void SetOwnerStatusIcon(Bitmap value)
    {
        ownerStatusIcon = value;
    }

    public Bitmap UserStatusIcon()
    {
        return userStatusIcon;
    }

    public void SetUserStatusIcon(Bitmap value)
    {
        userStatusIcon = value;
    }

    public string Title()
    {
        return title;
    }

    /// <summary>
    /// Outside design mode the label is not touched here; UpdateTitle rebuilds it from this field
    /// on the next refresh.
    /// </summary>
    public void SetTitle(string value)
    {
        title = value;
        if (base.DesignMode)
        {
            titleLabel.Text = title;
        }
    }

    public Font TitleFont()
    {
        return titleFont;
    }

    /// <summary>
    /// Font and colour, unlike the title text, reach the label at once.
    /// </summary>
    public void SetTitleFont(Font value)
    {
        titleFont = value;
        titleLabel.Font = value;
    }

    public Color TitleColor()
    {
        return titleColor;
    }

    public void SetTitleColor(Color value)
    {
        titleColor = value;
        titleLabel.ForeColor = value;
    }

    public CodeTables.OwnershipKinds.OwnershipKind AccessLevel()
    {
        return accessLevel;
    }

    public void SetAccessLevel(CodeTables.OwnershipKinds.OwnershipKind value)
    {
        accessLevel = value;
    }

    /// <summary>
    /// Returns whatever DataGridHelper.GetSelectedRowId yields for the grid; it does not read the
    /// selectedIndex field.
    /// </summary>
    public int SelectedRowIndex()
    {
        return CurrentRowIndex();
    }

    public int SelectedIndex()
    {
        return selectedIndex;
    }

    /// <summary>
    /// Only stores the id. The grid is re-queried with it on the next RefreshGrid call.
    /// </summary>
    public void SetSelectedIndex(int value)
    {
        selectedIndex = value;
    }

    /// <summary>
    /// AccessLevel must already be set when the control loads, because this check runs only once
    /// and hides the next button, its separator and the refresh item for the User level.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        if (AccessLevel() == CodeTables.OwnershipKinds.OwnershipKind.User)
        {
            nextButton.Visible = false;
            separatorMenuItem.Visible = false;
            refreshMenuItem.Visible = false;
        }
    }

    protected override void OnResize(EventArgs e)
    {
        base.OnResize(e);
        FitNameColumn();
    }

    /// <summary>
    /// Worked example: 3 rows with row 0 selected gives preview on, edit on, extraA off (index 0),
    /// extraB on (0 &lt; 2), reload on (3 &gt; 1). Add depends only on AppConfig.PendingId being
    /// something other than -1.
    /// </summary>
    private void UpdateControlStates()
    {
        if (AppConfig.PendingId != -1)
        {
            addState.SetEnabled(true);
        }
        else
        {
            addState.SetEnabled(false);
        }
        if (gridView.Rows.Count > 0)
        {
            previewState.SetEnabled(true);
            if (gridView.SelectedRows.Count != 0)
            {
                editState.SetEnabled(true);
                if (gridView.SelectedRows[0].Index > 0)
                {
                    extraAState.SetEnabled(true);
                }
                else
                {
                    extraAState.SetEnabled(false);
                }
                if (gridView.SelectedRows[0].Index < gridView.Rows.Count - 1)
                {
                    extraBState.SetEnabled(true);
                }
                else
                {
                    extraBState.SetEnabled(false);
                }
            }
            else
            {
                extraAState.SetEnabled(false);
                extraBState.SetEnabled(false);
                editState.SetEnabled(false);
            }
        }
        else
        {
            previewState.SetEnabled(false);
            editState.SetEnabled(false);
            extraAState.SetEnabled(false);
            extraBState.SetEnabled(false);
        }
        // Delete, secondary and auxiliary mirror edit, so all of them need a selected row; this
        // must come after editState is settled above.
        deleteState.SetEnabled(editState.GetEnabled());
        secondaryState.SetEnabled(editState.GetEnabled());
        auxiliaryState.SetEnabled(editState.GetEnabled());
        // Reload needs at least two rows; with one row it is off even though edit may be on.
        if (gridView.Rows.Count > 1)
        {
            reloadState.SetEnabled(true);
        }
        else
        {
            reloadState.SetEnabled(false);
        }
        // Footer mapping matches the Click wiring in InitializeComponent: printButton runs
        // DeleteItem_Click, so it follows deleteState, and nextButton runs RefreshItems_Click, so
        // it follows reloadState.
        addButton.Enabled = addState.GetEnabled();
        updateButton.Enabled = editState.GetEnabled();
        printButton.Enabled = deleteState.GetEnabled();
        nextButton.Enabled = reloadState.GetEnabled();
        if (AddControl() != null)
        {
            AddControl().Enabled = addState.GetEnabled();
        }
        if (EditControl() != null)
        {
            EditControl().Enabled = editState.GetEnabled();
        }
        if (DeleteControl() != null)
        {
            DeleteControl().Enabled = deleteState.GetEnabled();
        }
        if (ReloadControl() != null)
        {
            ReloadControl().Enabled = reloadState.GetEnabled();
        }
        if (PreviewControl() != null)
        {
            PreviewControl().Enabled = previewState.GetEnabled();
        }
        if (AuxiliaryMenuItem() != null)
        {
            AuxiliaryMenuItem().Enabled = auxiliaryState.GetEnabled();
        }
        if (SecondaryMenuItem() != null)
        {
            SecondaryMenuItem().Enabled = secondaryState.GetEnabled();
        }
        if (ExtraControlA() != null)
        {
            ExtraControlA().Enabled = extraAState.GetEnabled();
        }
        if (ExtraControlB() != null)
        {
            ExtraControlB().Enabled = extraBState.GetEnabled();
        }
    }

    /// <summary>
    /// Calling this before the first query, when disconnected or in the designer does nothing, so
    /// OnResize can call it at any time.
    /// </summary>
    private void FitNameColumn()
    {
        if (!base.DesignMode && DatabaseHelper.ConnectionHolder.IsConnected() && session.Results.Tables.Count > 0 && session.Results.Tables[0].Columns.IndexOf(ColumnName()) != -1)
        {
            DataGridHelper.FitColumnToWidth(gridView, ColumnName());
        }
    }

    /// <summary>
    /// Paints only cells of the "id" column in data rows; RowIndex &gt;= 0 skips the header. It
    /// needs imageList to hold one image per row at the same index, which RefreshGrid builds before
    /// showing the grid. Setting e.Handled to true at the end stops the grid from also drawing the
    /// raw id value.
    /// </summary>
    private void GridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
    {
        if (!gridView.Visible)
        {
            return;
        }
        Color foreColor = e.CellStyle.ForeColor;
        if (gridView.Columns["id"].Index == e.ColumnIndex && e.RowIndex >= 0)
        {
            e.Handled = false;
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            DataGridHelper.PaintSelectedCellBackground((DataGridView)sender, e, true, false);
            if (CellImage() != null)
            {
                // The optional cell image is drawn 20 px smaller in each direction than its
                // bitmap, at the cell's top-left; a 60×60 bitmap is drawn at 40×40.
                e.Graphics.DrawImage(CellImage(), e.CellBounds.Left, e.CellBounds.Top, CellImage().Width - 20, CellImage().Height - 20);
            }
            // The row photo is scaled to 40×40 at offset (5,5), whatever the 115×115 ImageSize of
            // imageList.
            e.Graphics.DrawImage(imageList.Images[e.RowIndex], e.CellBounds.Left + 5, e.CellBounds.Top + 5, 40, 40);
            if (gridView.Rows[e.RowIndex].Cells["titre_personnel"].Value != DBNull.Value)
            {
                string text = gridView.Rows[e.RowIndex].Cells["titre_personnel"].Value.ToString().Trim();
                string arg = StringHelper.Formatter.JoinNameParts(string.Empty, string.Empty, gridView.Rows[e.RowIndex].Cells["nom_personnel"].Value.ToString(), gridView.Rows[e.RowIndex].Cells["prenom_personnel"].Value.ToString(), gridView.Rows[e.RowIndex].Cells["postnom_personnel"].Value.ToString());
                // If the trimmed title is "T" and JoinNameParts returns "N", the text is "T N.";
                // with an empty title it is just "N", with no space or dot. The text box width
                // comes from the control's Width, not the cell's.
                string text2 = text + ((text != string.Empty) ? " " : string.Empty) + arg + ((text != string.Empty) ? "." : string.Empty);
                TextPainter.DrawText(e.Graphics, text2, new Font("Arial", 10f, FontStyle.Bold), foreColor, Color.FromArgb(30, 0, 0, 0), 1, new Rectangle(e.CellBounds.Left + 50, e.CellBounds.Top + 3, base.Width - 60, 30), ContentAlignment.MiddleLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
            }
            // User level shows lieu_personnel with UserStatusIcon on the second line. Any other
            // level shows a count from nombrealbum_personnel with OwnerStatusIcon. A DBNull value
            // leaves the second line blank.
            if (AccessLevel() == CodeTables.OwnershipKinds.OwnershipKind.User)
            {
                if (gridView.Rows[e.RowIndex].Cells["lieu_personnel"].Value != DBNull.Value)
                {
                    if (UserStatusIcon() != null)
                    {
                        e.Graphics.DrawImage(UserStatusIcon(), e.CellBounds.Left + 52, e.CellBounds.Top + 35, 10, 10);
                    }
                    TextPainter.DrawText(e.Graphics, gridView.Rows[e.RowIndex].Cells["lieu_personnel"].Value.ToString(), new Font("Arial", 8f, FontStyle.Italic), foreColor, Color.FromArgb(30, 0, 0, 0), 1, new Rectangle(e.CellBounds.Left + 65, e.CellBounds.Top + 33, base.Width - 65, 15), ContentAlignment.TopLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
                }
            }
            else if (gridView.Rows[e.RowIndex].Cells["nombrealbum_personnel"].Value != DBNull.Value)
            {
                if (OwnerStatusIcon() != null)
                {
                    e.Graphics.DrawImage(OwnerStatusIcon(), e.CellBounds.Left + 52, e.CellBounds.Top + 35, 10, 10);
                }
                TextPainter.DrawText(e.Graphics, ((AccessLevel() == CodeTables.OwnershipKinds.OwnershipKind.User) ? "Compte : " : "Comptes : ") + Convert.ToInt32(gridView.Rows[e.RowIndex].Cells["nombrealbum_personnel"].Value) + " albums", new Font("Arial", 8f, FontStyle.Regular), foreColor, Color.FromArgb(30, 0, 0, 0), 1, new Rectangle(e.CellBounds.Left + 65, e.CellBounds.Top + 33, base.Width - 65, 15), ContentAlignment.TopLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
            }
            e.Handled = true;
        }
    }

    /// <summary>
    /// Runs its body once, keyed on the select list being empty. Later calls only update the title.
    /// The grid stays hidden while it is bound and styled.
    /// </summary>
    public void EnsureGridInitialized()
    {
        UpdateTitle();
        if (session.Statements.fis.Count == 0)
        {
            gridView.Visible = false;
            session.Statements.fis.Add("idper_personnel as id");
            // In SQL, || with a NULL operand yields NULL, so a row with no title or last name gets
            // a NULL nom. Missing first or middle names become empty text through ifnull.
            session.Statements.fis.Add("titre_personnel || ' ' || nom_personnel || '. ' || ifnull(prenom_personnel, '') || ' ' || ifnull(postnom_personnel, '') nom");
            session.Statements.fis.Add("lieu_personnel");
            session.Statements.fis.Add("Ddn_personnel");
            // This first Open runs without the WHERE clause that RefreshGrid sets later.
            session.Open();
            // Ensures an "id" column exists for CellPainting and ShowColumnsInOrder even if the
            // query did not produce one.
            if (!session.Results.Tables[0].Columns.Contains("id"))
            {
                session.Results.Tables[0].Columns.Add("id", typeof(string));
            }
            gridView.DataSource = session.Results.Tables[0];
            // 50 px overrides the designer's 80 and fits the layout painted in CellPainting: photo
            // at 5 + 40 = 45 px, and the second line at 33 + 15 = 48 px.
            gridView.RowTemplate.Height = 50;
            gridView.BackgroundColor = Color.FromArgb(250, 250, 250);
            gridView.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(252, 252, 252);
            gridView.AlternatingRowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(192, 209, 245);
            gridView.AlternatingRowsDefaultCellStyle.SelectionForeColor = Color.White;
            gridView.RowsDefaultCellStyle.BackColor = Color.FromArgb(250, 250, 250);
            gridView.RowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(192, 209, 245);
            gridView.RowsDefaultCellStyle.SelectionForeColor = Color.White;
            DataGridHelper.EnableColumnSorting(gridView);
            // Only "id" is passed, and CellPainting draws all row content into that column.
            DataGridHelper.ShowColumnsInOrder(gridView, new string[] { "id" });
            gridView.Visible = true;
        }
    }

    /// <summary>
    /// rowValue is handed to SelectRowByValue to reselect a row after reloading; callers pass a new
    /// or edited id, the current row's id, or -1 after a delete. The last three calls run even when
    /// disconnected or in design mode.
    /// </summary>
    public void RefreshGrid(int rowValue)
    {
        if (!base.DesignMode && DatabaseHelper.ConnectionHolder.IsConnected())
        {
            // Sets up the grid the first time, so RefreshGrid also works as the initial load.
            if (session.Results.Tables.Count == 0)
            {
                EnsureGridInitialized();
            }
            if (session.Results.Tables.Count > 0)
            {
                gridView.Visible = false;
                // With SelectedIndex 12 and an access level that converts to 2, the clause is
                // "WHERE idper_personnel <> 12  AND type_personnel = 2". An access level whose
                // value is 0 adds no type filter.
                string filter = "WHERE idper_personnel <> " + SelectedIndex();
                if (AccessLevel() != 0)
                {
                    filter = filter + "  AND type_personnel = " + Convert.ToInt32(AccessLevel());
                }
                session.SetWhere(filter);
                session.Open();
                // Images are rebuilt in result-row order so that index i in imageList matches row
                // i in CellPainting. A null or zero-length image_personnel falls back to the
                // bundled resource image.
                imageList.Images.Clear();
                // num is Count − 1 and the loop is inclusive, so zero rows give num = -1 and no
                // iterations.
                int num = session.Results.Tables[0].Rows.Count - 1;
                for (int i = 0; i <= num; i++)
                {
                    if (session.Results.Tables[0].Rows[i]["image_personnel"] != DBNull.Value && ((byte[])session.Results.Tables[0].Rows[i]["image_personnel"]).Length > 0)
                    {
                        imageList.Images.Add(Image.FromStream(new MemoryStream((byte[])session.Results.Tables[0].Rows[i]["image_personnel"])));
                    }
                    else
                    {
                        imageList.Images.Add(ResourceLoader.LoadResourceImage("Icone_User_2.png"));
                    }
                }
                DataGridHelper.SelectRowByValue(gridView, rowValue);
                gridView.Visible = true;
            }
        }
        UpdateControlStates();
        FitNameColumn();
        UpdateTitle();
    }

    /// <summary>
    /// With title "X": 3 rows give "Xs (Total = 3)", 1 row gives "X (Total = 1)", and no rows or no
    /// connection leaves just "X".
    /// </summary>
    public void UpdateTitle()
    {
        titleLabel.Text = title;
        if (!base.DesignMode && DatabaseHelper.ConnectionHolder.IsConnected() && session.Results.Tables.Count > 0 && session.Results.Tables[0].Rows.Count > 0)
        {
            if (session.Results.Tables[0].Rows.Count > 1)
            {
                titleLabel.Text += "s";
            }
            GradientLabel label = titleLabel;
            label.Text = label.Text + " (Total = " + session.Results.Tables[0].Rows.Count + ")";
        }
    }

    public int CurrentRowIndex()
    {
        return DataGridHelper.GetSelectedRowId(gridView);
    }

    /// <summary>
    /// Subscribers get the event before the enabled states are refreshed, so during their handler
    /// the buttons still reflect the previous selection.
    /// </summary>
    private void GridView_SelectionChanged(object sender, EventArgs e)
    {
        OnSelectionChanged(new SelectedIndexEventArgs(CurrentRowIndex()));
        UpdateControlStates();
    }

    /// <summary>
    /// Passes each mouse-down to DataGridHelper.SelectCellOnRightClick; it runs before the context
    /// menu opens, so the menu acts on the selection that helper leaves.
    /// </summary>
    private void GridView_MouseDown(object sender, MouseEventArgs e)
    {
        DataGridHelper.SelectCellOnRightClick(gridView, e);
    }

    /// <summary>
    /// Copies the last computed states; they change only on selection change or refresh. Mapping:
    /// help follows preview, preview follows extraA, print follows extraB, remove follows
    /// secondary, setup follows auxiliary.
    /// </summary>
    private void ContextMenuStrip_Opening(object sender, CancelEventArgs e)
    {
        addMenuItem.Enabled = addState.GetEnabled();
        updateMenuItem.Enabled = editState.GetEnabled();
        deleteMenuItem.Enabled = deleteState.GetEnabled();
        refreshMenuItem.Enabled = reloadState.GetEnabled();
        helpMenuItem.Enabled = previewState.GetEnabled();
        previewMenuItem.Enabled = extraAState.GetEnabled();
        printMenuItem.Enabled = extraBState.GetEnabled();
        removeMenuItem.Enabled = secondaryState.GetEnabled();
        setupMenuItem.Enabled = auxiliaryState.GetEnabled();
    }

    /// <summary>
    /// At Owner level, more than 4 rows blocks the add: 4 rows allows a fifth, 5 rows shows the
    /// message. This reads Tables[0], so a query must already have run. id starts at -1, and the
    /// dialog's returned id is used to reselect the new row.
    /// </summary>
    private void AddItem_Click(object sender, EventArgs e)
    {
        bool flag = true;
        if (AccessLevel() == CodeTables.OwnershipKinds.OwnershipKind.Owner && session.Results.Tables[0].Rows.Count > 4)
        {
            flag = false;
        }
        if (flag)
        {
            int id = -1;
            if (DialogHelper.Rows.EditShare(ref id, SelectedIndex(), AccessLevel()))
            {
                RefreshGrid(id);
                OnItemAdded(e);
            }
        }
        else
        {
            MessageBox.Show("Nombre maximum de " + CodeTables.OwnershipKinds.GetName(AccessLevel()).ToLower() + "s atteint", "Familledeces", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
    }

    /// <summary>
    /// The whole control is disabled while the dialog is open, so no second action can start from
    /// it. The selected row's id goes in, and the id that comes back is reselected.
    /// </summary>
    private void EditItem_Click(object sender, EventArgs e)
    {
        Enabled = false;
        int id = DataGridHelper.GetSelectedRowId(gridView);
        if (DialogHelper.Rows.EditShare(ref id, SelectedIndex(), AccessLevel()))
        {
            RefreshGrid(id);
            OnItemEdited(e);
        }
        Enabled = true;
    }

    /// <summary>
    /// After the delete, Owner level counts the remaining entries for SelectedIndex. With more than
    /// 1, it asks and may run EditPercentages. With exactly 1, it writes 100 through WriteField for
    /// the id GetFirstShareId returns. With 0, nothing more happens. The refresh uses -1 because
    /// the deleted row can't be reselected.
    /// </summary>
    private void DeleteItem_Click(object sender, EventArgs e)
    {
        if (MessageBox.Show("Confirmez-vous la suppression de cet élément ?", "Familledeces", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            DialogHelper.Rows.DeleteShare(DataGridHelper.GetSelectedRowId(gridView));
            if (AccessLevel() == CodeTables.OwnershipKinds.OwnershipKind.Owner)
            {
                int count = DialogHelper.Rows.CountShares(SelectedIndex(), AccessLevel());
                if (count > 1)
                {
                    if (MessageBox.Show("Supprimer tous les albums associés à cet ensemble de Personnels ?", "Familledeces", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        DialogHelper.Rows.EditPercentages(SelectedIndex(), AccessLevel());
                    }
                }
                else if (count == 1)
                {
                    DatabaseHelper.SqlHelpers.WriteField("droento", "idper_droento", DialogHelper.Rows.GetFirstShareId(SelectedIndex(), AccessLevel()), 100);
                }
            }
            RefreshGrid(-1);
            OnItemDeleted(e);
        }
    }

    /// <summary>
    /// Reloads only when EditPercentages returns true, reselecting the row that was current before.
    /// </summary>
    private void RefreshItems_Click(object sender, EventArgs e)
    {
        if (DialogHelper.Rows.EditPercentages(SelectedIndex(), AccessLevel()))
        {
            RefreshGrid(CurrentRowIndex());
        }
    }

    private void Preview_Click(object sender, EventArgs e)
    {
    }

    private void Print_Click(object sender, EventArgs e)
    {
    }

    private void RemoveWidget_Click(object sender, EventArgs e)
    {
    }

    private void SetupWidget_Click(object sender, EventArgs e)
    {
    }

    private void Help_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Lock-free add: it builds the combined list from the value read, installs it with
    /// CompareExchange only if the field still holds that value, and otherwise retries with the
    /// newer one. Concurrent adds therefore can't overwrite each other. The other Add/Remove pairs
    /// below follow the same loop.
    /// </summary>
    public void AddSelectionChangedHandler(SelectionChangedHandler handler)
    {
        SelectionChangedHandler obj = selectionChanged;
        SelectionChangedHandler value;
        do
        {
            value = obj;
            SelectionChangedHandler value2 = (SelectionChangedHandler)Delegate.Combine(value, handler);
            obj = Interlocked.CompareExchange(ref selectionChanged, value2, value);
        }
        while ((object)obj != value);
    }

    /// <summary>
    /// Delegate.Remove leaves the list unchanged when the handler isn't in it, and yields null when
    /// the last handler is removed.
    /// </summary>
    public void RemoveSelectionChangedHandler(SelectionChangedHandler handler)
    {
        SelectionChangedHandler obj = selectionChanged;
        SelectionChangedHandler value;
        do
        {
            value = obj;
            SelectionChangedHandler value2 = (SelectionChangedHandler)Delegate.Remove(value, handler);
            obj = Interlocked.CompareExchange(ref selectionChanged, value2, value);
        }
        while ((object)obj != value);
    }

    /// <summary>
    /// With no subscribers nothing is raised; otherwise each subscribed handler runs in order on
    /// the calling thread.
    /// </summary>
    protected void OnSelectionChanged(SelectedIndexEventArgs e)
    {
        if (selectionChanged != null)
        {
            selectionChanged(this, e);
        }
    }

    public void AddItemAddedHandler(ItemAddedHandler handler)
    {
        ItemAddedHandler obj = itemAdded;
        ItemAddedHandler value;
        do
        {
            value = obj;
            ItemAddedHandler value2 = (ItemAddedHandler)Delegate.Combine(value, handler);
            obj = Interlocked.CompareExchange(ref itemAdded, value2, value);
        }
        while ((object)obj != value);
    }

    public void RemoveItemAddedHandler(ItemAddedHandler handler)
    {
        ItemAddedHandler obj = itemAdded;
        ItemAddedHandler value;
        do
        {
            value = obj;
            ItemAddedHandler value2 = (ItemAddedHandler)Delegate.Remove(value, handler);
            obj = Interlocked.CompareExchange(ref itemAdded, value2, value);
        }
        while ((object)obj != value);
    }

    protected void OnItemAdded(EventArgs e)
    {
        if (itemAdded != null)
        {
            itemAdded(this, e);
        }
    }

    public void AddItemEditedHandler(ItemEditedHandler handler)
    {
        ItemEditedHandler obj = itemEdited;
        ItemEditedHandler value;
        do
        {
            value = obj;
            ItemEditedHandler value2 = (ItemEditedHandler)Delegate.Combine(value, handler);
            obj = Interlocked.CompareExchange(ref itemEdited, value2, value);
        }
        while ((object)obj != value);
    }

    public void RemoveItemEditedHandler(ItemEditedHandler handler)
    {
        ItemEditedHandler obj = itemEdited;
        ItemEditedHandler value;
        do
        {
            value = obj;
            ItemEditedHandler value2 = (ItemEditedHandler)Delegate.Remove(value, handler);
            obj = Interlocked.CompareExchange(ref itemEdited, value2, value);
        }
        while ((object)obj != value);
    }

    protected void OnItemEdited(EventArgs e)
    {
        if (itemEdited != null)
        {
            itemEdited(this, e);
        }
    }

    public void AddItemDeletedHandler(ItemDeletedHandler handler)
    {
        ItemDeletedHandler obj = itemDeleted;
        ItemDeletedHandler value;
        do
        {
            value = obj;
            ItemDeletedHandler value2 = (ItemDeletedHandler)Delegate.Combine(value, handler);
            obj = Interlocked.CompareExchange(ref itemDeleted, value2, value);
        }
        while ((object)obj != value);
    }

    public void RemoveItemDeletedHandler(ItemDeletedHandler handler)
    {
        ItemDeletedHandler obj = itemDeleted;
        ItemDeletedHandler value;
        do
        {
            value = obj;
            ItemDeletedHandler value2 = (ItemDeletedHandler)Delegate.Remove(value, handler);
            obj = Interlocked.CompareExchange(ref itemDeleted, value2, value);
        }
        while ((object)obj != value);
    }

    protected void OnItemDeleted(EventArgs e)
    {
        if (itemDeleted != null)
        {
            itemDeleted(this, e);
        }
    }

    /// <summary>
    /// components owns the context menu, image list and tooltip created in InitializeComponent, so
    /// disposing it releases them together.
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
    /// Builds the layout: the grid fills the control, the title panel is docked top and the footer
    /// bottom. In the footer, add, update and print are docked left, and open, the separator and
    /// next are docked right. The context menu has 15 items, many of them hidden. Footer clicks are
    /// wired to AddItem_Click, EditItem_Click, DeleteItem_Click and RefreshItems_Click.
    /// Padding(1,1,0,0) on a Silver background leaves a 1 px edge on the top and left.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
        ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ItemGridControl2));
        gridView = new DataGridView();
        contextMenuStrip = new ContextMenuStrip(components);
        addMenuItem = new ToolStripMenuItem();
        updateMenuItem = new ToolStripMenuItem();
        deleteMenuItem = new ToolStripMenuItem();
        separatorMenuItem = new ToolStripSeparator();
        refreshMenuItem = new ToolStripMenuItem();
        separator0 = new ToolStripSeparator();
        previewMenuItem = new ToolStripMenuItem();
        printMenuItem = new ToolStripMenuItem();
        separator1 = new ToolStripSeparator();
        positionDownMenuItem = new ToolStripMenuItem();
        positionUpMenuItem = new ToolStripMenuItem();
        separator2 = new ToolStripSeparator();
        setupMenuItem = new ToolStripMenuItem();
        removeMenuItem = new ToolStripMenuItem();
        helpMenuItem = new ToolStripMenuItem();
        imageList = new ImageList(components);
        toolTip = new ToolTip(components);
        nextButton = new GlowButton();
        printButton = new GlowButton();
        updateButton = new GlowButton();
        addButton = new GlowButton();
        titlePanel = new FlashPanel();
        titleLabel = new GradientLabel();
        footerPanel = new FlashPanel();
        switchSeparator = new DividerControl();
        openButton = new GlowButton();
        ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
        contextMenuStrip.SuspendLayout();
        titlePanel.SuspendLayout();
        footerPanel.SuspendLayout();
        SuspendLayout();
        gridView.AllowUserToAddRows = false;
        gridView.AllowUserToDeleteRows = false;
        gridView.AllowUserToResizeColumns = false;
        gridView.AllowUserToResizeRows = false;
        dataGridViewCellStyle.BackColor = Color.FromArgb(226, 235, 243);
        dataGridViewCellStyle.SelectionBackColor = Color.LightSkyBlue;
        dataGridViewCellStyle.SelectionForeColor = Color.White;
        gridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
        gridView.BackgroundColor = Color.White;
        gridView.BorderStyle = BorderStyle.None;
        gridView.CausesValidation = false;
        gridView.CellBorderStyle = DataGridViewCellBorderStyle.None;
        gridView.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
        gridView.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
        gridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        gridView.ColumnHeadersVisible = false;
        gridView.ContextMenuStrip = contextMenuStrip;
        gridView.Dock = DockStyle.Fill;
        gridView.GridColor = Color.WhiteSmoke;
        gridView.Location = new Point(1, 19);
        gridView.MultiSelect = false;
        gridView.Name = "GridView";
        gridView.ReadOnly = true;
        gridView.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
        gridView.RowHeadersVisible = false;
        gridView.RowHeadersWidth = 20;
        gridView.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        gridView.RowTemplate.Height = 80;
        gridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        gridView.Size = new Size(850, 247);
        gridView.TabIndex = 23;
        gridView.MouseDown += GridView_MouseDown;
        gridView.CellPainting += GridView_CellPainting;
        gridView.SelectionChanged += GridView_SelectionChanged;
        ToolStripItemCollection items = contextMenuStrip.Items;
        ToolStripItem[] toolStripItems = new ToolStripItem[15] { addMenuItem, updateMenuItem, deleteMenuItem, separatorMenuItem, refreshMenuItem, separator0, previewMenuItem, printMenuItem, separator1, positionDownMenuItem, positionUpMenuItem, separator2, setupMenuItem, removeMenuItem, helpMenuItem };
        items.AddRange(toolStripItems);
        contextMenuStrip.Name = "_ContextMenuStrip";
        contextMenuStrip.Size = new Size(269, 292);
        contextMenuStrip.Opening += ContextMenuStrip_Opening;
        addMenuItem.Image = (Image)componentResourceManager.GetObject("_ContextmenuItemAdd.Image");
        addMenuItem.ImageTransparentColor = Color.Transparent;
        addMenuItem.Name = "_ContextmenuItemAdd";
        addMenuItem.Size = new Size(268, 22);
        addMenuItem.Text = "Ajouter un Personnel";
        addMenuItem.Click += AddItem_Click;
        updateMenuItem.Image = (Image)componentResourceManager.GetObject("_ContextmenuItemUpdate.Image");
        updateMenuItem.ImageTransparentColor = Color.Transparent;
        updateMenuItem.Name = "_ContextmenuItemUpdate";
        updateMenuItem.Size = new Size(268, 22);
        updateMenuItem.Text = "Modifier le Personnel";
        updateMenuItem.Click += EditItem_Click;
        deleteMenuItem.Image = (Image)componentResourceManager.GetObject("_ContextmenuItemDelete.Image");
        deleteMenuItem.ImageTransparentColor = Color.Transparent;
        deleteMenuItem.Name = "_ContextmenuItemDelete";
        deleteMenuItem.Size = new Size(268, 22);
        deleteMenuItem.Text = "Supprimer le Personnel";
        deleteMenuItem.Click += DeleteItem_Click;
        separatorMenuItem.Name = "_ContextmenuItemSeparator";
        separatorMenuItem.Size = new Size(265, 6);
        refreshMenuItem.Image = (Image)componentResourceManager.GetObject("_ContextmenuItemRefresh.Image");
        refreshMenuItem.ImageTransparentColor = Color.Transparent;
        refreshMenuItem.Name = "_ContextmenuItemRefresh";
        refreshMenuItem.Size = new Size(268, 22);
        refreshMenuItem.Text = "Actualiser la liste";
        refreshMenuItem.Click += RefreshItems_Click;
        separator0.Name = "_ContextmenuItemSeparator0";
        separator0.Size = new Size(265, 6);
        separator0.Visible = false;
        previewMenuItem.Image = (Image)componentResourceManager.GetObject("_ContextmenuItemPreview.Image");
        previewMenuItem.Name = "_ContextmenuItemPreview";
        previewMenuItem.Size = new Size(268, 22);
        previewMenuItem.Text = "Aperçu";
        previewMenuItem.Visible = false;
        previewMenuItem.Click += Preview_Click;
        printMenuItem.Image = (Image)componentResourceManager.GetObject("_ContextmenuItemPrint.Image");
        printMenuItem.Name = "_ContextmenuItemPrint";
        printMenuItem.Size = new Size(268, 22);
        printMenuItem.Text = "Imprimer";
        printMenuItem.Visible = false;
        printMenuItem.Click += Print_Click;
        separator1.Name = "_ContextmenuItemSeparator1";
        separator1.Size = new Size(265, 6);
        separator1.Visible = false;
        positionDownMenuItem.Image = (Image)componentResourceManager.GetObject("_ContextmenuItemPositionDown.Image");
        positionDownMenuItem.Name = "_ContextmenuItemPositionDown";
        positionDownMenuItem.Size = new Size(268, 22);
        positionDownMenuItem.Text = "Déplacer vers le bas";
        positionDownMenuItem.Visible = false;
        positionUpMenuItem.Image = (Image)componentResourceManager.GetObject("_ContextmenuItemPositionUp.Image");
        positionUpMenuItem.Name = "_ContextmenuItemPositionUp";
        positionUpMenuItem.Size = new Size(268, 22);
        positionUpMenuItem.Text = "Déplacer vers le haut";
        positionUpMenuItem.Visible = false;
        separator2.Name = "_ContextmenuItemSeparator2";
        separator2.Size = new Size(265, 6);
        separator2.Visible = false;
        setupMenuItem.Image = (Image)componentResourceManager.GetObject("_ContextmenuItemSetup.Image");
        setupMenuItem.ImageTransparentColor = Color.Transparent;
        setupMenuItem.Name = "_ContextmenuItemSetup";
        setupMenuItem.Size = new Size(268, 22);
        setupMenuItem.Text = "Configurer le widget...";
        setupMenuItem.Visible = false;
        setupMenuItem.Click += SetupWidget_Click;
        removeMenuItem.Image = (Image)componentResourceManager.GetObject("_ContextmenuItemRemove.Image");
        removeMenuItem.ImageTransparentColor = Color.Transparent;
        removeMenuItem.Name = "_ContextmenuItemRemove";
        removeMenuItem.Size = new Size(268, 22);
        removeMenuItem.Text = "Supprimer le widget...";
        removeMenuItem.Visible = false;
        removeMenuItem.Click += RemoveWidget_Click;
        helpMenuItem.Image = (Image)componentResourceManager.GetObject("_ContextmenuItemHelp.Image");
        helpMenuItem.Name = "_ContextmenuItemHelp";
        helpMenuItem.Size = new Size(268, 22);
        helpMenuItem.Text = "Aide...";
        helpMenuItem.Visible = false;
        helpMenuItem.Click += Help_Click;
        imageList.ColorDepth = ColorDepth.Depth32Bit;
        imageList.ImageSize = new Size(115, 115);
        imageList.TransparentColor = Color.Transparent;
        nextButton.AccessibleRole = AccessibleRole.None;
        nextButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        nextButton.BackColor = Color.Transparent;
        nextButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        nextButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        nextButton.SetHoverBorderWidth(0);
        nextButton.SetTextPadding(5);
        nextButton.SetBorderColor(Color.White);
        nextButton.SetHoverBorderColor(Color.Silver);
        nextButton.SetBorderWidth(1);
        nextButton.SetGradientBottomColor(Color.Silver);
        nextButton.SetHoverTopColor(Color.Gainsboro);
        nextButton.SetAnimatePress(true);
        nextButton.SetIsChecked(true);
        nextButton.SetTooltipText(string.Empty);
        nextButton.SetCompositingQuality(CompositingQuality.HighQuality);
        nextButton.SetCornerRadius(3);
        nextButton.Cursor = Cursors.Hand;
        nextButton.SetGlowMode(ButtonState.Pressed);
        nextButton.SetHoverImage(null);
        nextButton.Dock = DockStyle.Right;
        nextButton.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        nextButton.SetTextHighlightColor(Color.AliceBlue);
        nextButton.SetNormalImage((Bitmap)componentResourceManager.GetObject("NextButton.Image"));
        nextButton.SetImageOffsetX(2);
        nextButton.SetPulsing(false);
        nextButton.SetPulseInterval(200);
        nextButton.Location = new Point(785, 0);
        nextButton.Margin = new Padding(0);
        nextButton.Name = "NextButton";
        nextButton.SetShadowMode(ImageLayout3.Horizontal);
        nextButton.SetFocusState(ImageLayout2.Gradient);
        nextButton.Size = new Size(30, 18);
        nextButton.SetSmoothingMode(SmoothingMode.AntiAlias);
        nextButton.SetIconAlignment(ButtonBorderStyle.None);
        nextButton.SetSecondaryText(string.Empty);
        nextButton.SetTextColor(Color.Black);
        nextButton.SetTextFont(new Font("Arial", 10f));
        nextButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        nextButton.SetGlowRadius(0);
        nextButton.TabIndex = 51;
        nextButton.TabStop = false;
        nextButton.Tag = "DisabledWebContentProperties";
        nextButton.SetGlowSpacing(0);
        nextButton.SetBlinking(false);
        nextButton.SetBlinkInterval(700);
        nextButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        nextButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        nextButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        nextButton.SetTextShadowOffset(0);
        toolTip.SetToolTip(nextButton, "Suivant");
        nextButton.SetGradientTopColor(Color.WhiteSmoke);
        nextButton.SetGradientMidColor(Color.LightGray);
        nextButton.SetAnimateHover(true);
        nextButton.SetAlternateTooltipText(string.Empty);
        nextButton.SetPressedImage(null);
        nextButton.Click += RefreshItems_Click;
        printButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        printButton.BackColor = Color.Transparent;
        printButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        printButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        printButton.SetHoverBorderWidth(1);
        printButton.SetTextPadding(5);
        printButton.SetBorderColor(Color.FromArgb(238, 252, 252));
        printButton.SetHoverBorderColor(Color.FromArgb(179, 192, 250));
        printButton.SetBorderWidth(1);
        printButton.SetGradientBottomColor(Color.FromArgb(229, 232, 250));
        printButton.SetHoverTopColor(Color.FromArgb(199, 212, 250));
        printButton.SetAnimatePress(true);
        printButton.SetIsChecked(true);
        printButton.SetTooltipText(string.Empty);
        printButton.SetCompositingQuality(CompositingQuality.HighQuality);
        printButton.SetCornerRadius(0);
        printButton.SetGlowMode(ButtonState.Pressed);
        printButton.SetHoverImage(null);
        printButton.Dock = DockStyle.Left;
        printButton.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        printButton.SetTextHighlightColor(Color.FromArgb(255, 255, 220));
        printButton.SetNormalImage((Bitmap)componentResourceManager.GetObject("PrintButton.Image"));
        printButton.SetImageOffsetX(0);
        printButton.SetPulsing(false);
        printButton.SetPulseInterval(700);
        printButton.Location = new Point(60, 0);
        printButton.Name = "PrintButton";
        printButton.SetShadowMode(ImageLayout3.Horizontal);
        printButton.SetFocusState(ImageLayout2.GradientAndGlow);
        printButton.Size = new Size(30, 18);
        printButton.SetSmoothingMode(SmoothingMode.AntiAlias);
        printButton.SetIconAlignment(ButtonBorderStyle.None);
        printButton.SetSecondaryText(string.Empty);
        printButton.SetTextColor(Color.Black);
        printButton.SetTextFont(new Font("Arial", 10f));
        printButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        printButton.SetGlowRadius(0);
        printButton.TabIndex = 41;
        printButton.TabStop = false;
        printButton.SetGlowSpacing(0);
        printButton.SetBlinking(false);
        printButton.SetBlinkInterval(700);
        printButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        printButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        printButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        printButton.SetTextShadowOffset(0);
        toolTip.SetToolTip(printButton, "Imprimer");
        printButton.SetGradientTopColor(Color.FromArgb(242, 247, 250));
        printButton.SetGradientMidColor(Color.FromArgb(229, 242, 250));
        printButton.SetAnimateHover(true);
        printButton.SetAlternateTooltipText(string.Empty);
        printButton.SetPressedImage(null);
        printButton.Click += DeleteItem_Click;
        updateButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        updateButton.BackColor = Color.Transparent;
        updateButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        updateButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        updateButton.SetHoverBorderWidth(1);
        updateButton.SetTextPadding(5);
        updateButton.SetBorderColor(Color.FromArgb(238, 252, 252));
        updateButton.SetHoverBorderColor(Color.FromArgb(179, 192, 250));
        updateButton.SetBorderWidth(1);
        updateButton.SetGradientBottomColor(Color.FromArgb(229, 232, 250));
        updateButton.SetHoverTopColor(Color.FromArgb(199, 212, 250));
        updateButton.SetAnimatePress(true);
        updateButton.SetIsChecked(true);
        updateButton.SetTooltipText(string.Empty);
        updateButton.SetCompositingQuality(CompositingQuality.HighQuality);
        updateButton.SetCornerRadius(0);
        updateButton.SetGlowMode(ButtonState.Pressed);
        updateButton.SetHoverImage(null);
        updateButton.Dock = DockStyle.Left;
        updateButton.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        updateButton.SetTextHighlightColor(Color.FromArgb(255, 255, 220));
        updateButton.SetNormalImage((Bitmap)componentResourceManager.GetObject("UpdateButton.Image"));
        updateButton.SetImageOffsetX(0);
        updateButton.SetPulsing(false);
        updateButton.SetPulseInterval(700);
        updateButton.Location = new Point(30, 0);
        updateButton.Name = "UpdateButton";
        updateButton.SetShadowMode(ImageLayout3.Horizontal);
        updateButton.SetFocusState(ImageLayout2.GradientAndGlow);
        updateButton.Size = new Size(30, 18);
        updateButton.SetSmoothingMode(SmoothingMode.AntiAlias);
        updateButton.SetIconAlignment(ButtonBorderStyle.None);
        updateButton.SetSecondaryText(string.Empty);
        updateButton.SetTextColor(Color.Black);
        updateButton.SetTextFont(new Font("Arial", 10f));
        updateButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        updateButton.SetGlowRadius(0);
        updateButton.TabIndex = 40;
        updateButton.TabStop = false;
        updateButton.SetGlowSpacing(0);
        updateButton.SetBlinking(false);
        updateButton.SetBlinkInterval(700);
        updateButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        updateButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        updateButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        updateButton.SetTextShadowOffset(0);
        toolTip.SetToolTip(updateButton, "Modifier");
        updateButton.SetGradientTopColor(Color.FromArgb(242, 247, 250));
        updateButton.SetGradientMidColor(Color.FromArgb(229, 242, 250));
        updateButton.SetAnimateHover(true);
        updateButton.SetAlternateTooltipText(string.Empty);
        updateButton.SetPressedImage(null);
        updateButton.Click += EditItem_Click;
        addButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        addButton.BackColor = Color.Transparent;
        addButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        addButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        addButton.SetHoverBorderWidth(0);
        addButton.SetTextPadding(5);
        addButton.SetBorderColor(Color.FromArgb(238, 252, 252));
        addButton.SetHoverBorderColor(Color.FromArgb(179, 192, 250));
        addButton.SetBorderWidth(1);
        addButton.SetGradientBottomColor(Color.FromArgb(229, 232, 250));
        addButton.SetHoverTopColor(Color.FromArgb(199, 212, 250));
        addButton.SetAnimatePress(true);
        addButton.SetIsChecked(true);
        addButton.SetTooltipText(string.Empty);
        addButton.SetCompositingQuality(CompositingQuality.HighQuality);
        addButton.SetCornerRadius(0);
        addButton.SetGlowMode(ButtonState.Pressed);
        addButton.SetHoverImage(null);
        addButton.Dock = DockStyle.Left;
        addButton.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        addButton.SetTextHighlightColor(Color.AliceBlue);
        addButton.SetNormalImage((Bitmap)componentResourceManager.GetObject("AddButton.Image"));
        addButton.SetImageOffsetX(0);
        addButton.SetPulsing(false);
        addButton.SetPulseInterval(700);
        addButton.Location = new Point(0, 0);
        addButton.Name = "AddButton";
        addButton.SetShadowMode(ImageLayout3.Horizontal);
        addButton.SetFocusState(ImageLayout2.GradientAndGlow);
        addButton.Size = new Size(30, 18);
        addButton.SetSmoothingMode(SmoothingMode.AntiAlias);
        addButton.SetIconAlignment(ButtonBorderStyle.None);
        addButton.SetSecondaryText(string.Empty);
        addButton.SetTextColor(Color.Black);
        addButton.SetTextFont(new Font("Arial", 10f));
        addButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        addButton.SetGlowRadius(0);
        addButton.TabIndex = 39;
        addButton.TabStop = false;
        addButton.SetGlowSpacing(0);
        addButton.SetBlinking(false);
        addButton.SetBlinkInterval(700);
        addButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        addButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        addButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        addButton.SetTextShadowOffset(0);
        toolTip.SetToolTip(addButton, "Ajouter");
        addButton.SetGradientTopColor(Color.FromArgb(242, 247, 250));
        addButton.SetGradientMidColor(Color.FromArgb(229, 242, 250));
        addButton.SetAnimateHover(true);
        addButton.SetAlternateTooltipText(string.Empty);
        addButton.SetPressedImage(null);
        addButton.Click += AddItem_Click;
        titlePanel.SetButtonStyle(ButtonStyle.MiddleCenter);
        titlePanel.BackColor = Color.Transparent;
        titlePanel.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        titlePanel.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        titlePanel.SetHoverBorderWidth(0);
        titlePanel.SetTextPadding(0);
        titlePanel.SetBorderColor(Color.White);
        titlePanel.SetHoverBorderColor(Color.Silver);
        titlePanel.SetBorderWidth(0);
        titlePanel.SetBackBottomColor(Color.Silver);
        titlePanel.SetHoverTopColor(Color.Gainsboro);
        titlePanel.SetShowShadow(true);
        titlePanel.SetCompositingQuality(CompositingQuality.HighQuality);
        titlePanel.Controls.Add(titleLabel);
        titlePanel.SetContentPadding(0);
        titlePanel.Dock = DockStyle.Top;
        titlePanel.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        titlePanel.SetNormalImage(null);
        titlePanel.SetImageOffsetX(0);
        titlePanel.SetHoverAnimating(false);
        titlePanel.SetHoverAnimationInterval(700);
        titlePanel.Location = new Point(1, 1);
        titlePanel.Margin = new Padding(0);
        titlePanel.Name = "TitlePanel";
        titlePanel.SetShadowMode(ImageLayout3.Horizontal);
        titlePanel.Size = new Size(850, 18);
        titlePanel.SetSmoothingMode(SmoothingMode.AntiAlias);
        titlePanel.SetIconAlignment(ButtonBorderStyle.None);
        titlePanel.SetSecondaryText(string.Empty);
        titlePanel.SetTextColor(Color.Black);
        titlePanel.SetTextFont(new Font("Arial", 10f));
        titlePanel.TabIndex = 209;
        titlePanel.Tag = "DisabledWebContentProperties";
        titlePanel.SetShadowOffset(0);
        titlePanel.SetAnimating(false);
        titlePanel.SetAnimationInterval(700);
        titlePanel.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        titlePanel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        titlePanel.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        titlePanel.SetShadowBlur(0);
        titlePanel.SetBackTopColor(Color.WhiteSmoke);
        titlePanel.SetBackMidColor(Color.LightGray);
        titlePanel.SetShowBorder(true);
        titleLabel.BackColor = Color.Transparent;
        titleLabel.SetBorderColor(Color.Gray);
        titleLabel.SetBorderWidth(1);
        titleLabel.Dock = DockStyle.Fill;
        titleLabel.Font = new Font("Arial", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        titleLabel.ForeColor = Color.Black;
        titleLabel.SetToggled(false);
        titleLabel.SetMouseoverFont(new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0));
        titleLabel.SetMouseoverForeColor(Color.Gold);
        titleLabel.Location = new Point(0, 0);
        titleLabel.Margin = new Padding(0);
        titleLabel.Name = "TitleLabel";
        titleLabel.SetBorderBottom(false);
        titleLabel.SetBorderLeft(false);
        titleLabel.SetBorderRight(false);
        titleLabel.SetBorderTop(false);
        titleLabel.Size = new Size(850, 18);
        titleLabel.TabIndex = 30;
        titleLabel.Text = "Titre Du Bloc";
        titleLabel.SetTextAlign(ContentAlignment.MiddleCenter);
        titleLabel.SetHideText(false);
        titleLabel.SetTransitionAngle(700);
        titleLabel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        titleLabel.SetShadowColor(Color.FromArgb(30, 0, 0, 0));
        titleLabel.SetShadowDepth(1);
        titleLabel.SetTrimming(StringTrimming.EllipsisCharacter);
        footerPanel.SetButtonStyle(ButtonStyle.MiddleCenter);
        footerPanel.BackColor = Color.Transparent;
        footerPanel.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        footerPanel.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        footerPanel.SetHoverBorderWidth(0);
        footerPanel.SetTextPadding(5);
        footerPanel.SetBorderColor(Color.White);
        footerPanel.SetHoverBorderColor(Color.Silver);
        footerPanel.SetBorderWidth(0);
        footerPanel.SetBackBottomColor(Color.Silver);
        footerPanel.SetHoverTopColor(Color.Gainsboro);
        footerPanel.SetShowShadow(true);
        footerPanel.SetCompositingQuality(CompositingQuality.HighQuality);
        footerPanel.Controls.Add(nextButton);
        footerPanel.Controls.Add(switchSeparator);
        footerPanel.Controls.Add(openButton);
        footerPanel.Controls.Add(printButton);
        footerPanel.Controls.Add(updateButton);
        footerPanel.Controls.Add(addButton);
        footerPanel.SetContentPadding(0);
        footerPanel.Dock = DockStyle.Bottom;
        footerPanel.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        footerPanel.SetNormalImage(null);
        footerPanel.SetImageOffsetX(0);
        footerPanel.SetHoverAnimating(false);
        footerPanel.SetHoverAnimationInterval(700);
        footerPanel.Location = new Point(1, 266);
        footerPanel.Margin = new Padding(0);
        footerPanel.Name = "FooterPanel";
        footerPanel.SetShadowMode(ImageLayout3.Horizontal);
        footerPanel.Size = new Size(850, 18);
        footerPanel.SetSmoothingMode(SmoothingMode.AntiAlias);
        footerPanel.SetIconAlignment(ButtonBorderStyle.None);
        footerPanel.SetSecondaryText(string.Empty);
        footerPanel.SetTextColor(Color.Black);
        footerPanel.SetTextFont(new Font("Arial", 10f));
        footerPanel.TabIndex = 208;
        footerPanel.Tag = "DisabledWebContentProperties";
        footerPanel.SetShadowOffset(0);
        footerPanel.SetAnimating(false);
        footerPanel.SetAnimationInterval(700);
        footerPanel.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        footerPanel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        footerPanel.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        footerPanel.SetShadowBlur(0);
        footerPanel.SetBackTopColor(Color.WhiteSmoke);
        footerPanel.SetBackMidColor(Color.LightGray);
        footerPanel.SetShowBorder(true);
        switchSeparator.BackColor = Color.Transparent;
        switchSeparator.SetEndOffset(1);
        switchSeparator.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        switchSeparator.SetHighlightColor(Color.FromArgb(50, 255, 255, 255));
        switchSeparator.SetCompositingQuality(CompositingQuality.HighQuality);
        switchSeparator.Dock = DockStyle.Right;
        switchSeparator.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        switchSeparator.Location = new Point(815, 0);
        switchSeparator.Name = "SwitchSeparator";
        switchSeparator.SetOrientation(ImageLayout3.Vertical);
        switchSeparator.Size = new Size(5, 18);
        switchSeparator.SetSmoothingMode(SmoothingMode.AntiAlias);
        switchSeparator.TabIndex = 50;
        switchSeparator.TabStop = false;
        switchSeparator.SetStartOffset(1);
        switchSeparator.Visible = false;
        openButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        openButton.BackColor = Color.Transparent;
        openButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        openButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        openButton.SetHoverBorderWidth(0);
        openButton.SetTextPadding(5);
        openButton.SetBorderColor(Color.White);
        openButton.SetHoverBorderColor(Color.Silver);
        openButton.SetBorderWidth(1);
        openButton.SetGradientBottomColor(Color.Silver);
        openButton.SetHoverTopColor(Color.Gainsboro);
        openButton.SetAnimatePress(true);
        openButton.SetIsChecked(true);
        openButton.SetTooltipText(string.Empty);
        openButton.SetCompositingQuality(CompositingQuality.HighQuality);
        openButton.SetCornerRadius(3);
        openButton.Cursor = Cursors.Hand;
        openButton.SetGlowMode(ButtonState.Pressed);
        openButton.SetHoverImage(null);
        openButton.Dock = DockStyle.Right;
        openButton.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        openButton.SetTextHighlightColor(Color.AliceBlue);
        openButton.SetNormalImage((Bitmap)componentResourceManager.GetObject("OpenButton.Image"));
        openButton.SetImageOffsetX(2);
        openButton.SetPulsing(false);
        openButton.SetPulseInterval(200);
        openButton.Location = new Point(820, 0);
        openButton.Margin = new Padding(0);
        openButton.Name = "OpenButton";
        openButton.SetShadowMode(ImageLayout3.Horizontal);
        openButton.SetFocusState(ImageLayout2.Gradient);
        openButton.Size = new Size(30, 18);
        openButton.SetSmoothingMode(SmoothingMode.AntiAlias);
        openButton.SetIconAlignment(ButtonBorderStyle.None);
        openButton.SetSecondaryText(string.Empty);
        openButton.SetTextColor(Color.Black);
        openButton.SetTextFont(new Font("Arial", 10f));
        openButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        openButton.SetGlowRadius(0);
        openButton.TabIndex = 52;
        openButton.TabStop = false;
        openButton.Tag = "DisabledWebContentProperties";
        openButton.SetGlowSpacing(0);
        openButton.SetBlinking(false);
        openButton.SetBlinkInterval(700);
        openButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        openButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        openButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        openButton.SetTextShadowOffset(0);
        openButton.SetGradientTopColor(Color.WhiteSmoke);
        openButton.SetGradientMidColor(Color.LightGray);
        openButton.SetAnimateHover(true);
        openButton.SetAlternateTooltipText(string.Empty);
        openButton.SetPressedImage(null);
        openButton.Visible = false;
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.None;
        BackColor = Color.Silver;
        Controls.Add(gridView);
        Controls.Add(titlePanel);
        Controls.Add(footerPanel);
        Name = "Personnelliste";
        Padding = new Padding(1, 1, 0, 0);
        Size = new Size(851, 284);
        ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
        contextMenuStrip.ResumeLayout(performLayout: false);
        titlePanel.ResumeLayout(performLayout: false);
        footerPanel.ResumeLayout(performLayout: false);
        ResumeLayout(performLayout: false);
    }
}
