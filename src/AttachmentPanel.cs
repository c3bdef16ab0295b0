/*
 * A WinForms user control that lists the attachments stored for one record in a grid and lets the
 * user add, delete, open and export them. The grid is bound to a table session whose filter is
 * built from OwnerId, RecordId and Tag, so those and Connection must be set before RefreshGrid or
 * ReloadGrid first runs; that first call lazily runs InitializeGrid. Adding a file writes a
 * database row with its icon bitmap, type description and size, then compresses the file to a path
 * in the application temp folder named after the new row id; delete, open, export, purge and copy
 * all rebuild that same path from a row id. Which buttons are enabled or visible comes from six
 * ControlState objects, applied to the header buttons, to optional external controls and to the
 * context menu. Changes are reported through delegate fields that callers join with the Add and
 * Remove methods.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using CustomGrid;

public sealed class AttachmentPanel : UserControl
{
    /// <summary>
    /// Drag state for the cell mouse handlers: MouseMove sets these in turn, and MouseUp clears
    /// both.
    /// </summary>
    bool bMouseDown = false;
    bool bDragging = false;

    private Control m_ctrlAdd;
    private Control m_ctrlPreview;
    private Control m_ctrlDelete;
    private Control m_ctrlOpen;
    private Control m_ctrlExport;
    private Control m_ctrlClear;
    private bool m_isReadOnly;
    private bool m_isNewRecord;
    private bool m_isAllRecords;
    private ItemAddedHandler m_itemAdded;
    private ItemRemovedHandler m_itemRemoved;
    private EventHandler m_updated;
    private EventHandler m_deleted;
    private EventHandler m_refreshed;

    private IContainer components;
    private ContextMenuStrip contextMenu;
    private ToolStripMenuItem tsm_Insert;
    private ToolStripMenuItem tsm_Delete;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripMenuItem ctsm_Download;
    private ToolStripMenuItem ctsm_DownloadWith;
    private ToolStripMenuItem ctsm_Extra;
    private Panel pan_Side;
    private VerticalLabel lbl_Vertical;
    private Panel pan_SideSpacer;
    private FlashPanel pan_SideButtons;
    private GlowButton btn_SideExtra;
    private GlowButton btn_SideDelete;
    private GlowButton btn_SideSave;
    private GlowButton btn_SideOpen;
    private Panel pan_SideButtonSpacer;
    private GlowButton btn_SideAdd;
    private GradientPanel pan_Header;
    private ImageButton2 btn_Remove;
    private ImageButton2 btn_Insert;
    private ImageButton2 btn_Download;
    private ImageButton2 btn_DownloadWith;
    private ImageButton2 btn_Print;
    private GradientLabel lbl_Title;
    private ModDataGridView dgv_DocumentUploads;
    private ToolTip toolTip;
    private PictureBox pic_DefaultIcon;

    /// <summary>
    /// Holds the grid's query text and result tables; the grid is bound to its first table once
    /// InitializeGrid has run.
    /// </summary>
    private DatabaseHelper.TableSession m_Session = new DatabaseHelper.TableSession();
    /// <summary>
    /// Used only by the insert command in btn_Insert_Click; other queries go through the
    /// DatabaseHelper session and helpers.
    /// </summary>
    public SQLiteConnection Connection = new SQLiteConnection();
    /// <summary>
    /// OwnerId and RecordId start at -1. With RecordId still -1, Add stays disabled unless
    /// IsNewRecord is set.
    /// </summary>
    public int OwnerId = -1;
    public int RecordId = -1;

    /// <summary>
    /// Each state keeps an enabled and a visible flag. UpdateControlStates recomputes the enabled
    /// flags, while the visible flags are left as the caller set them.
    /// </summary>
    private Ctrls.Properties.ControlState _addState = new Ctrls.Properties.ControlState();
    private Ctrls.Properties.ControlState _previewState = new Ctrls.Properties.ControlState();
    private Ctrls.Properties.ControlState _deleteState = new Ctrls.Properties.ControlState();
    private Ctrls.Properties.ControlState _openState = new Ctrls.Properties.ControlState();
    private Ctrls.Properties.ControlState _exportState = new Ctrls.Properties.ControlState();
    private Ctrls.Properties.ControlState _clearState = new Ctrls.Properties.ControlState();

    /// <summary>
    /// Default display order of the grid's columns, used whenever ColumnNames holds an empty array.
    /// </summary>
    private static string[] DefaultColumnNames = new string[] { StringTable.GetText(-399878656), StringTable.GetText(-399829051), StringTable.GetText(-399878639), StringTable.GetText(-399878170) };

    private bool m_headerVisible = true;
    private string m_captionText = StringTable.GetText(-399829051);
    /// <summary>
    /// Starts as the same array reference as DefaultColumnNames, not a copy.
    /// </summary>
    private string[] m_columnNames = DefaultColumnNames;

    public AttachmentPanel()
    {
        InitializeComponent();
        SetStyle(ControlStyles.DoubleBuffer, true);
        SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        SetStyle(ControlStyles.UserPaint, true);
        SetStyle(ControlStyles.ResizeRedraw, true);
        // Tag is concatenated into the grid filter, the insert statement and the last-id lookup,
        // so it decides which rows this panel lists and writes.
        Tag = 1;
    }

    public Ctrls.Properties.ControlState AddState()
    {
        return _addState;
    }

    public void AddState(Ctrls.Properties.ControlState value)
    {
        _addState = value;
    }

    public Ctrls.Properties.ControlState PreviewState()
    {
        return _previewState;
    }

    public void PreviewState(Ctrls.Properties.ControlState value)
    {
        _previewState = value;
    }

    public Ctrls.Properties.ControlState DeleteState()
    {
        return _deleteState;
    }

    public void DeleteState(Ctrls.Properties.ControlState value)
    {
        _deleteState = value;
    }

    public Ctrls.Properties.ControlState OpenState()
    {
        return _openState;
    }

    public void OpenState(Ctrls.Properties.ControlState value)
    {
        _openState = value;
    }

    public Ctrls.Properties.ControlState ExportState()
    {
        return _exportState;
    }

    public void ExportState(Ctrls.Properties.ControlState value)
    {
        _exportState = value;
    }

    public Ctrls.Properties.ControlState ClearState()
    {
        return _clearState;
    }

    public void ClearState(Ctrls.Properties.ControlState value)
    {
        _clearState = value;
    }

    public Control AddButton()
    {
        return m_ctrlAdd;
    }

    /// <summary>
    /// Every call subscribes btn_Insert_Click again, so assigning the same control twice makes one
    /// click run the insert twice. Passing null stores null without unhooking the earlier control.
    /// </summary>
    public void AddButton(Control value)
    {
        m_ctrlAdd = value;
        if (value != null)
        {
            AddButton().Click += new EventHandler(btn_Insert_Click);
        }
    }

    public Control PreviewButton()
    {
        return m_ctrlPreview;
    }

    /// <summary>
    /// The stored control gets enabled and visible values from UpdateControlStates, but no click
    /// handler is attached here.
    /// </summary>
    public void PreviewButton(Control value)
    {
        m_ctrlPreview = value;
    }

    public Control DeleteButton()
    {
        return m_ctrlDelete;
    }

    public void DeleteButton(Control value)
    {
        m_ctrlDelete = value;
        if (value != null)
        {
            DeleteButton().Click += new EventHandler(btn_Remove_Click);
        }
    }

    public Control OpenButton()
    {
        return m_ctrlOpen;
    }

    public void OpenButton(Control value)
    {
        m_ctrlOpen = value;
        if (value != null)
        {
            OpenButton().Click += new EventHandler(btn_Download_Click);
        }
    }

    public Control ExportButton()
    {
        return m_ctrlExport;
    }

    public void ExportButton(Control value)
    {
        m_ctrlExport = value;
        if (value != null)
        {
            ExportButton().Click += new EventHandler(btn_DownloadWith_Click);
        }
    }

    public Control ClearButton()
    {
        return m_ctrlClear;
    }

    public void ClearButton(Control value)
    {
        m_ctrlClear = value;
    }

    public string TitleText()
    {
        return lbl_Title.Text;
    }

    public void TitleText(string value)
    {
        lbl_Title.Text = value;
    }

    public bool IsReadOnly()
    {
        return m_isReadOnly;
    }

    /// <summary>
    /// Hides the header and context-menu insert and delete entries. The insert and remove handlers
    /// also check m_isReadOnly, so those actions stay blocked even if an external button is still
    /// clickable.
    /// </summary>
    public void IsReadOnly(bool value)
    {
        m_isReadOnly = value;
        btn_Insert.Visible = !value;
        btn_Remove.Visible = !value;
        tsm_Insert.Visible = !value;
        tsm_Delete.Visible = !value;
        toolStripSeparator1.Visible = !value;
    }

    public bool IsNewRecord()
    {
        return m_isNewRecord;
    }

    public void IsNewRecord(bool value)
    {
        m_isNewRecord = value;
    }

    public bool IsAllRecords()
    {
        return m_isAllRecords;
    }

    public void IsAllRecords(bool value)
    {
        m_isAllRecords = value;
    }

    public bool HeaderVisible()
    {
        return m_headerVisible;
    }

    public void HeaderVisible(bool value)
    {
        m_headerVisible = value;
        pan_Header.Visible = value;
    }

    public string CaptionText()
    {
        return m_captionText;
    }

    public void CaptionText(string value)
    {
        m_captionText = value;
    }

    public string[] ColumnNames()
    {
        return m_columnNames;
    }

    /// <summary>
    /// An empty array makes the grid fall back to DefaultColumnNames. A null array would throw at
    /// the Length check in InitializeGrid and the VisibleChanged handler.
    /// </summary>
    public void ColumnNames(string[] value)
    {
        m_columnNames = value;
    }

    /// <summary>
    /// Reports the live grid row count; the matching setter ignores its value.
    /// </summary>
    public int RecordCount()
    {
        return GridRowCount();
    }

    public void RecordCount(int value)
    {
    }

    protected override void OnLoad(System.EventArgs e)
    {
        base.OnLoad(e);
        // Runs before any data is bound, so the grid has no rows and only Add can come out
        // enabled.
        UpdateControlStates();
    }

    protected override void OnResize(System.EventArgs e)
    {
        base.OnResize(e);
        ResizeColumns();
    }

    /// <summary>
    /// Derives enabled flags from the record and the grid, then pushes enabled and visible onto
    /// every control that mirrors each state.
    /// </summary>
    private void UpdateControlStates()
    {
        // Example: RecordId -1 with IsNewRecord false disables Add; RecordId 12, or IsNewRecord
        // true, enables it.
        if ((RecordId == -1) && !IsNewRecord())
        {
            AddState().SetEnabled(false);
        }
        else
        {
            AddState().SetEnabled(true);
        }

        // Preview, delete, open, export and clear all act on an existing row, so they are enabled
        // only while the grid has at least one row.
        if ((dgv_DocumentUploads.Rows.Count > 0))
        {
            PreviewState().SetEnabled(true);
            DeleteState().SetEnabled(true);
            OpenState().SetEnabled(true);
            ExportState().SetEnabled(true);
            ClearState().SetEnabled(true);
        }
        else
        {
            PreviewState().SetEnabled(false);
            DeleteState().SetEnabled(false);
            OpenState().SetEnabled(false);
            ExportState().SetEnabled(false);
            ClearState().SetEnabled(false);
        }

        if (AddButton() != null)
        {
            AddButton().Enabled = AddState().GetEnabled();
            AddButton().Visible = AddState().GetVisible();
        }
        if (PreviewButton() != null)
        {
            PreviewButton().Enabled = PreviewState().GetEnabled();
            PreviewButton().Visible = PreviewState().GetVisible();
        }
        if (DeleteButton() != null)
        {
            DeleteButton().Enabled = DeleteState().GetEnabled();
            DeleteButton().Visible = DeleteState().GetVisible();
        }
        if (OpenButton() != null)
        {
            OpenButton().Enabled = OpenState().GetEnabled();
            OpenButton().Visible = OpenState().GetVisible();
        }
        if (ExportButton() != null)
        {
            ExportButton().Enabled = ExportState().GetEnabled();
            ExportButton().Visible = ExportState().GetVisible();
        }
        btn_Insert.Enabled = AddState().GetEnabled();
        btn_Insert.Visible = AddState().GetVisible();
        btn_Remove.Enabled = DeleteState().GetEnabled();
        btn_Remove.Visible = DeleteState().GetVisible();
        btn_Download.Enabled = OpenState().GetEnabled();
        btn_Download.Visible = OpenState().GetVisible();
        btn_DownloadWith.Enabled = ExportState().GetEnabled();
        btn_DownloadWith.Visible = ExportState().GetVisible();
    }

    private void ResizeColumns()
    {
        // The named column lookups below need the results table and the columns that
        // InitializeGrid binds, so nothing is resized before that.
        if (!DesignMode && DatabaseHelper.ConnectionHolder.IsOpen() && m_Session.Results.Tables.Count > 0 && dgv_DocumentUploads.Columns.Count > 0)
        {
            // n is the width left after the fixed icon and size columns. Example: display width
            // 451 minus 30 and 80 gives n = 341. The first text column gets 341 / 3 * 2 = 226
            // (integer division), and the second gets the remainder, 451 - 226 - 30 - 80 = 115, so
            // rounding never leaves a gap.
            int n = (dgv_DocumentUploads.DisplayRectangle.Width - dgv_DocumentUploads.Columns[StringTable.GetText(-399878656)].Width - dgv_DocumentUploads.Columns[StringTable.GetText(-399878170)].Width);
            dgv_DocumentUploads.Columns[StringTable.GetText(-399829051)].Width = n / 3 * 2;
            dgv_DocumentUploads.Columns[StringTable.GetText(-399878639)].Width = dgv_DocumentUploads.DisplayRectangle.Width - dgv_DocumentUploads.Columns[StringTable.GetText(-399829051)].Width - dgv_DocumentUploads.Columns[StringTable.GetText(-399878656)].Width - dgv_DocumentUploads.Columns[StringTable.GetText(-399878170)].Width;
        }
    }

    public void ReloadGrid(int iSelectedId)
    {
        RefreshGrid(iSelectedId);
    }

    private void dgv_DocumentUploads_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
    {
        // Custom painting applies only to data rows (RowIndex 0 and up) while connected; header
        // cells use default painting.
        if (!(DesignMode) && DatabaseHelper.ConnectionHolder.IsOpen() && dgv_DocumentUploads.Visible && e.RowIndex >= 0)
        {
            e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

            int iID_Document = -1;
            // A DBNull id cell leaves iID_Document at -1, which is still passed to the image
            // lookup.
            if ((e.RowIndex >= 0) && (dgv_DocumentUploads.Rows[e.RowIndex].Cells[StringTable.GetText(-399807019)].Value != System.DBNull.Value))
            {
                iID_Document = Convert.ToInt32(dgv_DocumentUploads.Rows[e.RowIndex].Cells[StringTable.GetText(-399807019)].Value);
            }

            // For the icon column, the image is loaded from the database by row id on every paint
            // and stretched to the cell bounds. Setting Handled to true suppresses the grid's own
            // drawing of that cell, even when no image was found.
            if ((dgv_DocumentUploads.Columns[StringTable.GetText(-399878656)].Index == e.ColumnIndex) && e.RowIndex >= 0)
            {
                e.Handled = false;
                Image img_myImage = DatabaseHelper.SqlHelpers.GetImage(StringTable.GetText(-399784145), StringTable.GetText(-399878656), iID_Document);
                if (img_myImage != null)
                {
                    e.Graphics.DrawImage(img_myImage, e.CellBounds);
                }
                e.Handled = true;
            }
        }
    }

    private void dgv_DocumentUploads_VisibleChanged(object sender, EventArgs e)
    {
        // Reapplies column order and widths whenever the grid's visibility changes. RefreshGrid
        // hides and then shows the grid, so this runs twice per refresh.
        if (!(DesignMode) && DatabaseHelper.ConnectionHolder.IsOpen() && m_Session.HasResults())
        {
            if (ColumnNames().Length > 0)
            {
                DataGridHelper.ShowColumnsInOrder(dgv_DocumentUploads, ColumnNames());
            }
            else
            {
                DataGridHelper.ShowColumnsInOrder(dgv_DocumentUploads, DefaultColumnNames);
            }
            ResizeColumns();
        }
    }

    private void dgv_DocumentUploads_DoubleClick(object sender, EventArgs e)
    {
        // Double-clicking opens the selected attachment through the same path as the Open button,
        // including its Enabled guard.
        btn_Download_Click(sender, e);
    }

    private void dgv_DocumentUploads_MouseUp(object sender, DataGridViewCellMouseEventArgs e)
    {
        bMouseDown = false;
        bDragging = false;
    }

    private void dgv_DocumentUploads_MouseDown(object sender, DataGridViewCellMouseEventArgs e)
    {
        // States are refreshed on every cell mouse-down, so the context menu, which reads the
        // states when it opens, reflects the current rows.
        UpdateControlStates();
    }

    /// <summary>
    /// A drag starts on the third left-button move event: the first sets bMouseDown, the second
    /// sets bDragging, and the third calls DoDragDrop with a string that wraps the selected row id.
    /// bDragging is then cleared. bMouseDown stays set until MouseUp, so a later drag needs only
    /// two more move events.
    /// </summary>
    private void dgv_DocumentUploads_MouseMove(object sender, DataGridViewCellMouseEventArgs e)
    {
        if (e.Button == MouseButtons.Left && bDragging)
        {
            dgv_DocumentUploads.DoDragDrop(StringTable.GetText(-399862860) + SelectedRecordId().ToString() + StringTable.GetText(-399859010), DragDropEffects.Copy);
            bDragging = false;
        }
        else if (e.Button == MouseButtons.Left && bMouseDown && bDragging == false)
        {
            bDragging = true;
        }
        else if (e.Button == MouseButtons.Left && bMouseDown == false)
        {
            bMouseDown = true;
        }
    }

    public void InitializeGrid()
    {
        // Runs only while the session has no statement lines. Later calls do nothing, and filter
        // changes go through RefreshGrid's SetFilter instead.
        if (m_Session.Statements.Lines.Count == 0)
        {
            dgv_DocumentUploads.Visible = false;
            m_Session.Statements.Lines.Add(StringTable.GetText(-399862908));
            m_Session.Statements.Lines.Add(StringTable.GetText(-399863010));
            string[] sb_Query = new string[5];
            sb_Query[0] = StringTable.GetText(-399863584);
            sb_Query[1] = OwnerId.ToString();
            // When IsAllRecords is set and RecordId is -1, the record clause is dropped, so every
            // row for the owner and Tag is listed. Otherwise the clause is added with RecordId,
            // even if it is -1.
            sb_Query[2] = IsAllRecords() && RecordId == -1 ? string.Empty : StringTable.GetText(-399863586) + RecordId.ToString();
            sb_Query[3] = StringTable.GetText(-399863622);
            sb_Query[4] = Tag.ToString();
            m_Session.Statements.Lines.Add(string.Concat(sb_Query));
            m_Session.Open();
            dgv_DocumentUploads.DataSource = m_Session.Results.Tables[0];
            DataGridHelper.ApplyColumnFontAndHeaderStyle(dgv_DocumentUploads, new Font(StringTable.GetText(-399803699), 8f, FontStyle.Regular), true);
            dgv_DocumentUploads.Columns[StringTable.GetText(-399878656)].HeaderText = string.Empty;
            dgv_DocumentUploads.Columns[StringTable.GetText(-399878656)].Width = 30;
            dgv_DocumentUploads.Columns[StringTable.GetText(-399878170)].HeaderText = StringTable.GetText(-399863659);
            dgv_DocumentUploads.Columns[StringTable.GetText(-399878170)].Width = 80;
            dgv_DocumentUploads.Columns[StringTable.GetText(-399878170)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv_DocumentUploads.Columns[StringTable.GetText(-399829051)].HeaderText = StringTable.GetText(-399813926);
            // The two text columns start with equal halves of the free width. Example: (451 - 30 -
            // 80) / 2 = 170 each. ResizeColumns later changes this to a two-thirds and one-third
            // split.
            dgv_DocumentUploads.Columns[StringTable.GetText(-399829051)].Width = (dgv_DocumentUploads.DisplayRectangle.Width - dgv_DocumentUploads.Columns[StringTable.GetText(-399878656)].Width - dgv_DocumentUploads.Columns[StringTable.GetText(-399878170)].Width) / 2;
            dgv_DocumentUploads.Columns[StringTable.GetText(-399878639)].HeaderText = StringTable.GetText(-399863704);
            dgv_DocumentUploads.Columns[StringTable.GetText(-399878639)].Width = dgv_DocumentUploads.Columns[StringTable.GetText(-399829051)].Width;
            // Rows are sorted ascending by this column each time the grid is initialized.
            dgv_DocumentUploads.Sort(dgv_DocumentUploads.Columns[StringTable.GetText(-399878639)], ListSortDirection.Ascending);
            dgv_DocumentUploads.RowTemplate.Height = 30;
            if (ColumnNames().Length > 0)
            {
                DataGridHelper.ShowColumnsInOrder(dgv_DocumentUploads, ColumnNames());
            }
            else
            {
                DataGridHelper.ShowColumnsInOrder(dgv_DocumentUploads, DefaultColumnNames);
            }
            dgv_DocumentUploads.ShowCellToolTips = false;
            dgv_DocumentUploads.Visible = true;
        }
    }

    /// <summary>
    /// Initializes the grid on first use, then rebuilds the same filter as InitializeGrid from the
    /// current OwnerId, RecordId and Tag, reloads, and reselects the row whose id equals
    /// iSelectedId. Passing -1 is used after insert and delete.
    /// </summary>
    public void RefreshGrid(int iSelectedId)
    {
        if (!(DesignMode) && DatabaseHelper.ConnectionHolder.IsOpen())
        {
            if ((m_Session.Results.Tables.Count == 0))
            {
                InitializeGrid();
            }

            if ((m_Session.Results.Tables.Count > 0))
            {
                dgv_DocumentUploads.Visible = false;
                string[] sb_Query = new string[5];
                sb_Query[0] = StringTable.GetText(-399863584);
                sb_Query[1] = OwnerId.ToString();
                sb_Query[2] = IsAllRecords() && RecordId == -1 ? string.Empty : StringTable.GetText(-399863586) + RecordId.ToString();
                sb_Query[3] = StringTable.GetText(-399863622);
                sb_Query[4] = Tag.ToString();
                m_Session.SetFilter(string.Concat(sb_Query));
                m_Session.Reload();
                DataGridHelper.SelectRowByValue(dgv_DocumentUploads, iSelectedId);
                dgv_DocumentUploads.Visible = true;
            }
        }
        // These steps run even in design mode or with the connection closed, so Refreshed is
        // raised and button states are recomputed in every case.
        RaiseRefreshed(new EventArgs());
        UpdateControlStates();
        ResizeColumns();
    }

    public int SelectedRecordId()
    {
        return DataGridHelper.GetSelectedRowId(dgv_DocumentUploads);
    }

    /// <summary>
    /// Returns an empty string when no row is selected. Single selection is enforced, so only the
    /// first selected row is read.
    /// </summary>
    public string SelectedFileName()
    {
        string sFileName = string.Empty;
        if (dgv_DocumentUploads.SelectedRows.Count > 0)
        {
            sFileName = dgv_DocumentUploads.SelectedRows[0].Cells[StringTable.GetText(-399829051)].Value.ToString();
        }
        return sFileName;
    }

    /// <summary>
    /// Deletes the compressed file for each attachment row of the given owner and record, then
    /// deletes those rows in one statement. The row query runs first, because the file names are
    /// built from the row ids that the delete removes.
    /// </summary>
    public static void PurgeAttachment(int iRecordId, int iOwnerId)
    {
        DatabaseHelper.TableSession DBn = new DatabaseHelper.TableSession(StringTable.GetText(-399863683) + iOwnerId.ToString() + StringTable.GetText(-399863728) + iRecordId.ToString());
        DBn.Open();
        if (!DBn.IsEmpty())
        {
            // The do-while body runs at least once; the IsEmpty check above keeps it from reading
            // an empty result. It advances with MoveNext until IsLoaded reports true.
            do
            {
                FileUtilities.DeleteFile(AppPaths.GetTempPath() + StringTable.GetText(-399863748) + DBn.GetValue(StringTable.GetText(-399807019)).ToString() + StringTable.GetText(-399863759));
                DBn.MoveNext();
            } while (!DBn.IsLoaded);
        }
        DBn.Close();
        DBn.Dispose();
        DatabaseHelper.QueryRunner.Delete(StringTable.GetText(-399784145), StringTable.GetText(-399863800) + iOwnerId.ToString() + StringTable.GetText(-399863728) + iRecordId.ToString());
    }

    public int GridRowCount()
    {
        return dgv_DocumentUploads.RowCount;
    }

    /// <summary>
    /// For each attachment of the source record, gets a new id from UpdateAndGetId for the source
    /// row and points that row's record field at iNewRecordId. It then copies the source's
    /// compressed file to the name built from the new id, allowing overwrite.
    /// </summary>
    public static void CopyAttachment(int iRecordId, int iNewRecordId, int iOwnerId)
    {
        int iNewId = -1;
        DatabaseHelper.TableSession DBn = new DatabaseHelper.TableSession(StringTable.GetText(-399863683) + iOwnerId.ToString() + StringTable.GetText(-399859964) + iRecordId.ToString());
        DBn.Open();
        if (!DBn.IsEmpty())
        {
            do
            {
                iNewId = DatabaseHelper.DbQueries.UpdateAndGetId(StringTable.GetText(-399784145), Convert.ToInt32(DBn.GetValue(StringTable.GetText(-399807019))));
                DatabaseHelper.SqlHelpers.UpdateField(StringTable.GetText(-399784145), StringTable.GetText(-399824634), iNewId, iNewRecordId);
                FileUtilities.CopyFile(AppPaths.GetTempPath() + StringTable.GetText(-399863748) + DBn.GetValue(StringTable.GetText(-399807019)).ToString() + StringTable.GetText(-399863759), AppPaths.GetTempPath() + StringTable.GetText(-399863748) + iNewId.ToString() + StringTable.GetText(-399863759), true);
                DBn.MoveNext();
            } while (!DBn.IsLoaded);
        }
        DBn.Close();
        DBn.Dispose();
    }

    private void contextMenu_Opening(object sender, CancelEventArgs e)
    {
        // Menu items mirror the same ControlState objects as the header buttons, copied each time
        // the menu opens.
        tsm_Insert.Enabled = AddState().GetEnabled();
        tsm_Insert.Visible = AddState().GetVisible();
        tsm_Delete.Enabled = DeleteState().GetEnabled();
        tsm_Delete.Visible = DeleteState().GetVisible();
        ctsm_Download.Enabled = OpenState().GetEnabled();
        ctsm_Download.Visible = OpenState().GetVisible();
        ctsm_DownloadWith.Enabled = ExportState().GetEnabled();
        ctsm_DownloadWith.Visible = ExportState().GetVisible();
    }

    /// <summary>
    /// Insert flow: pick a file, work out its type description and display size, build a 32x32
    /// icon, insert the row with the icon as a binary parameter, look up the new row's id, and
    /// compress the file under that id. ItemAdded is raised even when the dialog is cancelled.
    /// </summary>
    private void btn_Insert_Click(object sender, EventArgs e)
    {
        if (!m_isReadOnly)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = StringTable.GetText(-399863789);
            ofd.Filter = StringTable.GetText(-399775806);
            ofd.FileName = StringTable.GetText(-399783502);
            ofd.FilterIndex = 1;
            ofd.RestoreDirectory = true;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                string fileName = Path.GetFileName(ofd.FileName);
                string value = StringTable.GetText(-399863347);
                string str5 = StringTable.GetText(-399810382);
                FileInfo info = new FileInfo(ofd.FileName);

                if (info != null)
                {
                    string extension = info.Extension;
                    if (extension != null)
                    {
                        // The type description is the default value of the ProgID key named by the
                        // extension's default value. If either key or value is missing, the
                        // string-table default in value is kept.
                        RegistryKey subKey = Registry.ClassesRoot.OpenSubKey(extension);
                        if ((subKey != null) && (subKey.GetValue(string.Empty) != null))
                        {
                            string str7 = subKey.GetValue(string.Empty).ToString();
                            if (str7 != null && str7 != string.Empty)
                            {
                                subKey = Registry.ClassesRoot.OpenSubKey(str7);
                                if ((subKey != null) && (subKey.GetValue(string.Empty) != null))
                                {
                                    value = subKey.GetValue(string.Empty).ToString();
                                }
                            }
                        }
                    }

                    string format = string.Empty;
                    // Size picks a format and scale. Under 1024 bytes, the byte count is used
                    // unchanged. Example: 2048 bytes gives 2048 / 1024 = 2, below 1000, so 2 is
                    // used with the second format. 2,000,000 bytes gives 1953.125, which is 1000
                    // or more, so the third format is used, and num is still divided only once.
                    float num = info.Length;
                    if (num < 1024f)
                    {
                        format = StringTable.GetText(-399863357);
                    }
                    else if ((num / 1024f) < 1000f)
                    {
                        format = StringTable.GetText(-399863344);
                        num /= 1024f;
                    }
                    else if ((num / 1024f) >= 1000f)
                    {
                        format = StringTable.GetText(-399863386);
                        num /= 1024f;
                    }
                    str5 = num.ToString(format);
                }
                // Falls back to the hidden picture box's image when the shell returns no
                // associated icon.
                Image icon = pic_DefaultIcon.Image;
                Icon icon1 = Icon.ExtractAssociatedIcon(ofd.FileName);
                if (icon1 != null)
                {
                    icon = ImageLayoutHelper.ResizeImage(Color.White, 32, 32, string.Empty, icon1.ToBitmap());
                }
                // ReloadGrid in finally refreshes the grid even if the insert, lookup or
                // compression throws. The exception then propagates, so RaiseUpdated is skipped.
                try
                {
                    MemoryStream stream1 = new MemoryStream();
                    icon.Save(stream1, ImageFormat.Bmp);
                    byte[] byteArr = stream1.GetBuffer();
                    string[] sInsert = new string[13];
                    sInsert[0] = StringTable.GetText(-399863369);
                    sInsert[1] = StringHelper.EscapeQuotes(fileName);
                    sInsert[2] = StringTable.GetText(-399863489);
                    sInsert[3] = StringHelper.EscapeQuotes(value);
                    sInsert[4] = StringTable.GetText(-399863489);
                    sInsert[5] = str5;
                    sInsert[6] = StringTable.GetText(-399860607);
                    sInsert[7] = Tag.ToString();
                    sInsert[8] = StringTable.GetText(-399814656);
                    sInsert[9] = RecordId.ToString();
                    sInsert[10] = StringTable.GetText(-399814656);
                    sInsert[11] = OwnerId.ToString();
                    sInsert[12] = StringTable.GetText(-399804914);
                    SQLiteCommand cmd = new SQLiteCommand(string.Concat(sInsert), Connection);
                    // The icon bytes are bound as a binary parameter named after the icon column;
                    // file name and type text are quote-escaped into the statement instead.
                    cmd.Parameters.Add(new SQLiteParameter(StringTable.GetText(-399878656), DbType.Binary, byteArr.Length, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), null, DataRowVersion.Current, byteArr));
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                    string[] sWhere = new string[6];
                    sWhere[0] = StringTable.GetText(-399787285);
                    sWhere[1] = OwnerId.ToString();
                    sWhere[2] = StringTable.GetText(-399859964);
                    sWhere[3] = RecordId.ToString();
                    sWhere[4] = StringTable.GetText(-399863504);
                    sWhere[5] = Tag.ToString();
                    // The new row's id is found by querying the last id matching owner, record and
                    // Tag. The insert must finish first, because this id names the compressed
                    // file.
                    int rowAffected = DatabaseHelper.QueryRunner.GetLastId(StringTable.GetText(-399784145), string.Concat(sWhere));
                    ZipHelper.CompressFile(ofd.FileName, AppPaths.GetTempPath() + StringTable.GetText(-399863748) + rowAffected.ToString() + StringTable.GetText(-399863759), 5, true);
                }
                finally
                {
                    ReloadGrid(-1);
                }
                RaiseUpdated(new EventArgs());
            }
            ofd.Dispose();
            RaiseItemAdded(e);
        }
    }

    private void btn_Remove_Click(object sender, EventArgs e)
    {
        if (!m_isReadOnly)
        {
            // Nothing is deleted unless the user answers Yes; ItemRemoved is raised either way.
            if (MessageBox.Show(StringTable.GetText(-399863552), StringTable.GetText(-399807172), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DatabaseHelper.QueryRunner.Delete(StringTable.GetText(-399784145), SelectedRecordId());
                // The file path is built after the row delete but before ReloadGrid, while the
                // grid still holds the selected row and its id.
                string sFile = AppPaths.GetTempPath() + StringTable.GetText(-399863748) + SelectedRecordId().ToString() + StringTable.GetText(-399863759);
                if (File.Exists(sFile))
                {
                    File.Delete(sFile);
                }
                ReloadGrid(-1);
                RaiseDeleted(new EventArgs());
            }
            RaiseItemRemoved(e);
        }
    }

    private void btn_Download_Click(object sender, EventArgs e)
    {
        // Checks the header Open button's Enabled flag, so the context menu, double-click and
        // external Open control all do nothing when the grid has no rows.
        if (btn_Download.Enabled)
        {
            // The attachment is extracted under its stored file name into the system temp folder.
            // Any earlier copy is made writable and deleted first, and the new copy is marked
            // read-only.
            string sTempFile = Path.GetTempPath() + SelectedFileName();
            Process proc;
            try
            {
                if (sTempFile != string.Empty)
                {
                    if (File.Exists(sTempFile))
                    {
                        File.SetAttributes(sTempFile, FileAttributes.Normal);
                        File.Delete(sTempFile);
                    }
                    ZipHelper.ExtractToFile(AppPaths.GetTempPath() + StringTable.GetText(-399863748) + SelectedRecordId().ToString() + StringTable.GetText(-399863759), sTempFile, true);
                    if (File.Exists(sTempFile))
                    {
                        File.SetAttributes(sTempFile, FileAttributes.ReadOnly);
                    }
                }
            }
            catch (Exception)
            {
            }
            try
            {
                if (File.Exists(sTempFile))
                {
                    // The file is opened with its shell-associated program.
                    proc = Process.Start(new ProcessStartInfo(sTempFile));
                    if (proc != null)
                    {
                        // The opened program runs on its own; only the process handle is released.
                        proc.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, StringTable.GetText(-399862027), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }

    private void btn_DownloadWith_Click(object sender, EventArgs e)
    {
        string sFileName = SelectedFileName();
        // The save dialog starts in the user's Personal folder with the stored file name. An empty
        // result skips extraction.
        sFileName = DialogHelper3.ShowSaveFileDialog(StringTable.GetText(-399862099), StringTable.GetText(-399862093), Environment.GetFolderPath(Environment.SpecialFolder.Personal), sFileName);
        if (sFileName != string.Empty)
        {
            ZipHelper.ExtractToFile(AppPaths.GetTempPath() + StringTable.GetText(-399863748) + SelectedRecordId().ToString() + StringTable.GetText(-399863759), sFileName, true);
        }
    }

    /// <summary>
    /// Each event uses the same pattern: Add and Remove combine or remove a delegate on a private
    /// field, and Raise invokes it only when at least one handler is attached.
    /// </summary>
    public void AddItemAdded(ItemAddedHandler handler)
    {
        m_itemAdded = (ItemAddedHandler)Delegate.Combine(m_itemAdded, handler);
    }

    public void RemoveItemAdded(ItemAddedHandler handler)
    {
        m_itemAdded = (ItemAddedHandler)Delegate.Remove(m_itemAdded, handler);
    }

    protected void RaiseItemAdded(EventArgs e)
    {
        if (m_itemAdded != null)
        {
            m_itemAdded(this, e);
        }
    }

    public void AddItemRemoved(ItemRemovedHandler handler)
    {
        m_itemRemoved = (ItemRemovedHandler)Delegate.Combine(m_itemRemoved, handler);
    }

    public void RemoveItemRemoved(ItemRemovedHandler handler)
    {
        m_itemRemoved = (ItemRemovedHandler)Delegate.Remove(m_itemRemoved, handler);
    }

    protected void RaiseItemRemoved(EventArgs e)
    {
        if (m_itemRemoved != null)
        {
            m_itemRemoved(this, e);
        }
    }

    public void AddUpdated(EventHandler handler)
    {
        m_updated = (EventHandler)Delegate.Combine(m_updated, handler);
    }

    public void RemoveUpdated(EventHandler handler)
    {
        m_updated = (EventHandler)Delegate.Remove(m_updated, handler);
    }

    protected void RaiseUpdated(EventArgs e)
    {
        if (m_updated != null)
        {
            m_updated(this, e);
        }
    }

    public void AddDeleted(EventHandler handler)
    {
        m_deleted = (EventHandler)Delegate.Combine(m_deleted, handler);
    }

    public void RemoveDeleted(EventHandler handler)
    {
        m_deleted = (EventHandler)Delegate.Remove(m_deleted, handler);
    }

    protected void RaiseDeleted(EventArgs e)
    {
        if (m_deleted != null)
        {
            m_deleted(this, e);
        }
    }

    public void AddRefreshed(EventHandler handler)
    {
        m_refreshed = (EventHandler)Delegate.Combine(m_refreshed, handler);
    }

    public void RemoveRefreshed(EventHandler handler)
    {
        m_refreshed = (EventHandler)Delegate.Remove(m_refreshed, handler);
    }

    protected void RaiseRefreshed(EventArgs e)
    {
        if (m_refreshed != null)
        {
            m_refreshed(this, e);
        }
    }

    /// <summary>
    /// Only the designer container is disposed here; it owns the context menu and tooltip.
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
    /// Builds the layout: the header panel holds the insert, remove, open, export and hidden print
    /// buttons around the title. The grid is read-only, allows only single full-row selection and
    /// uses the context menu. The side button panel, vertical label and default-icon picture box
    /// are created hidden. Header, side and menu items all route to the same four click handlers.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(AttachmentPanel));
        DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
        contextMenu = new ContextMenuStrip(components);
        tsm_Insert = new ToolStripMenuItem();
        tsm_Delete = new ToolStripMenuItem();
        ctsm_Download = new ToolStripMenuItem();
        toolStripSeparator1 = new ToolStripSeparator();
        ctsm_DownloadWith = new ToolStripMenuItem();
        ctsm_Extra = new ToolStripMenuItem();
        pan_Side = new Panel();
        pan_SideButtons = new FlashPanel();
        btn_SideExtra = new GlowButton();
        btn_SideSave = new GlowButton();
        btn_SideOpen = new GlowButton();
        pan_SideButtonSpacer = new Panel();
        btn_SideDelete = new GlowButton();
        btn_SideAdd = new GlowButton();
        pan_SideSpacer = new Panel();
        toolTip = new ToolTip(components);
        btn_Remove = new ImageButton2();
        btn_Insert = new ImageButton2();
        btn_Download = new ImageButton2();
        btn_DownloadWith = new ImageButton2();
        btn_Print = new ImageButton2();
        pic_DefaultIcon = new PictureBox();
        dgv_DocumentUploads = new ModDataGridView();
        lbl_Vertical = new VerticalLabel();
        pan_Header = new GradientPanel();
        lbl_Title = new GradientLabel();
        contextMenu.SuspendLayout();
        pan_Side.SuspendLayout();
        pan_SideButtons.SuspendLayout();
        ((ISupportInitialize)pic_DefaultIcon).BeginInit();
        ((ISupportInitialize)dgv_DocumentUploads).BeginInit();
        pan_Header.SuspendLayout();
        SuspendLayout();
        //
        // contextMenu
        //
        contextMenu.Items.AddRange(new ToolStripItem[] { tsm_Insert, tsm_Delete, toolStripSeparator1, ctsm_Download, ctsm_DownloadWith, ctsm_Extra });
        contextMenu.Name = StringTable.GetText(-399805923);
        contextMenu.Size = new Size(170, 120);
        contextMenu.Opening += new CancelEventHandler(contextMenu_Opening);
        //
        // tsm_Insert
        //
        tsm_Insert.Image = (Image)resources.GetObject(StringTable.GetText(-399875432));
        tsm_Insert.ImageTransparentColor = Color.Transparent;
        tsm_Insert.Name = StringTable.GetText(-399875481);
        tsm_Insert.Size = new Size(169, 22);
        tsm_Insert.Text = StringTable.GetText(-399808671);
        tsm_Insert.Click += new EventHandler(btn_Insert_Click);
        //
        // tsm_Delete
        //
        tsm_Delete.Image = (Image)resources.GetObject(StringTable.GetText(-399875502));
        tsm_Delete.ImageTransparentColor = Color.Transparent;
        tsm_Delete.Name = StringTable.GetText(-399875526);
        tsm_Delete.Size = new Size(169, 22);
        tsm_Delete.Text = StringTable.GetText(-399860240);
        tsm_Delete.Click += new EventHandler(btn_Remove_Click);
        //
        // ctsm_Download
        //
        ctsm_Download.Image = (Image)resources.GetObject(StringTable.GetText(-399862144));
        ctsm_Download.ImageTransparentColor = Color.Transparent;
        ctsm_Download.Name = StringTable.GetText(-399862165);
        ctsm_Download.Size = new Size(169, 22);
        ctsm_Download.Text = StringTable.GetText(-399862156);
        ctsm_Download.Click += new EventHandler(btn_Download_Click);
        //
        // toolStripSeparator1
        //
        toolStripSeparator1.Name = StringTable.GetText(-399862204);
        toolStripSeparator1.Size = new Size(166, 6);
        //
        // ctsm_DownloadWith
        //
        ctsm_DownloadWith.Image = (Image)resources.GetObject(StringTable.GetText(-399862226));
        ctsm_DownloadWith.ImageTransparentColor = Color.Transparent;
        ctsm_DownloadWith.Name = StringTable.GetText(-399862220);
        ctsm_DownloadWith.Size = new Size(169, 22);
        ctsm_DownloadWith.Text = StringTable.GetText(-399805547);
        ctsm_DownloadWith.Click += new EventHandler(btn_DownloadWith_Click);
        //
        // ctsm_Extra
        //
        ctsm_Extra.Image = (Image)resources.GetObject(StringTable.GetText(-399880625));
        ctsm_Extra.ImageTransparentColor = Color.Transparent;
        ctsm_Extra.Name = StringTable.GetText(-399880620);
        ctsm_Extra.Size = new Size(169, 22);
        ctsm_Extra.Text = StringTable.GetText(-399805686);
        ctsm_Extra.Visible = false;
        //
        // pan_Side
        //
        pan_Side.Controls.Add(pan_SideButtons);
        pan_Side.Dock = DockStyle.Right;
        pan_Side.Location = new Point(475, 22);
        pan_Side.Name = StringTable.GetText(-399807474);
        pan_Side.Size = new Size(25, 278);
        pan_Side.TabIndex = 3;
        pan_Side.Visible = false;
        //
        // pan_SideButtons
        //
        pan_SideButtons.SetButtonStyle(ButtonStyle.MiddleCenter);
        pan_SideButtons.SetPanelState(FlashPanel.PanelState.Dessin);
        pan_SideButtons.BackColor = Color.Silver;
        pan_SideButtons.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        pan_SideButtons.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        pan_SideButtons.SetHoverBorderWidth(0);
        pan_SideButtons.SetTextPadding(5);
        pan_SideButtons.SetBorderColor(Color.FromArgb(218, 242, 252));
        pan_SideButtons.SetHoverBorderColor(Color.FromArgb(218, 242, 252));
        pan_SideButtons.SetBorderWidth(0);
        pan_SideButtons.SetBackBottomColor(Color.Silver);
        pan_SideButtons.SetHoverTopColor(Color.Gainsboro);
        pan_SideButtons.SetShowShadow(true);
        pan_SideButtons.SetCompositingQuality(CompositingQuality.HighQuality);
        pan_SideButtons.Controls.Add(btn_SideExtra);
        pan_SideButtons.Controls.Add(btn_SideSave);
        pan_SideButtons.Controls.Add(btn_SideOpen);
        pan_SideButtons.Controls.Add(pan_SideButtonSpacer);
        pan_SideButtons.Controls.Add(btn_SideDelete);
        pan_SideButtons.Controls.Add(btn_SideAdd);
        pan_SideButtons.SetContentPadding(0);
        pan_SideButtons.Dock = DockStyle.Fill;
        pan_SideButtons.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        pan_SideButtons.SetNormalImage(null);
        pan_SideButtons.SetImageOffsetX(0);
        pan_SideButtons.SetHoverAnimating(false);
        pan_SideButtons.SetHoverAnimationInterval(700);
        pan_SideButtons.Location = new Point(0, 0);
        pan_SideButtons.Name = StringTable.GetText(-399781345);
        pan_SideButtons.SetShadowMode(ImageLayout3.Horizontal);
        pan_SideButtons.Size = new Size(25, 278);
        pan_SideButtons.SetSmoothingMode(SmoothingMode.AntiAlias);
        pan_SideButtons.SetIconAlignment(ButtonBorderStyle.None);
        pan_SideButtons.SetSecondaryText(string.Empty);
        pan_SideButtons.SetTextColor(Color.Black);
        pan_SideButtons.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
        pan_SideButtons.TabIndex = 45;
        pan_SideButtons.SetShadowOffset(0);
        pan_SideButtons.SetAnimating(false);
        pan_SideButtons.SetAnimationInterval(700);
        pan_SideButtons.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        pan_SideButtons.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        pan_SideButtons.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        pan_SideButtons.SetShadowBlur(0);
        pan_SideButtons.SetBackTopColor(Color.WhiteSmoke);
        pan_SideButtons.SetBackMidColor(Color.LightGray);
        pan_SideButtons.SetShowBorder(true);
        pan_SideButtons.Visible = false;
        //
        // btn_SideExtra
        //
        btn_SideExtra.SetButtonStyle(ButtonStyle.MiddleCenter);
        btn_SideExtra.SetToggleMode(GlowButton.ToggleMode.None);
        btn_SideExtra.BackColor = Color.Transparent;
        btn_SideExtra.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        btn_SideExtra.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        btn_SideExtra.SetHoverBorderWidth(1);
        btn_SideExtra.SetTextPadding(5);
        btn_SideExtra.SetBorderColor(Color.FromArgb(238, 252, 252));
        btn_SideExtra.SetHoverBorderColor(Color.FromArgb(179, 192, 250));
        btn_SideExtra.SetBorderWidth(1);
        btn_SideExtra.SetGradientBottomColor(Color.FromArgb(229, 232, 250));
        btn_SideExtra.SetHoverTopColor(Color.FromArgb(199, 212, 250));
        btn_SideExtra.SetAnimatePress(true);
        btn_SideExtra.SetIsChecked(true);
        btn_SideExtra.SetTooltipText(string.Empty);
        btn_SideExtra.SetCompositingQuality(CompositingQuality.HighQuality);
        btn_SideExtra.SetCornerRadius(0);
        btn_SideExtra.SetGlowMode(ButtonState.Pressed);
        btn_SideExtra.SetHoverImage(null);
        btn_SideExtra.Dock = DockStyle.Top;
        btn_SideExtra.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        btn_SideExtra.SetTextHighlightColor(Color.FromArgb(255, 255, 220));
        btn_SideExtra.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399862268)));
        btn_SideExtra.SetImageOffsetX(0);
        btn_SideExtra.SetPulsing(false);
        btn_SideExtra.SetPulseInterval(700);
        btn_SideExtra.Location = new Point(0, 130);
        btn_SideExtra.Name = StringTable.GetText(-399861783);
        btn_SideExtra.SetShadowMode(ImageLayout3.Horizontal);
        btn_SideExtra.SetFocusState(ImageLayout2.GradientAndGlow);
        btn_SideExtra.Size = new Size(25, 30);
        btn_SideExtra.SetSmoothingMode(SmoothingMode.AntiAlias);
        btn_SideExtra.SetIconAlignment(ButtonBorderStyle.None);
        btn_SideExtra.SetSecondaryText(string.Empty);
        btn_SideExtra.SetTextColor(Color.Black);
        btn_SideExtra.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
        btn_SideExtra.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        btn_SideExtra.SetGlowRadius(0);
        btn_SideExtra.TabIndex = 38;
        btn_SideExtra.TabStop = false;
        btn_SideExtra.SetGlowSpacing(0);
        btn_SideExtra.SetBlinking(false);
        btn_SideExtra.SetBlinkInterval(700);
        btn_SideExtra.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        btn_SideExtra.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        btn_SideExtra.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        btn_SideExtra.SetTextShadowOffset(0);
        btn_SideExtra.SetGradientTopColor(Color.FromArgb(242, 247, 250));
        btn_SideExtra.SetGradientMidColor(Color.FromArgb(229, 242, 250));
        btn_SideExtra.SetAnimateHover(true);
        btn_SideExtra.SetAlternateTooltipText(string.Empty);
        btn_SideExtra.SetPressedImage(null);
        //
        // btn_SideSave
        //
        btn_SideSave.SetButtonStyle(ButtonStyle.MiddleCenter);
        btn_SideSave.SetToggleMode(GlowButton.ToggleMode.None);
        btn_SideSave.BackColor = Color.Transparent;
        btn_SideSave.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        btn_SideSave.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        btn_SideSave.SetHoverBorderWidth(1);
        btn_SideSave.SetTextPadding(5);
        btn_SideSave.SetBorderColor(Color.FromArgb(238, 252, 252));
        btn_SideSave.SetHoverBorderColor(Color.FromArgb(179, 192, 250));
        btn_SideSave.SetBorderWidth(1);
        btn_SideSave.SetGradientBottomColor(Color.FromArgb(229, 232, 250));
        btn_SideSave.SetHoverTopColor(Color.FromArgb(199, 212, 250));
        btn_SideSave.SetAnimatePress(true);
        btn_SideSave.SetIsChecked(true);
        btn_SideSave.SetTooltipText(string.Empty);
        btn_SideSave.SetCompositingQuality(CompositingQuality.HighQuality);
        btn_SideSave.SetCornerRadius(0);
        btn_SideSave.SetGlowMode(ButtonState.Pressed);
        btn_SideSave.SetHoverImage(null);
        btn_SideSave.Dock = DockStyle.Top;
        btn_SideSave.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        btn_SideSave.SetTextHighlightColor(Color.FromArgb(255, 255, 220));
        btn_SideSave.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399861772)));
        btn_SideSave.SetImageOffsetX(0);
        btn_SideSave.SetPulsing(false);
        btn_SideSave.SetPulseInterval(700);
        btn_SideSave.Location = new Point(0, 100);
        btn_SideSave.Name = StringTable.GetText(-399861794);
        btn_SideSave.SetShadowMode(ImageLayout3.Horizontal);
        btn_SideSave.SetFocusState(ImageLayout2.GradientAndGlow);
        btn_SideSave.Size = new Size(25, 30);
        btn_SideSave.SetSmoothingMode(SmoothingMode.AntiAlias);
        btn_SideSave.SetIconAlignment(ButtonBorderStyle.None);
        btn_SideSave.SetSecondaryText(string.Empty);
        btn_SideSave.SetTextColor(Color.Black);
        btn_SideSave.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
        btn_SideSave.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        btn_SideSave.SetGlowRadius(0);
        btn_SideSave.TabIndex = 36;
        btn_SideSave.TabStop = false;
        btn_SideSave.SetGlowSpacing(0);
        btn_SideSave.SetBlinking(false);
        btn_SideSave.SetBlinkInterval(700);
        btn_SideSave.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        btn_SideSave.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        btn_SideSave.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        btn_SideSave.SetTextShadowOffset(0);
        btn_SideSave.SetGradientTopColor(Color.FromArgb(242, 247, 250));
        btn_SideSave.SetGradientMidColor(Color.FromArgb(229, 242, 250));
        btn_SideSave.SetAnimateHover(true);
        btn_SideSave.SetAlternateTooltipText(string.Empty);
        btn_SideSave.SetPressedImage(null);
        btn_SideSave.Click += new EventHandler(btn_DownloadWith_Click);
        //
        // btn_SideOpen
        //
        btn_SideOpen.SetButtonStyle(ButtonStyle.MiddleCenter);
        btn_SideOpen.SetToggleMode(GlowButton.ToggleMode.None);
        btn_SideOpen.BackColor = Color.Transparent;
        btn_SideOpen.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        btn_SideOpen.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        btn_SideOpen.SetHoverBorderWidth(1);
        btn_SideOpen.SetTextPadding(5);
        btn_SideOpen.SetBorderColor(Color.FromArgb(238, 252, 252));
        btn_SideOpen.SetHoverBorderColor(Color.FromArgb(179, 192, 250));
        btn_SideOpen.SetBorderWidth(1);
        btn_SideOpen.SetGradientBottomColor(Color.FromArgb(229, 232, 250));
        btn_SideOpen.SetHoverTopColor(Color.FromArgb(199, 212, 250));
        btn_SideOpen.SetAnimatePress(true);
        btn_SideOpen.SetIsChecked(true);
        btn_SideOpen.SetTooltipText(string.Empty);
        btn_SideOpen.SetCompositingQuality(CompositingQuality.HighQuality);
        btn_SideOpen.SetCornerRadius(0);
        btn_SideOpen.SetGlowMode(ButtonState.Pressed);
        btn_SideOpen.SetHoverImage(null);
        btn_SideOpen.Dock = DockStyle.Top;
        btn_SideOpen.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        btn_SideOpen.SetTextHighlightColor(Color.FromArgb(255, 255, 220));
        btn_SideOpen.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399861846)));
        btn_SideOpen.SetImageOffsetX(0);
        btn_SideOpen.SetPulsing(false);
        btn_SideOpen.SetPulseInterval(700);
        btn_SideOpen.Location = new Point(0, 70);
        btn_SideOpen.Name = StringTable.GetText(-399861875);
        btn_SideOpen.SetShadowMode(ImageLayout3.Horizontal);
        btn_SideOpen.SetFocusState(ImageLayout2.GradientAndGlow);
        btn_SideOpen.Size = new Size(25, 30);
        btn_SideOpen.SetSmoothingMode(SmoothingMode.AntiAlias);
        btn_SideOpen.SetIconAlignment(ButtonBorderStyle.None);
        btn_SideOpen.SetSecondaryText(string.Empty);
        btn_SideOpen.SetTextColor(Color.Black);
        btn_SideOpen.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
        btn_SideOpen.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        btn_SideOpen.SetGlowRadius(0);
        btn_SideOpen.TabIndex = 39;
        btn_SideOpen.TabStop = false;
        btn_SideOpen.SetGlowSpacing(0);
        btn_SideOpen.SetBlinking(false);
        btn_SideOpen.SetBlinkInterval(700);
        btn_SideOpen.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        btn_SideOpen.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        btn_SideOpen.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        btn_SideOpen.SetTextShadowOffset(0);
        btn_SideOpen.SetGradientTopColor(Color.FromArgb(242, 247, 250));
        btn_SideOpen.SetGradientMidColor(Color.FromArgb(229, 242, 250));
        btn_SideOpen.SetAnimateHover(true);
        btn_SideOpen.SetAlternateTooltipText(string.Empty);
        btn_SideOpen.SetPressedImage(null);
        btn_SideOpen.Click += new EventHandler(btn_Download_Click);
        //
        // pan_SideButtonSpacer
        //
        pan_SideButtonSpacer.BackColor = Color.Transparent;
        pan_SideButtonSpacer.Dock = DockStyle.Top;
        pan_SideButtonSpacer.Location = new Point(0, 60);
        pan_SideButtonSpacer.Name = StringTable.GetText(-399808179);
        pan_SideButtonSpacer.Size = new Size(25, 10);
        pan_SideButtonSpacer.TabIndex = 40;
        //
        // btn_SideDelete
        //
        btn_SideDelete.SetButtonStyle(ButtonStyle.MiddleCenter);
        btn_SideDelete.SetToggleMode(GlowButton.ToggleMode.None);
        btn_SideDelete.BackColor = Color.Transparent;
        btn_SideDelete.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        btn_SideDelete.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        btn_SideDelete.SetHoverBorderWidth(1);
        btn_SideDelete.SetTextPadding(5);
        btn_SideDelete.SetBorderColor(Color.FromArgb(238, 252, 252));
        btn_SideDelete.SetHoverBorderColor(Color.FromArgb(179, 192, 250));
        btn_SideDelete.SetBorderWidth(1);
        btn_SideDelete.SetGradientBottomColor(Color.FromArgb(229, 232, 250));
        btn_SideDelete.SetHoverTopColor(Color.FromArgb(199, 212, 250));
        btn_SideDelete.SetAnimatePress(true);
        btn_SideDelete.SetIsChecked(true);
        btn_SideDelete.SetTooltipText(string.Empty);
        btn_SideDelete.SetCompositingQuality(CompositingQuality.HighQuality);
        btn_SideDelete.SetCornerRadius(0);
        btn_SideDelete.SetGlowMode(ButtonState.Pressed);
        btn_SideDelete.SetHoverImage(null);
        btn_SideDelete.Dock = DockStyle.Top;
        btn_SideDelete.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        btn_SideDelete.SetTextHighlightColor(Color.FromArgb(255, 255, 220));
        btn_SideDelete.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399861858)));
        btn_SideDelete.SetImageOffsetX(0);
        btn_SideDelete.SetPulsing(false);
        btn_SideDelete.SetPulseInterval(700);
        btn_SideDelete.Location = new Point(0, 30);
        btn_SideDelete.Name = StringTable.GetText(-399861918);
        btn_SideDelete.SetShadowMode(ImageLayout3.Horizontal);
        btn_SideDelete.SetFocusState(ImageLayout2.GradientAndGlow);
        btn_SideDelete.Size = new Size(25, 30);
        btn_SideDelete.SetSmoothingMode(SmoothingMode.AntiAlias);
        btn_SideDelete.SetIconAlignment(ButtonBorderStyle.None);
        btn_SideDelete.SetSecondaryText(string.Empty);
        btn_SideDelete.SetTextColor(Color.Black);
        btn_SideDelete.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
        btn_SideDelete.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        btn_SideDelete.SetGlowRadius(0);
        btn_SideDelete.TabIndex = 37;
        btn_SideDelete.TabStop = false;
        btn_SideDelete.SetGlowSpacing(0);
        btn_SideDelete.SetBlinking(false);
        btn_SideDelete.SetBlinkInterval(700);
        btn_SideDelete.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        btn_SideDelete.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        btn_SideDelete.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        btn_SideDelete.SetTextShadowOffset(0);
        btn_SideDelete.SetGradientTopColor(Color.FromArgb(242, 247, 250));
        btn_SideDelete.SetGradientMidColor(Color.FromArgb(229, 242, 250));
        btn_SideDelete.SetAnimateHover(true);
        btn_SideDelete.SetAlternateTooltipText(string.Empty);
        btn_SideDelete.SetPressedImage(null);
        btn_SideDelete.Click += new EventHandler(btn_Remove_Click);
        //
        // btn_SideAdd
        //
        btn_SideAdd.SetButtonStyle(ButtonStyle.MiddleCenter);
        btn_SideAdd.SetToggleMode(GlowButton.ToggleMode.None);
        btn_SideAdd.BackColor = Color.Transparent;
        btn_SideAdd.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        btn_SideAdd.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        btn_SideAdd.SetHoverBorderWidth(1);
        btn_SideAdd.SetTextPadding(5);
        btn_SideAdd.SetBorderColor(Color.FromArgb(238, 252, 252));
        btn_SideAdd.SetHoverBorderColor(Color.FromArgb(179, 192, 250));
        btn_SideAdd.SetBorderWidth(1);
        btn_SideAdd.SetGradientBottomColor(Color.FromArgb(229, 232, 250));
        btn_SideAdd.SetHoverTopColor(Color.FromArgb(199, 212, 250));
        btn_SideAdd.SetAnimatePress(true);
        btn_SideAdd.SetIsChecked(true);
        btn_SideAdd.SetTooltipText(string.Empty);
        btn_SideAdd.SetCompositingQuality(CompositingQuality.HighQuality);
        btn_SideAdd.SetCornerRadius(0);
        btn_SideAdd.SetGlowMode(ButtonState.Pressed);
        btn_SideAdd.SetHoverImage(null);
        btn_SideAdd.Dock = DockStyle.Top;
        btn_SideAdd.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        btn_SideAdd.SetTextHighlightColor(Color.FromArgb(255, 255, 220));
        btn_SideAdd.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399861944)));
        btn_SideAdd.SetImageOffsetX(0);
        btn_SideAdd.SetPulsing(false);
        btn_SideAdd.SetPulseInterval(700);
        btn_SideAdd.Location = new Point(0, 0);
        btn_SideAdd.Name = StringTable.GetText(-399861933);
        btn_SideAdd.SetShadowMode(ImageLayout3.Horizontal);
        btn_SideAdd.SetFocusState(ImageLayout2.GradientAndGlow);
        btn_SideAdd.Size = new Size(25, 30);
        btn_SideAdd.SetSmoothingMode(SmoothingMode.AntiAlias);
        btn_SideAdd.SetIconAlignment(ButtonBorderStyle.None);
        btn_SideAdd.SetSecondaryText(string.Empty);
        btn_SideAdd.SetTextColor(Color.Black);
        btn_SideAdd.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
        btn_SideAdd.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        btn_SideAdd.SetGlowRadius(0);
        btn_SideAdd.TabIndex = 35;
        btn_SideAdd.TabStop = false;
        btn_SideAdd.SetGlowSpacing(0);
        btn_SideAdd.SetBlinking(false);
        btn_SideAdd.SetBlinkInterval(700);
        btn_SideAdd.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        btn_SideAdd.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        btn_SideAdd.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        btn_SideAdd.SetTextShadowOffset(0);
        btn_SideAdd.SetGradientTopColor(Color.FromArgb(242, 247, 250));
        btn_SideAdd.SetGradientMidColor(Color.FromArgb(229, 242, 250));
        btn_SideAdd.SetAnimateHover(true);
        btn_SideAdd.SetAlternateTooltipText(string.Empty);
        btn_SideAdd.SetPressedImage(null);
        btn_SideAdd.Click += new EventHandler(btn_Insert_Click);
        //
        // pan_SideSpacer
        //
        pan_SideSpacer.Dock = DockStyle.Right;
        pan_SideSpacer.Location = new Point(473, 22);
        pan_SideSpacer.Name = StringTable.GetText(-399851951);
        pan_SideSpacer.Size = new Size(2, 278);
        pan_SideSpacer.TabIndex = 126;
        pan_SideSpacer.Visible = false;
        //
        // btn_Remove
        //
        btn_Remove.BackColor = Color.Transparent;
        btn_Remove.SetBackgroundImage(null);
        btn_Remove.SetChecked(false);
        btn_Remove.SetCheckedImage(null);
        btn_Remove.Cursor = Cursors.Hand;
        btn_Remove.SetDisabledBrightness(-100);
        btn_Remove.Dock = DockStyle.Left;
        btn_Remove.SetDrawFocusRectangle(false);
        btn_Remove.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        btn_Remove.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399812024)));
        btn_Remove.SetNormalBrightness(-20);
        btn_Remove.SetHoverFade(false);
        btn_Remove.SetHoverFadeDuration(700);
        btn_Remove.SetNormalGrayscale(false);
        btn_Remove.SetNormalGrayscaleBrightness(-80);
        btn_Remove.SetNormalImageOffset(new Point(1, 3));
        btn_Remove.SetNormalShadowBrightness(-150);
        btn_Remove.SetNormalShadowDepth(1);
        btn_Remove.SetNormalImageSize(new Size(-1, -1));
        btn_Remove.Location = new Point(30, 0);
        btn_Remove.Margin = new Padding(0);
        btn_Remove.Name = StringTable.GetText(-399812015);
        btn_Remove.SetHoverImage(null);
        btn_Remove.SetHoverBrightness(0);
        btn_Remove.SetHoverGrayscale(false);
        btn_Remove.SetHoverGrayscaleBrightness(-80);
        btn_Remove.SetHoverImageOffset(new Point(0, 2));
        btn_Remove.SetHoverShadowBrightness(-150);
        btn_Remove.SetHoverShadowDepth(2);
        btn_Remove.SetHoverImageSize(new Size(-1, -1));
        btn_Remove.SetPressedImage(null);
        btn_Remove.SetPressedBrightness(0);
        btn_Remove.SetPressedGrayscale(false);
        btn_Remove.SetPressedGrayscaleBrightness(-80);
        btn_Remove.SetPressedImageOffset(new Point(1, 3));
        btn_Remove.SetPressedShadowBrightness(-150);
        btn_Remove.SetPressedShadowDepth(0);
        btn_Remove.SetPressedImageSize(new Size(-1, -1));
        btn_Remove.SetOverlayImage(null);
        btn_Remove.SetOverlayBlink(false);
        btn_Remove.SetOverlayBlinkInterval(700);
        btn_Remove.SetOverlayBounds(new Rectangle(26, 3, 48, 48));
        btn_Remove.SetShowText(true);
        btn_Remove.Size = new Size(25, 22);
        btn_Remove.SetStretchImage(false);
        btn_Remove.TabIndex = 153;
        btn_Remove.TabStop = false;
        btn_Remove.SetTextAlign(ContentAlignment.MiddleLeft);
        btn_Remove.SetTextBlink(false);
        btn_Remove.SetTextBlinkInterval(700);
        btn_Remove.SetTextColor(Color.Black);
        btn_Remove.SetTextFont(new Font(StringTable.GetText(-399803699), 8f, FontStyle.Bold));
        btn_Remove.SetTextBounds(new Rectangle(0, 0, 10, 10));
        btn_Remove.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        btn_Remove.SetTextShadowColor(Color.FromArgb(40, 0, 0, 0));
        btn_Remove.SetTextShadowOffset(1);
        btn_Remove.SetTextShadowEnabled(true);
        btn_Remove.SetBadgeColor(Color.Red);
        btn_Remove.SetBadgeShadowColor(Color.FromArgb(40, 0, 0, 0));
        btn_Remove.SetBadgeShadowOffset(1);
        btn_Remove.SetTextTrimming(StringTrimming.EllipsisCharacter);
        toolTip.SetToolTip(btn_Remove, StringTable.GetText(-399812064));
        btn_Remove.Click += new EventHandler(btn_Remove_Click);
        //
        // btn_Insert
        //
        btn_Insert.BackColor = Color.Transparent;
        btn_Insert.SetBackgroundImage(null);
        btn_Insert.SetChecked(false);
        btn_Insert.SetCheckedImage(null);
        btn_Insert.Cursor = Cursors.Hand;
        btn_Insert.SetDisabledBrightness(-100);
        btn_Insert.Dock = DockStyle.Left;
        btn_Insert.SetDrawFocusRectangle(false);
        btn_Insert.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        btn_Insert.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399811587)));
        btn_Insert.SetNormalBrightness(-20);
        btn_Insert.SetHoverFade(false);
        btn_Insert.SetHoverFadeDuration(700);
        btn_Insert.SetNormalGrayscale(false);
        btn_Insert.SetNormalGrayscaleBrightness(-80);
        btn_Insert.SetNormalImageOffset(new Point(1, 3));
        btn_Insert.SetNormalShadowBrightness(-150);
        btn_Insert.SetNormalShadowDepth(1);
        btn_Insert.SetNormalImageSize(new Size(-1, -1));
        btn_Insert.Location = new Point(5, 0);
        btn_Insert.Margin = new Padding(0);
        btn_Insert.Name = StringTable.GetText(-399811639);
        btn_Insert.SetHoverImage(null);
        btn_Insert.SetHoverBrightness(0);
        btn_Insert.SetHoverGrayscale(false);
        btn_Insert.SetHoverGrayscaleBrightness(-80);
        btn_Insert.SetHoverImageOffset(new Point(0, 2));
        btn_Insert.SetHoverShadowBrightness(-150);
        btn_Insert.SetHoverShadowDepth(2);
        btn_Insert.SetHoverImageSize(new Size(-1, -1));
        btn_Insert.SetPressedImage(null);
        btn_Insert.SetPressedBrightness(0);
        btn_Insert.SetPressedGrayscale(false);
        btn_Insert.SetPressedGrayscaleBrightness(-80);
        btn_Insert.SetPressedImageOffset(new Point(1, 3));
        btn_Insert.SetPressedShadowBrightness(-150);
        btn_Insert.SetPressedShadowDepth(0);
        btn_Insert.SetPressedImageSize(new Size(-1, -1));
        btn_Insert.SetOverlayImage(null);
        btn_Insert.SetOverlayBlink(false);
        btn_Insert.SetOverlayBlinkInterval(700);
        btn_Insert.SetOverlayBounds(new Rectangle(26, 3, 48, 48));
        btn_Insert.SetShowText(true);
        btn_Insert.Size = new Size(25, 22);
        btn_Insert.SetStretchImage(false);
        btn_Insert.TabIndex = 155;
        btn_Insert.TabStop = false;
        btn_Insert.SetTextAlign(ContentAlignment.MiddleLeft);
        btn_Insert.SetTextBlink(false);
        btn_Insert.SetTextBlinkInterval(700);
        btn_Insert.SetTextColor(Color.Black);
        btn_Insert.SetTextFont(new Font(StringTable.GetText(-399803699), 8f, FontStyle.Bold));
        btn_Insert.SetTextBounds(new Rectangle(0, 0, 10, 10));
        btn_Insert.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        btn_Insert.SetTextShadowColor(Color.FromArgb(40, 0, 0, 0));
        btn_Insert.SetTextShadowOffset(1);
        btn_Insert.SetTextShadowEnabled(true);
        btn_Insert.SetBadgeColor(Color.Red);
        btn_Insert.SetBadgeShadowColor(Color.FromArgb(40, 0, 0, 0));
        btn_Insert.SetBadgeShadowOffset(1);
        btn_Insert.SetTextTrimming(StringTrimming.EllipsisCharacter);
        toolTip.SetToolTip(btn_Insert, StringTable.GetText(-399811617));
        btn_Insert.Click += new EventHandler(btn_Insert_Click);
        //
        // btn_Download
        //
        btn_Download.BackColor = Color.Transparent;
        btn_Download.SetBackgroundImage(null);
        btn_Download.SetChecked(false);
        btn_Download.SetCheckedImage(null);
        btn_Download.Cursor = Cursors.Hand;
        btn_Download.SetDisabledBrightness(-100);
        btn_Download.Dock = DockStyle.Right;
        btn_Download.SetDrawFocusRectangle(false);
        btn_Download.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        btn_Download.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399861956)));
        btn_Download.SetNormalBrightness(-20);
        btn_Download.SetHoverFade(false);
        btn_Download.SetHoverFadeDuration(700);
        btn_Download.SetNormalGrayscale(false);
        btn_Download.SetNormalGrayscaleBrightness(-80);
        btn_Download.SetNormalImageOffset(new Point(1, 3));
        btn_Download.SetNormalShadowBrightness(-150);
        btn_Download.SetNormalShadowDepth(1);
        btn_Download.SetNormalImageSize(new Size(-1, -1));
        btn_Download.Location = new Point(435, 0);
        btn_Download.Margin = new Padding(0);
        btn_Download.Name = StringTable.GetText(-399862012);
        btn_Download.SetHoverImage(null);
        btn_Download.SetHoverBrightness(0);
        btn_Download.SetHoverGrayscale(false);
        btn_Download.SetHoverGrayscaleBrightness(-80);
        btn_Download.SetHoverImageOffset(new Point(0, 2));
        btn_Download.SetHoverShadowBrightness(-150);
        btn_Download.SetHoverShadowDepth(2);
        btn_Download.SetHoverImageSize(new Size(-1, -1));
        btn_Download.SetPressedImage(null);
        btn_Download.SetPressedBrightness(0);
        btn_Download.SetPressedGrayscale(false);
        btn_Download.SetPressedGrayscaleBrightness(-80);
        btn_Download.SetPressedImageOffset(new Point(1, 3));
        btn_Download.SetPressedShadowBrightness(-150);
        btn_Download.SetPressedShadowDepth(0);
        btn_Download.SetPressedImageSize(new Size(-1, -1));
        btn_Download.SetOverlayImage(null);
        btn_Download.SetOverlayBlink(false);
        btn_Download.SetOverlayBlinkInterval(700);
        btn_Download.SetOverlayBounds(new Rectangle(26, 3, 48, 48));
        btn_Download.SetShowText(true);
        btn_Download.Size = new Size(25, 22);
        btn_Download.SetStretchImage(false);
        btn_Download.TabIndex = 156;
        btn_Download.TabStop = false;
        btn_Download.SetTextAlign(ContentAlignment.MiddleLeft);
        btn_Download.SetTextBlink(false);
        btn_Download.SetTextBlinkInterval(700);
        btn_Download.SetTextColor(Color.Black);
        btn_Download.SetTextFont(new Font(StringTable.GetText(-399803699), 8f, FontStyle.Bold));
        btn_Download.SetTextBounds(new Rectangle(0, 0, 10, 10));
        btn_Download.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        btn_Download.SetTextShadowColor(Color.FromArgb(40, 0, 0, 0));
        btn_Download.SetTextShadowOffset(1);
        btn_Download.SetTextShadowEnabled(true);
        btn_Download.SetBadgeColor(Color.Red);
        btn_Download.SetBadgeShadowColor(Color.FromArgb(40, 0, 0, 0));
        btn_Download.SetBadgeShadowOffset(1);
        btn_Download.SetTextTrimming(StringTrimming.EllipsisCharacter);
        toolTip.SetToolTip(btn_Download, StringTable.GetText(-399861994));
        btn_Download.Click += new EventHandler(btn_Download_Click);
        //
        // btn_DownloadWith
        //
        btn_DownloadWith.BackColor = Color.Transparent;
        btn_DownloadWith.SetBackgroundImage(null);
        btn_DownloadWith.SetChecked(false);
        btn_DownloadWith.SetCheckedImage(null);
        btn_DownloadWith.Cursor = Cursors.Hand;
        btn_DownloadWith.SetDisabledBrightness(-100);
        btn_DownloadWith.Dock = DockStyle.Right;
        btn_DownloadWith.SetDrawFocusRectangle(false);
        btn_DownloadWith.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        btn_DownloadWith.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399812702)));
        btn_DownloadWith.SetNormalBrightness(-20);
        btn_DownloadWith.SetHoverFade(false);
        btn_DownloadWith.SetHoverFadeDuration(700);
        btn_DownloadWith.SetNormalGrayscale(false);
        btn_DownloadWith.SetNormalGrayscaleBrightness(-80);
        btn_DownloadWith.SetNormalImageOffset(new Point(1, 3));
        btn_DownloadWith.SetNormalShadowBrightness(-150);
        btn_DownloadWith.SetNormalShadowDepth(1);
        btn_DownloadWith.SetNormalImageSize(new Size(-1, -1));
        btn_DownloadWith.Location = new Point(460, 0);
        btn_DownloadWith.Margin = new Padding(0);
        btn_DownloadWith.Name = StringTable.GetText(-399812727);
        btn_DownloadWith.SetHoverImage(null);
        btn_DownloadWith.SetHoverBrightness(0);
        btn_DownloadWith.SetHoverGrayscale(false);
        btn_DownloadWith.SetHoverGrayscaleBrightness(-80);
        btn_DownloadWith.SetHoverImageOffset(new Point(0, 2));
        btn_DownloadWith.SetHoverShadowBrightness(-150);
        btn_DownloadWith.SetHoverShadowDepth(2);
        btn_DownloadWith.SetHoverImageSize(new Size(-1, -1));
        btn_DownloadWith.SetPressedImage(null);
        btn_DownloadWith.SetPressedBrightness(0);
        btn_DownloadWith.SetPressedGrayscale(false);
        btn_DownloadWith.SetPressedGrayscaleBrightness(-80);
        btn_DownloadWith.SetPressedImageOffset(new Point(1, 3));
        btn_DownloadWith.SetPressedShadowBrightness(-150);
        btn_DownloadWith.SetPressedShadowDepth(0);
        btn_DownloadWith.SetPressedImageSize(new Size(-1, -1));
        btn_DownloadWith.SetOverlayImage(null);
        btn_DownloadWith.SetOverlayBlink(false);
        btn_DownloadWith.SetOverlayBlinkInterval(700);
        btn_DownloadWith.SetOverlayBounds(new Rectangle(26, 3, 48, 48));
        btn_DownloadWith.SetShowText(true);
        btn_DownloadWith.Size = new Size(20, 22);
        btn_DownloadWith.SetStretchImage(false);
        btn_DownloadWith.TabIndex = 158;
        btn_DownloadWith.TabStop = false;
        btn_DownloadWith.SetTextAlign(ContentAlignment.MiddleLeft);
        btn_DownloadWith.SetTextBlink(false);
        btn_DownloadWith.SetTextBlinkInterval(700);
        btn_DownloadWith.SetTextColor(Color.Black);
        btn_DownloadWith.SetTextFont(new Font(StringTable.GetText(-399803699), 8f, FontStyle.Bold));
        btn_DownloadWith.SetTextBounds(new Rectangle(0, 0, 10, 10));
        btn_DownloadWith.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        btn_DownloadWith.SetTextShadowColor(Color.FromArgb(40, 0, 0, 0));
        btn_DownloadWith.SetTextShadowOffset(1);
        btn_DownloadWith.SetTextShadowEnabled(true);
        btn_DownloadWith.SetBadgeColor(Color.Red);
        btn_DownloadWith.SetBadgeShadowColor(Color.FromArgb(40, 0, 0, 0));
        btn_DownloadWith.SetBadgeShadowOffset(1);
        btn_DownloadWith.SetTextTrimming(StringTrimming.EllipsisCharacter);
        toolTip.SetToolTip(btn_DownloadWith, StringTable.GetText(-399862553));
        btn_DownloadWith.Click += new EventHandler(btn_DownloadWith_Click);
        //
        // btn_Print
        //
        btn_Print.BackColor = Color.Transparent;
        btn_Print.SetBackgroundImage(null);
        btn_Print.SetChecked(false);
        btn_Print.SetCheckedImage(null);
        btn_Print.Cursor = Cursors.Hand;
        btn_Print.SetDisabledBrightness(-100);
        btn_Print.Dock = DockStyle.Right;
        btn_Print.SetDrawFocusRectangle(false);
        btn_Print.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        btn_Print.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399881176)));
        btn_Print.SetNormalBrightness(-20);
        btn_Print.SetHoverFade(false);
        btn_Print.SetHoverFadeDuration(700);
        btn_Print.SetNormalGrayscale(false);
        btn_Print.SetNormalGrayscaleBrightness(-80);
        btn_Print.SetNormalImageOffset(new Point(1, 3));
        btn_Print.SetNormalShadowBrightness(-150);
        btn_Print.SetNormalShadowDepth(1);
        btn_Print.SetNormalImageSize(new Size(-1, -1));
        btn_Print.Location = new Point(480, 0);
        btn_Print.Margin = new Padding(0);
        btn_Print.Name = StringTable.GetText(-399881162);
        btn_Print.SetHoverImage(null);
        btn_Print.SetHoverBrightness(0);
        btn_Print.SetHoverGrayscale(false);
        btn_Print.SetHoverGrayscaleBrightness(-80);
        btn_Print.SetHoverImageOffset(new Point(0, 2));
        btn_Print.SetHoverShadowBrightness(-150);
        btn_Print.SetHoverShadowDepth(2);
        btn_Print.SetHoverImageSize(new Size(-1, -1));
        btn_Print.SetPressedImage(null);
        btn_Print.SetPressedBrightness(0);
        btn_Print.SetPressedGrayscale(false);
        btn_Print.SetPressedGrayscaleBrightness(-80);
        btn_Print.SetPressedImageOffset(new Point(1, 3));
        btn_Print.SetPressedShadowBrightness(-150);
        btn_Print.SetPressedShadowDepth(0);
        btn_Print.SetPressedImageSize(new Size(-1, -1));
        btn_Print.SetOverlayImage(null);
        btn_Print.SetOverlayBlink(false);
        btn_Print.SetOverlayBlinkInterval(700);
        btn_Print.SetOverlayBounds(new Rectangle(26, 3, 48, 48));
        btn_Print.SetShowText(true);
        btn_Print.Size = new Size(20, 22);
        btn_Print.SetStretchImage(false);
        btn_Print.TabIndex = 157;
        btn_Print.TabStop = false;
        btn_Print.SetTextAlign(ContentAlignment.MiddleLeft);
        btn_Print.SetTextBlink(false);
        btn_Print.SetTextBlinkInterval(700);
        btn_Print.SetTextColor(Color.Black);
        btn_Print.SetTextFont(new Font(StringTable.GetText(-399803699), 8f, FontStyle.Bold));
        btn_Print.SetTextBounds(new Rectangle(0, 0, 10, 10));
        btn_Print.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        btn_Print.SetTextShadowColor(Color.FromArgb(40, 0, 0, 0));
        btn_Print.SetTextShadowOffset(1);
        btn_Print.SetTextShadowEnabled(true);
        btn_Print.SetBadgeColor(Color.Red);
        btn_Print.SetBadgeShadowColor(Color.FromArgb(40, 0, 0, 0));
        btn_Print.SetBadgeShadowOffset(1);
        btn_Print.SetTextTrimming(StringTrimming.EllipsisCharacter);
        toolTip.SetToolTip(btn_Print, StringTable.GetText(-399862580));
        btn_Print.Visible = false;
        //
        // pic_DefaultIcon
        //
        pic_DefaultIcon.Image = (Image)resources.GetObject(StringTable.GetText(-399862569));
        pic_DefaultIcon.Location = new Point(137, 72);
        pic_DefaultIcon.Name = StringTable.GetText(-399862596);
        pic_DefaultIcon.Size = new Size(50, 50);
        pic_DefaultIcon.SizeMode = PictureBoxSizeMode.StretchImage;
        pic_DefaultIcon.TabIndex = 157;
        pic_DefaultIcon.TabStop = false;
        pic_DefaultIcon.Visible = false;
        //
        // dgv_DocumentUploads
        //
        dgv_DocumentUploads.AllowDrop = true;
        dgv_DocumentUploads.AllowUserToAddRows = false;
        dgv_DocumentUploads.AllowUserToDeleteRows = false;
        dgv_DocumentUploads.AllowUserToResizeColumns = false;
        dgv_DocumentUploads.AllowUserToResizeRows = false;
        alternatingStyle.BackColor = Color.FromArgb(226, 235, 243);
        alternatingStyle.SelectionBackColor = Color.LightSkyBlue;
        alternatingStyle.SelectionForeColor = Color.White;
        dgv_DocumentUploads.AlternatingRowsDefaultCellStyle = alternatingStyle;
        dgv_DocumentUploads.SetPaintMode(ModDataGridView.GridLayoutMode.Shadow);
        dgv_DocumentUploads.BackgroundColor = Color.White;
        dgv_DocumentUploads.BorderStyle = BorderStyle.None;
        dgv_DocumentUploads.CausesValidation = false;
        dgv_DocumentUploads.CellBorderStyle = DataGridViewCellBorderStyle.None;
        dgv_DocumentUploads.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
        dgv_DocumentUploads.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
        dgv_DocumentUploads.ColumnHeadersHeight = 30;
        dgv_DocumentUploads.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        dgv_DocumentUploads.ContextMenuStrip = contextMenu;
        dgv_DocumentUploads.Dock = DockStyle.Fill;
        dgv_DocumentUploads.EnableHeadersVisualStyles = false;
        dgv_DocumentUploads.GridColor = Color.WhiteSmoke;
        dgv_DocumentUploads.Location = new Point(22, 22);
        dgv_DocumentUploads.MultiSelect = false;
        dgv_DocumentUploads.Name = StringTable.GetText(-399809806);
        dgv_DocumentUploads.ReadOnly = true;
        dgv_DocumentUploads.RowHeadersVisible = false;
        dgv_DocumentUploads.RowHeadersWidth = 20;
        dgv_DocumentUploads.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        dgv_DocumentUploads.RowTemplate.Height = 30;
        dgv_DocumentUploads.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        dgv_DocumentUploads.GetShadowProperties().SetRightImage(null);
        dgv_DocumentUploads.GetShadowProperties().SetRightSize(0);
        dgv_DocumentUploads.GetShadowProperties().SetRightTopImage(null);
        dgv_DocumentUploads.GetShadowProperties().SetRightBottomImage(null);
        dgv_DocumentUploads.GetShadowProperties().SetRightEnabled(true);
        dgv_DocumentUploads.GetShadowProperties().SetLeftBottomImage(null);
        dgv_DocumentUploads.GetShadowProperties().SetLeftImage(null);
        dgv_DocumentUploads.GetShadowProperties().SetLeftSize(0);
        dgv_DocumentUploads.GetShadowProperties().SetLeftTopImage(null);
        dgv_DocumentUploads.GetShadowProperties().SetLeftEnabled(false);
        dgv_DocumentUploads.GetShadowProperties().SetTopRightImage(null);
        dgv_DocumentUploads.GetShadowProperties().SetTopImage(null);
        dgv_DocumentUploads.GetShadowProperties().SetTopSize(0);
        dgv_DocumentUploads.GetShadowProperties().SetTopLeftImage(null);
        dgv_DocumentUploads.GetShadowProperties().SetTopEnabled(false);
        dgv_DocumentUploads.GetShadowProperties().SetBottomImage((Bitmap)resources.GetObject(StringTable.GetText(-399862641)));
        dgv_DocumentUploads.GetShadowProperties().SetBottomSize(0);
        dgv_DocumentUploads.GetShadowProperties().SetBottomLeftImage((Bitmap)resources.GetObject(StringTable.GetText(-399862633)));
        dgv_DocumentUploads.GetShadowProperties().SetBottomRightImage((Bitmap)resources.GetObject(StringTable.GetText(-399862661)));
        dgv_DocumentUploads.GetShadowProperties().SetBottomEnabled(true);
        dgv_DocumentUploads.SetShadowMargin(new Padding(0));
        dgv_DocumentUploads.SetShadowEnabled(true);
        dgv_DocumentUploads.Size = new Size(451, 278);
        dgv_DocumentUploads.TabIndex = 156;
        dgv_DocumentUploads.CellMouseDown += new DataGridViewCellMouseEventHandler(dgv_DocumentUploads_MouseDown);
        dgv_DocumentUploads.CellMouseMove += new DataGridViewCellMouseEventHandler(dgv_DocumentUploads_MouseMove);
        dgv_DocumentUploads.CellMouseUp += new DataGridViewCellMouseEventHandler(dgv_DocumentUploads_MouseUp);
        dgv_DocumentUploads.CellPainting += new DataGridViewCellPaintingEventHandler(dgv_DocumentUploads_CellPainting);
        dgv_DocumentUploads.VisibleChanged += new EventHandler(dgv_DocumentUploads_VisibleChanged);
        dgv_DocumentUploads.DoubleClick += new EventHandler(dgv_DocumentUploads_DoubleClick);
        //
        // lbl_Vertical
        //
        lbl_Vertical.BackColor = SystemColors.Control;
        lbl_Vertical.SetCornerRadius(15);
        lbl_Vertical.Dock = DockStyle.Left;
        lbl_Vertical.Font = new Font(StringTable.GetText(-399803699), 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        lbl_Vertical.ForeColor = Color.White;
        lbl_Vertical.Location = new Point(0, 22);
        lbl_Vertical.Margin = new Padding(5, 4, 5, 4);
        lbl_Vertical.Name = StringTable.GetText(-399862690);
        lbl_Vertical.Size = new Size(22, 278);
        lbl_Vertical.SetFillColor(Color.Silver);
        lbl_Vertical.TabIndex = 125;
        lbl_Vertical.TabStop = false;
        lbl_Vertical.Text = StringTable.GetText(-399862723);
        lbl_Vertical.Visible = false;
        //
        // pan_Header
        //
        pan_Header.SetPanelMode(GradientPanel.PanelMode.Normal);
        pan_Header.SetHoverEnabled(false);
        pan_Header.BackColor = Color.FromArgb(107, 173, 246);
        pan_Header.GetPanelBorder().SetBottomColor(Color.Gray);
        pan_Header.GetPanelBorder().SetBottomVisible(false);
        pan_Header.GetPanelBorder().SetBottomWidth(1);
        pan_Header.GetPanelBorder().SetTopColor(Color.Gray);
        pan_Header.GetPanelBorder().SetTopVisible(false);
        pan_Header.GetPanelBorder().SetTopWidth(1);
        pan_Header.GetPanelBorder().SetRightColor(Color.Gray);
        pan_Header.GetPanelBorder().SetRightVisible(false);
        pan_Header.GetPanelBorder().SetRightWidth(1);
        pan_Header.GetPanelBorder().SetLeftColor(Color.Gray);
        pan_Header.GetPanelBorder().SetLeftVisible(false);
        pan_Header.GetPanelBorder().SetLeftWidth(1);
        pan_Header.SetSecondaryColor(Color.Silver);
        pan_Header.SetCompositingQuality(CompositingQuality.HighQuality);
        pan_Header.Controls.Add(btn_Remove);
        pan_Header.Controls.Add(btn_Insert);
        pan_Header.Controls.Add(btn_Download);
        pan_Header.Controls.Add(btn_DownloadWith);
        pan_Header.Controls.Add(btn_Print);
        pan_Header.Controls.Add(lbl_Title);
        pan_Header.Dock = DockStyle.Top;
        pan_Header.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        pan_Header.GetGradientBackground().SetColor1(Color.WhiteSmoke);
        pan_Header.GetGradientBackground().SetColor2(Color.Silver);
        pan_Header.GetGradientBackground().SetEnabled(true);
        pan_Header.GetGradientBackground().SetGradientMode(Ctrls.Properties.GradientBackground.Mode.CenterHorizontal);
        pan_Header.GetGradientBackground().SetMargin(new Rectangle(-1, -1, 2, 2));
        pan_Header.Location = new Point(0, 0);
        pan_Header.Name = StringTable.GetText(-399819956);
        pan_Header.Padding = new Padding(5, 0, 0, 0);
        pan_Header.SetBottomFillImage(null);
        pan_Header.SetTopImageAlpha(0);
        pan_Header.SetBottomLeftImage(null);
        pan_Header.SetBottomRightImage(null);
        pan_Header.SetLeftBottomImage(null);
        pan_Header.SetLeftFillImage(null);
        pan_Header.SetBottomImageAlpha(0);
        pan_Header.SetLeftTopImage(null);
        pan_Header.SetRightBottomImage(null);
        pan_Header.SetRightFillImage(null);
        pan_Header.SetRightImageAlpha(0);
        pan_Header.SetRightTopImage(null);
        pan_Header.SetTopFillImage(null);
        pan_Header.SetImageAlpha(0);
        pan_Header.SetTopLeftImage(null);
        pan_Header.SetTopRightImage(null);
        pan_Header.SetFillColor(Color.White);
        pan_Header.SetShowOutline(false);
        pan_Header.SetOutlineColor(Color.White);
        pan_Header.SetCornerRadius(1);
        pan_Header.SetFillMode(GradientPanel.FillMode.None);
        pan_Header.Size = new Size(500, 22);
        pan_Header.SetSmoothingMode(SmoothingMode.AntiAlias);
        pan_Header.TabIndex = 155;
        pan_Header.SetPrimaryColor(Color.White);
        //
        // lbl_Title
        //
        lbl_Title.SetAutoSizeText(false);
        lbl_Title.SetFadeDuration(200);
        lbl_Title.SetFadeStep(10);
        lbl_Title.BackColor = Color.Transparent;
        lbl_Title.SetBorderColor(Color.FromArgb(107, 173, 246));
        lbl_Title.GetBorder().SetBottomColor(Color.Gray);
        lbl_Title.GetBorder().SetBottomVisible(false);
        lbl_Title.GetBorder().SetBottomWidth(1);
        lbl_Title.GetBorder().SetTopColor(Color.Gray);
        lbl_Title.GetBorder().SetTopVisible(false);
        lbl_Title.GetBorder().SetTopWidth(1);
        lbl_Title.GetBorder().SetRightColor(Color.Gray);
        lbl_Title.GetBorder().SetRightVisible(false);
        lbl_Title.GetBorder().SetRightWidth(1);
        lbl_Title.GetBorder().SetLeftColor(Color.Gray);
        lbl_Title.GetBorder().SetLeftVisible(false);
        lbl_Title.GetBorder().SetLeftWidth(1);
        lbl_Title.SetBorderWidth(1);
        lbl_Title.SetClickable(false);
        lbl_Title.SetToggleable(false);
        lbl_Title.SetLinkText(string.Empty);
        lbl_Title.SetToolTipText(string.Empty);
        lbl_Title.Dock = DockStyle.Fill;
        lbl_Title.Font = new Font(StringTable.GetText(-399803699), 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        lbl_Title.ForeColor = Color.White;
        lbl_Title.GetGradientBackground().SetColor1(Color.Blue);
        lbl_Title.GetGradientBackground().SetColor2(Color.White);
        lbl_Title.GetGradientBackground().SetEnabled(false);
        lbl_Title.GetGradientBackground().SetGradientMode(Ctrls.Properties.GradientBackground.Mode.Horizontal);
        lbl_Title.GetGradientBackground().SetMargin(new Rectangle(-1, -1, 2, 2));
        lbl_Title.SetToggled(false);
        lbl_Title.SetMouseoverFont(new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))));
        lbl_Title.SetMouseoverForeColor(Color.Gold);
        lbl_Title.Location = new Point(5, 0);
        lbl_Title.Margin = new Padding(0);
        lbl_Title.Name = StringTable.GetText(-399813738);
        lbl_Title.Padding = new Padding(0, 2, 0, 0);
        lbl_Title.SetBorderBottom(false);
        lbl_Title.SetBorderLeft(false);
        lbl_Title.SetBorderRight(false);
        lbl_Title.SetBorderTop(false);
        lbl_Title.Size = new Size(495, 22);
        lbl_Title.TabIndex = 129;
        lbl_Title.Text = StringTable.GetText(-399878607);
        lbl_Title.SetTextAlign(ContentAlignment.MiddleCenter);
        lbl_Title.SetHideText(false);
        lbl_Title.SetTransitionAngle(700);
        lbl_Title.SetTextPadding(new Padding(0));
        lbl_Title.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        lbl_Title.SetShadowColor(Color.FromArgb(30, 0, 0, 0));
        lbl_Title.SetShadowDepth(1);
        lbl_Title.SetTrimming(StringTrimming.EllipsisCharacter);
        lbl_Title.SetToggledText(string.Empty);
        //
        // AttachmentPanel
        //
        AutoScaleMode = AutoScaleMode.None;
        Controls.Add(pic_DefaultIcon);
        Controls.Add(dgv_DocumentUploads);
        Controls.Add(pan_SideSpacer);
        Controls.Add(lbl_Vertical);
        Controls.Add(pan_Side);
        Controls.Add(pan_Header);
        Name = StringTable.GetText(-399878623);
        Size = new Size(500, 300);
        contextMenu.ResumeLayout(false);
        pan_Side.ResumeLayout(false);
        pan_SideButtons.ResumeLayout(false);
        ((ISupportInitialize)pic_DefaultIcon).EndInit();
        ((ISupportInitialize)dgv_DocumentUploads).EndInit();
        pan_Header.ResumeLayout(false);
        ResumeLayout(false);
    }

    /// <summary>
    /// Signatures for the ItemAdded and ItemRemoved notifications; the other events use
    /// EventHandler.
    /// </summary>
    public delegate void ItemAddedHandler(object sender, EventArgs e);

    public delegate void ItemRemovedHandler(object sender, EventArgs e);
}
