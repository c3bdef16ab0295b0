/*
 * Shows pictures stored in a SQLite table as owner-drawn thumbnails in a list view, and lets the
 * user add, edit, delete, view and export them from toolbar buttons and a context menu.
 * ReloadItems is the one path that fills the control. It queries the rows for galleryId, itemId
 * and Tag, decodes each blob into imageList1, and keeps entries, imageList1 and the lvData items
 * at matching indices. Each item's text starts with the row id and carries the caption between
 * markers, which GetSelectedId and GetSelectedName read back. The add, edit and delete handlers
 * write to the database and to a file named from the row id, then call ReloadItems. UpdateButtons
 * decides which buttons are enabled, and the context menu copies those states each time it opens.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using static Ctrls.Properties;
using GfxLib;

/// <summary>
/// 图片列表控件
/// </summary>
public sealed partial class PhotoGallery : UserControl
{
    /// <summary>
    /// Set on the first left-button mouse move over the list. Together with _IsDragReady it counts
    /// moves before a drag starts, and lvData's mouse-up clears both.
    /// </summary>
    private bool _IsMouseMoving;
    private bool _IsDragReady;
    private bool _IsReadOnly;
    /// <summary>
    /// Drawn behind every item that is not selected; lvData_DrawItem centers it horizontally in the
    /// item bounds.
    /// </summary>
    private Bitmap _SelectedImage;
    /// <summary>
    /// Drawn behind the selected item, centered the same way.
    /// </summary>
    private Bitmap _HoverImage;
    /// <summary>
    /// When this is false and itemId is -1, UpdateButtons disables the add button.
    /// </summary>
    private bool _AllowNewItems;
    /// <summary>
    /// Read only by ReloadItems: when itemId is -1, it drops the itemId filter from the query.
    /// </summary>
    private bool _AutoFitImages;
    private bool _HideList;
    /// <summary>
    /// The handler lists live in private fields and change only through the matching Add and Remove
    /// methods below.
    /// </summary>
    private SaveEventHandler _SavingHandler;
    private UpdateEventHandler _UpdatingHandler;
    private DeleteEventHandler _DeletingHandler;
    private EventHandler _SavedHandler;
    private EventHandler _DeletedHandler;

    /// <summary>
    /// Holds one string per loaded row, at the same index as its thumbnail in imageList1 and its
    /// item in lvData. Each string starts with the row id.
    /// </summary>
    public StringCollection entries = new StringCollection();
    /// <summary>
    /// Used by AddItem_Click and EditItem_Click for their commands. Nothing here opens it, so the
    /// owner must set and open it before those run.
    /// </summary>
    public SQLiteConnection database = new SQLiteConnection();
    /// <summary>
    /// Both ids are concatenated into the load, add and delete queries, and -1 means unset. With
    /// itemId at -1, adding is blocked unless new items are allowed.
    /// </summary>
    public int galleryId = -1;
    public int itemId = -1;

    /// <summary>
    /// Only stored and returned by GetShadow and SetShadow.
    /// </summary>
    private Shadow _Shadow = new Shadow();
    private bool _ShowNavigation = true;
    private bool _ShowToolbar = true;
    /// <summary>
    /// Kept equal to imageList1.ImageSize, which the designer sets to 90 by 90; SetThumbnailSize
    /// updates both.
    /// </summary>
    private Size _ThumbnailSize = new Size(90, 90);
    /// <summary>
    /// X is used only when _CenterImages is false; Y is always added to the item top.
    /// </summary>
    private Point _ImageOffset = new Point(0, 7);
    private bool _CenterImages = true;
    /// <summary>
    /// Left and right inset the caption. A top of 108 puts the caption below a 90-pixel thumbnail
    /// drawn at Y 7, which ends at 97 and leaves an 11-pixel gap.
    /// </summary>
    private Padding _ItemPadding = new Padding(15, 108, 15, 0);
    private Color _ItemBackColor = Color.FromArgb(252, 252, 252);

    #region Constructors..

    public PhotoGallery()
    {
        // This call is required by the Windows Form Designer.
        InitializeComponent();

        // Turns on double-buffered user painting with all painting done in WM_PAINT, and
        // ResizeRedraw repaints the control on every resize.
        SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        SetStyle(ControlStyles.DoubleBuffer, true);
        SetStyle(ControlStyles.ResizeRedraw, true);
        SetStyle(ControlStyles.Selectable, true);
        SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        SetStyle(ControlStyles.UserPaint, true);

        // Tag is concatenated into the load, insert and last-id queries, so this value decides
        // which rows the control shows and writes.
        Tag = 1;
    }
    #endregion

    #region Public Properties..

    /// <summary>
    /// 阴影属性
    /// </summary>
    public Shadow GetShadow()
    {
        return _Shadow;
    }

    /// <summary>
    /// 阴影属性
    /// </summary>
    public void SetShadow(Shadow value)
    {
        _Shadow = value;
    }

    /// <summary>
    /// 标题文字
    /// </summary>
    public string GetCaption()
    {
        return llCaption.Text;
    }

    /// <summary>
    /// 标题文字
    /// </summary>
    public void SetCaption(string value)
    {
        llCaption.Text = value;
    }

    /// <summary>
    /// 是否只读
    /// </summary>
    public bool GetIsReadOnly()
    {
        return _IsReadOnly;
    }

    /// <summary>
    /// 是否只读
    /// </summary>
    public void SetIsReadOnly(bool value)
    {
        // Hides the toolbar buttons and menu items wired to AddItem_Click, EditItem_Click and
        // DeleteItem_Click, whatever their names say. EditItem_Click and DeleteItem_Click also
        // check the flag themselves, but AddItem_Click does not, so hiding is what blocks adding.
        _IsReadOnly = value;
        btRemove.Visible = !value;
        btSave.Visible = !value;
        btClose.Visible = !value;
        openToolStripMenu.Visible = !value;
        editToolStripMenu.Visible = !value;
        removeToolStripMenu.Visible = !value;
        toolStripSeparator1.Visible = !value;
    }

    public bool GetShowNavigation()
    {
        return _ShowNavigation;
    }

    public void SetShowNavigation(bool value)
    {
        _ShowNavigation = value;

        // btScan has no click handler here. OnLoad applies this value again, and
        // ContextMenuStrip1_Opening hides the update item and its separator to match.
        btScan.Visible = _ShowNavigation;
    }

    /// <summary>
    /// 项目背景图像
    /// </summary>
    public Bitmap GetSelectedImage()
    {
        return _SelectedImage;
    }

    /// <summary>
    /// 项目背景图像
    /// </summary>
    public void SetSelectedImage(Bitmap value)
    {
        _SelectedImage = value;
    }

    /// <summary>
    /// 选中项目的背景图像
    /// </summary>
    public Bitmap GetHoverImage()
    {
        return _HoverImage;
    }

    /// <summary>
    /// 选中项目的背景图像
    /// </summary>
    public void SetHoverImage(Bitmap value)
    {
        _HoverImage = value;
    }

    public bool GetAllowNewItems()
    {
        return _AllowNewItems;
    }

    public void SetAllowNewItems(bool value)
    {
        _AllowNewItems = value;
    }

    public bool GetAutoFitImages()
    {
        return _AutoFitImages;
    }

    public void SetAutoFitImages(bool value)
    {
        _AutoFitImages = value;
    }

    /// <summary>
    /// 是否显示工具栏
    /// </summary>
    public bool GetShowToolbar()
    {
        return _ShowToolbar;
    }

    /// <summary>
    /// 是否显示工具栏
    /// </summary>
    public void SetShowToolbar(bool value)
    {
        _ShowToolbar = value;
        pnToolbar.Visible = value;
    }

    /// <summary>
    /// 图片大小
    /// </summary>
    public Size GetThumbnailSize()
    {
        return _ThumbnailSize;
    }

    /// <summary>
    /// 图片大小
    /// </summary>
    public void SetThumbnailSize(Size value)
    {
        _ThumbnailSize = value;
        // Blank placeholders in ReloadItems use imageList1.ImageSize while new thumbnails use
        // _ThumbnailSize, so both are set together.
        imageList1.ImageSize = value;
    }

    /// <summary>
    /// 是否隐藏列表
    /// </summary>
    public bool GetHideList()
    {
        return _HideList;
    }

    /// <summary>
    /// 是否隐藏列表
    /// </summary>
    public void SetHideList(bool value)
    {
        _HideList = value;
        if (value)
        {
            lvData.Visible = false;
        }
        else
        {
            lvData.Visible = true;
        }
    }

    /// <summary>
    /// 图片偏移
    /// </summary>
    public Point GetImageOffset()
    {
        return _ImageOffset;
    }

    /// <summary>
    /// 图片偏移
    /// </summary>
    public void SetImageOffset(Point value)
    {
        _ImageOffset = value;
    }

    /// <summary>
    /// 图片居中
    /// </summary>
    public bool GetCenterImages()
    {
        return _CenterImages;
    }

    /// <summary>
    /// 图片居中
    /// </summary>
    public void SetCenterImages(bool value)
    {
        _CenterImages = value;
    }

    /// <summary>
    /// 文本与项目边界距离
    /// </summary>
    public Padding GetItemPadding()
    {
        return _ItemPadding;
    }

    /// <summary>
    /// 文本与项目边界距离
    /// </summary>
    public void SetItemPadding(Padding value)
    {
        _ItemPadding = value;
    }

    /// <summary>
    /// 列表背景色
    /// </summary>
    public Color GetItemBackColor()
    {
        return _ItemBackColor;
    }

    /// <summary>
    /// 列表背景色
    /// </summary>
    public void SetItemBackColor(Color value)
    {
        _ItemBackColor = value;
        // Also sets the list's own background so the area outside the items matches.
        lvData.BackColor = value;
    }

    /// <summary>
    /// 列表对齐方式
    /// </summary>
    public ListViewAlignment GetAlignment()
    {
        return lvData.Alignment;
    }

    /// <summary>
    /// 列表对齐方式
    /// </summary>
    public void SetAlignment(ListViewAlignment value)
    {
        lvData.Alignment = value;
    }
    #endregion

    #region Inherited Methods..

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);

        // Repeats what SetShowNavigation does, then sets the button states for the entries and
        // selection present at load.
        btScan.Visible = _ShowNavigation;

        UpdateButtons();
    }
    #endregion

    #region Class Methods..

    private void UpdateButtons()
    {
        // btRemove is wired to AddItem_Click, so adding is disabled only when no owning item is
        // set and new items are not allowed.
        if (itemId == -1 && !GetAllowNewItems())
        {
            btRemove.Enabled = false;
        }
        else
        {
            btRemove.Enabled = true;
        }

        // Edit, delete, view and export need at least one loaded entry and a selected item; btScan
        // follows the same rule.
        if (entries.Count > 0 && lvData.SelectedIndices.Count > 0)
        {
            btSave.Enabled = true;
            btClose.Enabled = true;
            btOpen.Enabled = true;
            btPrint.Enabled = true;
            btScan.Enabled = true;
        }
        else
        {
            btSave.Enabled = false;
            btClose.Enabled = false;
            btOpen.Enabled = false;
            btPrint.Enabled = false;
            btScan.Enabled = false;
        }
    }

    private void ContextMenuStrip1_Opening(object sender, CancelEventArgs e)
    {
        // Each menu item copies the Enabled state of the button wired to the same handler: open
        // with btRemove (add), edit with btSave, remove with btClose (delete), copy with btOpen
        // (view), and save with btPrint (export). The update item follows btScan.
        openToolStripMenu.Enabled = btRemove.Enabled;
        editToolStripMenu.Enabled = btSave.Enabled;
        removeToolStripMenu.Enabled = btClose.Enabled;
        copyToolStripMenu.Enabled = btOpen.Enabled;
        saveImgToolStripMenu.Enabled = btPrint.Enabled;
        updateToolStripMenu.Enabled = btScan.Enabled;

        toolStripSeparator2.Visible = _ShowNavigation;
        updateToolStripMenu.Visible = _ShowNavigation;
    }

    /// <summary>
    /// 返回当前元素ID
    /// </summary>
    public int GetSelectedId()
    {
        // Returns -1 when nothing is selected; otherwise it returns the number at the start of the
        // item text, which ReloadItems takes from the row id.
        int seleID = -1;
        if (lvData.SelectedIndices.Count > 0)
        {
            seleID = TextParser.ParseLeadingNumber(lvData.Items[lvData.SelectedIndices[0]].Text);
        }
        return seleID;
    }

    /// <summary>
    /// 返回当前元素文本名
    /// </summary>
    public string GetSelectedName()
    {
        string tName = string.Empty;
        if (lvData.SelectedIndices.Count > 0)
        {
            // Field 1 between the markers is the value that ReloadItems placed after the id; the
            // result is empty when nothing is selected.
            tName = TextParser.ExtractBetweenMarkers(lvData.Items[lvData.SelectedIndices[0]].Text, 1);
        }
        return tName;
    }

    #endregion

    #region 数据

    public static void ProcessItems(int itemId, int galleryId)
    {
        // Reads the rows for galleryId and itemId and deletes the data-folder file named from each
        // row id, then deletes the rows. The files go first because the rows are the only source
        // of their ids.
        DatabaseHelper.TableSession session = new DatabaseHelper.TableSession(StringTable.GetText(-399862773) + galleryId.ToString() + StringTable.GetText(-399859964) + itemId.ToString());
        session.RecordLoop();
        // With no rows the loop is skipped and only the row delete runs.
        if (!session.IsEof())
        {
            do
            {
                FileUtilities.DeleteFile(AppPaths.GetDataPath() + StringTable.GetText(-399778385) + session.GetFieldValue(StringTable.GetText(-399807019)).ToString() + StringTable.GetText(-399805903));
                session.RecordMoveNext();
            }
            while (!session.IsLoaded);
        }
        session.RecordClose();
        session.Dispose();

        DatabaseHelper.QueryRunner.DeleteWhere(StringTable.GetText(-399784136), StringTable.GetText(-399863800) + galleryId.ToString() + StringTable.GetText(-399863728) + itemId.ToString());
    }

    public static void SaveItemMetadata(int itemId, int targetItemId, int galleryId)
    {
        int newId = -1;
        // For each row of itemId, UpdateAndGetId maps the row id to newId, and UpdateField sets a
        // column of row newId to targetItemId. The file stored under the old id is then copied,
        // overwriting, to the name built from newId.
        DatabaseHelper.TableSession session = new DatabaseHelper.TableSession(StringTable.GetText(-399862773) + galleryId.ToString() + StringTable.GetText(-399859964) + itemId.ToString());
        session.RecordLoop();
        if (!session.IsEof())
        {
            do
            {
                newId = DatabaseHelper.DbQueries.UpdateAndGetId(StringTable.GetText(-399784136), Convert.ToInt32(session.GetFieldValue(StringTable.GetText(-399807019))));
                DatabaseHelper.SqlHelpers.UpdateField(StringTable.GetText(-399784136), StringTable.GetText(-399824634), newId, targetItemId);
                FileUtilities.CopyFile(AppPaths.GetDataPath() + StringTable.GetText(-399778385) + session.GetFieldValue(StringTable.GetText(-399807019)).ToString() + StringTable.GetText(-399805903), AppPaths.GetDataPath() + StringTable.GetText(-399778385) + newId.ToString() + StringTable.GetText(-399805903), true);
                session.RecordMoveNext();
            }
            while (!session.IsLoaded);
        }
        session.RecordClose();
        session.Dispose();
    }

    public void ReloadItems(int selectId)
    {
        int specIndex = 0;
        DatabaseHelper.ReaderHolder holder = new DatabaseHelper.ReaderHolder(StringTable.GetText(-399862273));
        // The itemId filter is left out only when AutoFitImages is on and itemId is -1; galleryId
        // and Tag are always part of the filter.
        holder.Commands.Add(StringTable.GetText(-399790793) + galleryId.ToString() + (GetAutoFitImages() && itemId == -1 ? string.Empty : StringTable.GetText(-399859964) + itemId.ToString()) + StringTable.GetText(-399863504) + Tag.ToString());
        // A second command is queued on the same holder, and both run on Execute.
        holder.Commands.Add(StringTable.GetText(-399862348));
        holder.Execute();
        string ibName = string.Empty;

        // The collections are cleared together because all three are refilled in step by index.
        entries.Clear();
        imageList1.Images.Clear();
        while (holder.Reader.Read())
        {
            // Rows whose second field is empty are skipped entirely, so they get no entry,
            // thumbnail or list item.
            if (holder.Reader[StringTable.GetText(-399814215)].ToString() != string.Empty)
            {
                // The entry text is the row id, a marker, the field value and a closing piece. For
                // id 12 the text starts with "12", which GetSelectedId parses, while
                // GetSelectedName extracts the field.
                ibName = holder.Reader[StringTable.GetText(-399807019)].ToString();
                ibName += StringTable.GetText(-399788192) + holder.Reader[StringTable.GetText(-399814215)].ToString();
                ibName += StringTable.GetText(-399862394);

                // A blob that cannot be decoded gets a blank thumbnail, so entries and images stay
                // aligned and the picture stays listed.
                try
                {
                    MemoryStream mStream = new MemoryStream((byte[])holder.Reader[StringTable.GetText(-399862374)]);
                    imageList1.Images.Add(Image.FromStream(mStream));
                }
                catch (Exception)
                {
                    imageList1.Images.Add(new Bitmap(imageList1.ImageSize.Width, imageList1.ImageSize.Height));
                }
                entries.Add(ibName);

                // specIndex starts at 0, so if no row id equals selectId (as with -1), the first
                // item ends up selected.
                if (selectId == Convert.ToInt32(holder.Reader[StringTable.GetText(-399807019)].ToString()))
                {
                    specIndex = entries.Count - 1;
                }
            }
        }

        holder.Close();
        holder.Dispose();

        lvData.Items.Clear();
        int index = 0;
        while (index < entries.Count)
        {
            // Item i uses image index i, which holds because each entry and its image were added
            // together.
            lvData.Items.Add(entries[index], index);
            lvData.Items[index].ToolTipText = TextParser.ExtractBetweenMarkers(entries[index], 1);

            index++;
        }

        try
        {
            // With an empty list, specIndex 0 is not below Count 0, so nothing is selected.
            if (lvData.Items.Count >= 0 && specIndex < lvData.Items.Count && specIndex >= 0)
            {
                lvData.Items[specIndex].Selected = true;
            }
        }
        catch (Exception)
        {
        }

        // Runs after the selection is set, so the buttons reflect the reloaded list.
        UpdateButtons();
    }

    private void lvData_DrawItem(object sender, DrawListViewItemEventArgs e)
    {
        e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
        e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
        e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

        SuspendLayout();

        // The selected item gets _HoverImage and others get _SelectedImage, each centered. For
        // bounds 120 wide and an image 100 wide, the image is drawn at Left + 10.
        if (lvData.Items[e.ItemIndex].Selected)
        {
            if (_HoverImage != null)
            {
                e.Graphics.DrawImage(_HoverImage, e.Bounds.Left + (e.Bounds.Width - _HoverImage.Width) / 2, e.Bounds.Top);
            }
        }
        else
        {
            if (_SelectedImage != null)
            {
                e.Graphics.DrawImage(_SelectedImage, e.Bounds.Left + (e.Bounds.Width - _SelectedImage.Width) / 2, e.Bounds.Top);
            }
        }

        int X = GetImageOffset().X;
        if (GetCenterImages())
        {
            // Centering ignores ImageOffset.X: bounds 120 wide with a 90-pixel thumbnail give X =
            // 15.
            X = (e.Bounds.Width - imageList1.ImageSize.Width) / 2;
        }
        int Y = GetImageOffset().Y;

        // The image index equals the item index, as ReloadItems guarantees.
        e.Graphics.DrawImage(imageList1.Images[e.ItemIndex], e.Bounds.Left + X, e.Bounds.Top + Y);

        // Default padding (15, 108, 15, 0) on a 120 by 130 item gives a text box at (Left + 15,
        // Top + 108) that is 90 wide and 22 high.
        Rectangle rcWork = new Rectangle(e.Bounds.Left + GetItemPadding().Left, e.Bounds.Top + GetItemPadding().Top, e.Bounds.Width - GetItemPadding().Left - GetItemPadding().Right, e.Bounds.Height - GetItemPadding().Top - GetItemPadding().Bottom);

        string strCaption = TextParser.ExtractBetweenMarkers(lvData.Items[e.ItemIndex].Text, 1);

        // The caption uses the control's Font and ForeColor, not the list's, and is trimmed with
        // an ellipsis if it does not fit.
        TextPainter.DrawText(e.Graphics, strCaption, this.Font, this.ForeColor, Color.FromArgb(30, 0, 0, 0), 1, rcWork, TTextAligment.Center, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);//当前文字

        this.ResumeLayout(false);
    }

    #endregion

    #region 事件

    public void AddSavingHandler(SaveEventHandler value)
    {
        // Lock-free add: combine with a snapshot and store the result only if the field still
        // holds that snapshot. If another thread changed it, CompareExchange returns the newer
        // value and the loop retries.
        SaveEventHandler handler = this._SavingHandler;
        SaveEventHandler comparand;
        do
        {
            comparand = handler;
            SaveEventHandler handler3 = (SaveEventHandler)Delegate.Combine(comparand, value);
            handler = System.Threading.Interlocked.CompareExchange<SaveEventHandler>(ref this._SavingHandler, handler3, comparand);
        }
        while (handler != comparand);
    }

    public void RemoveSavingHandler(SaveEventHandler value)
    {
        // Same retry loop. Removing a handler that is not in the list leaves the list unchanged,
        // and removing the last one leaves null.
        SaveEventHandler handler = this._SavingHandler;
        SaveEventHandler comparand;
        do
        {
            comparand = handler;
            SaveEventHandler handler3 = (SaveEventHandler)Delegate.Remove(comparand, value);
            handler = System.Threading.Interlocked.CompareExchange<SaveEventHandler>(ref this._SavingHandler, handler3, comparand);
        }
        while (handler != comparand);
    }

    protected void OnSaving(EventArgs e)
    {
        // Passes the click's EventArgs through with this control as sender.
        if (_SavingHandler != null)
            _SavingHandler(this, e);
    }

    private void AddItem_Click(object sender, EventArgs e)
    {
        bool imageChanged = false;
        string itemName = string.Empty;

        // The dialog starts with no image path and returns the chosen name in itemName. The
        // thumbnail and file below are both read from DrawingHelper.GetTempFilePath(), so the
        // picture must be at that path once the dialog returns true.
        if (Dialogs.ImagePickerDialog.EditImage(string.Empty, ref imageChanged, ref itemName))
        {
            try
            {
                MemoryStream ms = new MemoryStream();

                Color bkGroundColor = Color.White;
                // Makes a thumbnail at the current thumbnail size on a white background and
                // encodes it as BMP for the blob.
                ImageLayoutHelper.CreateThumbnail(bkGroundColor, GetThumbnailSize().Width, GetThumbnailSize().Height, DrawingHelper.GetTempFilePath(), null).Save(ms, ImageFormat.Bmp);

                byte[] byteImage;

                byteImage = ms.GetBuffer();

                // The name is quote-escaped into the SQL text, while the image goes in as a binary
                // parameter. Tag, itemId and galleryId are written so that ReloadItems' filter
                // finds the new row.
                SQLiteCommand cmd = new SQLiteCommand(StringTable.GetText(-399862424) + StringHelper.EscapeQuotes(itemName) + StringTable.GetText(-399860607) + Tag.ToString() + StringTable.GetText(-399814656) + itemId.ToString() + StringTable.GetText(-399814656) + galleryId.ToString() + StringTable.GetText(-399804914), database);

                cmd.Parameters.Add(new SQLiteParameter(StringTable.GetText(-399862374), System.Data.DbType.Binary, byteImage.Length, System.Data.ParameterDirection.Input, false, 0, 0, null, System.Data.DataRowVersion.Current, byteImage));

                cmd.ExecuteNonQuery();
                cmd.Dispose();

                // The new id is looked up with the same gallery, item and Tag filter. The full
                // picture is then copied to the file named from that id, overwriting any file of
                // that name.
                int newId = DatabaseHelper.QueryRunner.GetLastId(StringTable.GetText(-399784136), StringTable.GetText(-399787285) + galleryId.ToString() + StringTable.GetText(-399859964) + itemId.ToString() + StringTable.GetText(-399863504) + Tag.ToString());
                File.Copy(DrawingHelper.GetTempFilePath(), ImageFileHelpers.BuildTaggedString(newId, StringTable.GetText(-399778385)), true);
                OnSaved(new EventArgs());
            }
            finally
            {
                // Runs even if a step above throws, so the list shows what reached the database.
                // The exception still propagates, and OnSaving is then skipped.
                ReloadItems(-1);
            }
        }
        // Saving is raised after the work, whether the dialog was accepted or cancelled.
        OnSaving(e);
    }

    public void AddUpdatingHandler(UpdateEventHandler value)
    {
        UpdateEventHandler handler = this._UpdatingHandler;
        UpdateEventHandler comparand;
        do
        {
            comparand = handler;
            UpdateEventHandler handler3 = (UpdateEventHandler)Delegate.Combine(comparand, value);
            handler = System.Threading.Interlocked.CompareExchange<UpdateEventHandler>(ref this._UpdatingHandler, handler3, comparand);
        }
        while (handler != comparand);
    }

    public void RemoveUpdatingHandler(UpdateEventHandler value)
    {
        UpdateEventHandler handler = this._UpdatingHandler;
        UpdateEventHandler comparand;
        do
        {
            comparand = handler;
            UpdateEventHandler handler3 = (UpdateEventHandler)Delegate.Remove(comparand, value);
            handler = System.Threading.Interlocked.CompareExchange<UpdateEventHandler>(ref this._UpdatingHandler, handler3, comparand);
        }
        while (handler != comparand);
    }

    protected void OnUpdating(EventArgs e)
    {
        if (_UpdatingHandler != null)
            _UpdatingHandler(this, e);
    }

    private void EditItem_Click(object sender, EventArgs e)
    {
        // In read-only mode nothing happens, and Updating is not raised either.
        if (!GetIsReadOnly())
        {
            bool imageChanged = false;
            string itemName = GetSelectedName();
            // Opens the dialog on the stored file of the selected row. The name comes back in
            // itemName, and imageChanged says whether a new picture was chosen.
            if (Dialogs.ImagePickerDialog.EditImage(ImageFileHelpers.BuildTaggedString(GetSelectedId(), StringTable.GetText(-399778385)), ref imageChanged, ref itemName))
            {
                try
                {
                    MemoryStream ms = new MemoryStream();

                    Color bkGroundColor = Color.White;
                    // The thumbnail is built even when the picture is unchanged, but it is only
                    // used when imageChanged is true.
                    ImageLayoutHelper.CreateThumbnail(bkGroundColor, GetThumbnailSize().Width, GetThumbnailSize().Height, DrawingHelper.GetTempFilePath(), null).Save(ms, ImageFormat.Bmp);

                    byte[] byteImage;

                    byteImage = ms.GetBuffer();

                    string imageField = string.Empty;
                    // Without a new picture, the extra SQL fragment and the binary parameter are
                    // both left out and the stored file is kept, so only the name changes.
                    if (imageChanged)
                    {
                        imageField = StringTable.GetText(-399862515);
                    }

                    SQLiteCommand cmd = new SQLiteCommand(StringTable.GetText(-399862497) + imageField + StringTable.GetText(-399865091) + StringHelper.EscapeQuotes(itemName) + StringTable.GetText(-399860652) + GetSelectedId().ToString(), database);
                    if (imageChanged)
                    {
                        cmd.Parameters.Add(new SQLiteParameter(StringTable.GetText(-399862374), System.Data.DbType.Binary, byteImage.Length, System.Data.ParameterDirection.Input, false, 0, 0, null, System.Data.DataRowVersion.Current, byteImage));
                        File.Copy(DrawingHelper.GetTempFilePath(), ImageFileHelpers.BuildTaggedString(GetSelectedId(), StringTable.GetText(-399778385)), true);
                    }

                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                }
                finally
                {
                    // GetSelectedId is read before ReloadItems clears the list, so the edited item
                    // is selected again.
                    ReloadItems(GetSelectedId());
                }
            }
            // Raised whether the dialog was accepted or cancelled.
            OnUpdating(e);
        }
    }

    public void AddDeletingHandler(DeleteEventHandler value)
    {
        DeleteEventHandler handler = this._DeletingHandler;
        DeleteEventHandler comparand;
        do
        {
            comparand = handler;
            DeleteEventHandler handler3 = (DeleteEventHandler)Delegate.Combine(comparand, value);
            handler = System.Threading.Interlocked.CompareExchange<DeleteEventHandler>(ref this._DeletingHandler, handler3, comparand);
        }
        while (handler != comparand);
    }

    public void RemoveDeletingHandler(DeleteEventHandler value)
    {
        DeleteEventHandler handler = this._DeletingHandler;
        DeleteEventHandler comparand;
        do
        {
            comparand = handler;
            DeleteEventHandler handler3 = (DeleteEventHandler)Delegate.Remove(comparand, value);
            handler = System.Threading.Interlocked.CompareExchange<DeleteEventHandler>(ref this._DeletingHandler, handler3, comparand);
        }
        while (handler != comparand);
    }

    protected void OnDeleting(EventArgs e)
    {
        if (_DeletingHandler != null)
            _DeletingHandler(this, e);
    }

    private void DeleteItem_Click(object sender, EventArgs e)
    {
        if (!GetIsReadOnly())
        {
            // Asks with the selected caption in the message; only Yes deletes.
            if (MessageBox.Show(StringTable.GetText(-399865101) + GetSelectedName() + StringTable.GetText(-399865178), StringTable.GetText(-399807172), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The row goes before the file, and both use GetSelectedId while the list still
                // holds the selection.
                DatabaseHelper.QueryRunner.DeleteById(StringTable.GetText(-399784136), GetSelectedId());
                if (File.Exists(ImageFileHelpers.BuildTaggedString(GetSelectedId(), StringTable.GetText(-399778385))))
                {
                    File.Delete(ImageFileHelpers.BuildTaggedString(GetSelectedId(), StringTable.GetText(-399778385)));
                }
                // Reloading with -1 selects the first remaining item, if there is one.
                ReloadItems(-1);
                OnDeleted(new EventArgs());
            }
            // Deleting is raised after the answer, whether it was Yes or No.
            OnDeleting(e);
        }
    }

    public void AddSavedHandler(EventHandler value)
    {
        EventHandler handler = this._SavedHandler;
        EventHandler comparand;
        do
        {
            comparand = handler;
            EventHandler handler3 = (EventHandler)Delegate.Combine(comparand, value);
            handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this._SavedHandler, handler3, comparand);
        }
        while (handler != comparand);
    }

    public void RemoveSavedHandler(EventHandler value)
    {
        EventHandler handler = this._SavedHandler;
        EventHandler comparand;
        do
        {
            comparand = handler;
            EventHandler handler3 = (EventHandler)Delegate.Remove(comparand, value);
            handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this._SavedHandler, handler3, comparand);
        }
        while (handler != comparand);
    }

    protected void OnSaved(EventArgs e)
    {
        if (_SavedHandler != null)
            _SavedHandler(this, e);
    }

    public void AddDeletedHandler(EventHandler value)
    {
        EventHandler handler = this._DeletedHandler;
        EventHandler comparand;
        do
        {
            comparand = handler;
            EventHandler handler3 = (EventHandler)Delegate.Combine(comparand, value);
            handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this._DeletedHandler, handler3, comparand);
        }
        while (handler != comparand);
    }

    public void RemoveDeletedHandler(EventHandler value)
    {
        EventHandler handler = this._DeletedHandler;
        EventHandler comparand;
        do
        {
            comparand = handler;
            EventHandler handler3 = (EventHandler)Delegate.Remove(comparand, value);
            handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this._DeletedHandler, handler3, comparand);
        }
        while (handler != comparand);
    }

    protected void OnDeleted(EventArgs e)
    {
        if (_DeletedHandler != null)
            _DeletedHandler(this, e);
    }

    private void lvData_DoubleClick(object sender, EventArgs e)
    {
        // A double-click shows the item just as the view button and copy menu item do.
        ShowItem_Click(sender, e);
    }

    private void ShowItem_Click(object sender, EventArgs e)
    {
        // Requires a selected item to read SelectedIndices[0]. It passes the whole entries list
        // and that index, and UpdateButtons disables the button and menu item that lead here when
        // nothing is selected.
        Dialogs.StringListDialog.ShowMessageList(GetSelectedName(), lvData.SelectedIndices[0], entries);
    }

    private void SaveImage_Click(object sender, EventArgs e)
    {
        string fileName = GetSelectedName();
        // The dialog is seeded with the selected caption as the suggested file name.
        fileName = DialogHelper3.ShowSavePictureDialog(fileName);
        // An empty name means the dialog was cancelled. An existing target, already confirmed in
        // the dialog, is overwritten.
        if (fileName != string.Empty)
        {
            // Copies the full stored picture, not the thumbnail, to the chosen path.
            File.Copy(ImageFileHelpers.BuildTaggedString(GetSelectedId(), StringTable.GetText(-399778385)), fileName, true);
        }
    }

    private void lvData_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Button states are refreshed on selection change, key press and mouse down, so the
        // toolbar follows the list.
        UpdateButtons();
    }

    private void lvData_KeyPress(object sender, KeyPressEventArgs e)
    {
        UpdateButtons();
    }

    private void LvData_MouseUp(object sender, MouseEventArgs e)
    {
        // Ends any half-started drag gesture, so the next press starts counting moves again.
        _IsMouseMoving = false;
        _IsDragReady = false;
    }

    private void lvData_MouseDown(object sender, MouseEventArgs e)
    {
        UpdateButtons();
    }

    private void lvData_MouseMove(object sender, MouseEventArgs e)
    {
        // With the left button held, the first move sets _IsMouseMoving, the second sets
        // _IsDragReady, and the third starts a copy drag carrying text built around the selected
        // id.
        if (e.Button == System.Windows.Forms.MouseButtons.Left && _IsDragReady)
        {
            // DoDragDrop blocks until the drop ends. _IsMouseMoving stays set, so if the button is
            // still held, the next move arms another drag.
            lvData.DoDragDrop(StringTable.GetText(-399865160) + GetSelectedId().ToString() + StringTable.GetText(-399859010), System.Windows.Forms.DragDropEffects.Copy);
            _IsDragReady = false;
        }
        else if (e.Button == System.Windows.Forms.MouseButtons.Left && _IsMouseMoving && !_IsDragReady)
        {
            _IsDragReady = true;
        }
        else if (e.Button == System.Windows.Forms.MouseButtons.Left && !_IsMouseMoving)
        {
            _IsMouseMoving = true;
        }
    }
    #endregion

    /// <summary>
    /// All three delegates share EventHandler's signature; the On methods pass the click's
    /// EventArgs on unchanged.
    /// </summary>
    public delegate void SaveEventHandler(object sender, EventArgs e);

    public delegate void DeleteEventHandler(object sender, EventArgs e);

    public delegate void UpdateEventHandler(object sender, EventArgs e);
}
