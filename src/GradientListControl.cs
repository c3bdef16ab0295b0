/*
 * An owner-drawn vertical list built from a ChartItems.ChartItemCollection. Each item is placed
 * below the summed heights of the items before it plus a spacing, and drawn as a rounded gradient
 * box with an optional image, caption and sub-caption through TextPainter. Two indices drive the
 * drawing: the selected index, set by mouse clicks and the Up and Down keys, and the hover index,
 * set by mouse movement and reset to -1 on enter and leave. Each index setter raises its own
 * change callback and repaints only when the value actually changes. Callbacks are added and
 * removed through methods that update the delegate fields with Interlocked.CompareExchange.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;


public sealed class GradientListControl : UserControl
{
    #region FIELDS

    private StartupMarker.HoverState _State;
    /// <summary>
    /// Item collection, created in the constructor with this control passed to it, and read by
    /// painting, hit testing and key handling.
    /// </summary>
    private ChartItems.ChartItemCollection _Items;
    /// <summary>
    /// Index of the selected item, -1 for none; compared with each item index while painting.
    /// </summary>
    [Browsable(false)] private int _SelectedIndex = -1;

    /// <summary>
    /// Index of the item under the mouse, -1 for none.
    /// </summary>
    [Browsable(false)] private int _CurrentIndex = -1;
    private Color _BackColor1 = Color.Gainsboro;
    private Color _BackColor2 = Color.White;
    private bool _DrawBackGround;
    private LinearGradientMode _BackGroundGradientMode;
    private System.Drawing.Text.TextRenderingHint _TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
    private StringTrimming _StringTrimming = StringTrimming.EllipsisCharacter;
    /// <summary>
    /// Vertical gap in pixels added after every item, both when placing items and when hit testing.
    /// </summary>
    private int _ItemHeightPadding = 5;
    private SelectedIndexChangedHandler _SelectedIndexChanged;
    private HoverIndexChangedHandler _HoverIndexChanged;
    #endregion

    #region Color
    /// <summary>
    /// Selected items use these three colours as gradient start, gradient end and outline; hovered
    /// items use them shifted again through AdjustColorChannels.
    /// </summary>
    public Color SelectedTopColor = DrawingHelper.AdjustColorChannels(Color.FromArgb(235, 244, 254), 20);
    public Color SelectedMiddleColor = DrawingHelper.AdjustColorChannels(Color.FromArgb(207, 228, 254), -20);

    public Color SelectedBottomColor = DrawingHelper.AdjustColorChannels(Color.FromArgb(241, 247, 254), -20);
    #endregion


    public GradientListControl()
    {
        // User painting with AllPaintingInWmPaint and double buffering lets OnPaint draw the whole
        // control off-screen. ResizeRedraw repaints it fully on each resize, and Selectable lets
        // it take focus so the arrow keys reach it.
        SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
            ControlStyles.DoubleBuffer | ControlStyles.ResizeRedraw |
            ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint, true);

        SuspendLayout();
        Name = "SolidView";
        Size = new Size(90, 90);
        ResumeLayout(false);
        _Items = new ChartItems.ChartItemCollection(this);
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        // OnResize is called once after loading so the Resize event also fires for the initial
        // size.
        OnResize(e);
    }

    protected override void OnResize(EventArgs e)
    {
        base.OnResize(e);
    }

    public ChartItems.ChartItemCollection GetItems()
    {

        return _Items;
    }
    public void SetItems(ChartItems.ChartItemCollection v)
    {
        Refresh();
    }



    public int GetSelectedIndex()
    {
        return _SelectedIndex;
    }

    /// <summary>
    /// The new value is stored before the callback runs, so handlers that read GetSelectedIndex
    /// already see it. No range check is made: any int is kept, and -1 clears the selection.
    /// Setting the current value again neither raises the callback nor repaints.
    /// </summary>
    public void SetSelectedIndex(int IndexSelect)
    {

        int OldIndex = _SelectedIndex;
        _SelectedIndex = IndexSelect;

        if (OldIndex != IndexSelect)
        {
            OnSelectedIndexChanged(new SelectedIndexChangedEventArgs( OldIndex, IndexSelect));
            Refresh();
        }


    }


    public int GetHoverIndex()
    {

        return _CurrentIndex;
    }
    /// <summary>
    /// Same pattern as SetSelectedIndex, applied to the hover index; the hover callback reuses
    /// SelectedIndexChangedEventArgs.
    /// </summary>
    public void SetHoverIndex(int IndexSelect)
    {
        int OldIndex = _CurrentIndex;

        _CurrentIndex = IndexSelect;

        if (OldIndex != IndexSelect)
        {
            OnHoverIndexChanged(new SelectedIndexChangedEventArgs(OldIndex,IndexSelect));
            Refresh();
        }
    }

    public int GetItemCount()
    {
        return _Items.Count;
    }

    public bool GetGradientBackground()
    {
        return _DrawBackGround;
    }

    /// <summary>
    /// The background setters only store their value, so the change shows at the next repaint; the
    /// text and spacing setters call Refresh.
    /// </summary>
    public void SetGradientBackground(bool v)
    {
        _DrawBackGround = v;
    }

    public Color GetGradientStartColor()
    {
        return _BackColor1;
    }

    public void SetGradientStartColor(Color color)
    {
        _BackColor1 = color;
    }
    public Color GetGradientEndColor()
    {
        return _BackColor2;
    }

    public void SetGradientEndColor(Color color2)
    {
        _BackColor2 = color2;
    }

    public LinearGradientMode GetGradientMode()
    {
        return _BackGroundGradientMode;
    }

    public void SetGradientMode(LinearGradientMode v)
    {
        _BackGroundGradientMode = v;
    }

    public System.Drawing.Text.TextRenderingHint GetTextRenderingHint()
    {
        return _TextRenderingHint;
    }

    public void SetTextRenderingHint(System.Drawing.Text.TextRenderingHint v)
    {
        _TextRenderingHint = v;
        Refresh();
    }

    public StringTrimming GetStringTrimming()
    {
        return _StringTrimming;
    }

    public void SetStringTrimming(StringTrimming v)
    {
        _StringTrimming = v;
        Refresh();
    }






    public int GetItemSpacing()
    {
        return _ItemHeightPadding;
    }

    public void SetItemSpacing(int v)
    {
        _ItemHeightPadding = v;
        Refresh();
    }
    #region PAINTING
    /// <summary>
    /// Sets the rendering quality on the Graphics and fills the client area with the gradient when
    /// that option is on. Items are then painted in index order, so a later item draws over an
    /// earlier one where they overlap.
    /// </summary>
    protected override void OnPaint(PaintEventArgs e)
    {
        e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
        e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
        e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

        if (GetGradientBackground())
        {
            // Filled with ClientRectangle, which is in the control's own coordinates.
            e.Graphics.FillRectangle(new LinearGradientBrush(ClientRectangle, GetGradientStartColor(), GetGradientEndColor(), GetGradientMode()), ClientRectangle);
        }

        if (GetItems().Count > 0)
        {

            for (int i = 0; i <= GetItems().Count - 1; i++)
            {
                PaintItem(e, i);
            }
        }


    }
    private void PaintItem(PaintEventArgs e, int itemIndex)
    {
        // Items for which IsSelected() is true are neither drawn nor hit by GetItemAt.
        if (!GetItems().GetItem(itemIndex).IsSelected())
        {
            Boolean ItemIsSelected = false;

            if (itemIndex == GetSelectedIndex())
            {
                ItemIsSelected = true;
            }

         
            // Defaults for an item that is neither hovered nor selected; they become gradient
            // start, gradient end and outline.
            Color Derrière = Color.White, border = Color.LightGray, FondeDehors = Color.Gainsboro;

            if (itemIndex == GetHoverIndex())
            {
                Derrière = DrawingHelper.AdjustColorChannels(SelectedTopColor, 20);
                border = DrawingHelper.AdjustColorChannels(SelectedMiddleColor, 20);
                FondeDehors = DrawingHelper.AdjustColorChannels(SelectedBottomColor, 10);
            }

            // Checked after the hover case, so an item that is both hovered and selected gets the
            // selected colours.
            if (ItemIsSelected)
            {
                Derrière = SelectedTopColor;
                border = SelectedMiddleColor;
                FondeDehors = SelectedBottomColor;
            }


            // The box sits at Padding plus the item's own Location offset, moved down by
            // GetItemTop. GetItemTop counts every earlier item, including ones skipped here, so a
            // skipped item still takes up its slot. Example: with padding top 2, earlier heights
            // 40 and 30, spacing 5 and Location.Y 0, the third item starts at y = 82.
            Rectangle itemRectangle = new Rectangle(Padding.Left + GetItems().GetItem(itemIndex).GetLocation().X, Padding.Top + GetItemTop(itemIndex) + GetItems().GetItem(itemIndex).GetLocation().Y, GetItems().GetItem(itemIndex).GetItemSize().Width, GetItems().GetItem(itemIndex).GetItemSize().Height);
            
            PaintItemBackground(e, itemRectangle, Derrière, border, FondeDehors);

            Image icon = GetItems().GetItem(itemIndex).GetImage();
            Size iconSize = new Size(0, 0);
            if (icon != null)
            {
                // The image is scaled into its image bounds, which are offsets inside the item
                // box.
                e.Graphics.DrawImage(icon, itemRectangle.Left + GetItems().GetItem(itemIndex).GetImageBounds().Left, itemRectangle.Top + GetItems().GetItem(itemIndex).GetImageBounds().Top, GetItems().GetItem(itemIndex).GetImageBounds().Width, GetItems().GetItem(itemIndex).GetImageBounds().Height);
                iconSize = icon.Size;
            }

            if (GetItems().GetItem(itemIndex).GetCaption() != string.Empty)
            {
                // The caption rectangle is the caption bounds shifted into the item box. The
                // highlight colour is used only for the selected item, not the hovered one, and an
                // empty caption is not drawn.
                TextPainter.DrawText(e.Graphics, GetItems().GetItem(itemIndex).GetCaption(), GetItems().GetItem(itemIndex).GetCaptionFont(), ItemIsSelected ? GetItems().GetItem(itemIndex).GetCaptionHighlightColor() : GetItems().GetItem(itemIndex).GetCaptionColor(), GetItems().GetItem(itemIndex).GetCaptionShadowColor(), GetItems().GetItem(itemIndex).GetCaptionShadowDepth(), new Rectangle(itemRectangle.Left + GetItems().GetItem(itemIndex).GetCaptionBounds().Left, itemRectangle.Top + GetItems().GetItem(itemIndex).GetCaptionBounds().Top, GetItems().GetItem(itemIndex).GetCaptionBounds().Width, GetItems().GetItem(itemIndex).GetCaptionBounds().Height), GetItems().GetItem(itemIndex).GetCaptionAlignment(), GetTextRenderingHint(), GetStringTrimming());

            }


            if (GetItems().GetItem(itemIndex).GetSubCaption() != string.Empty)
            {
                TextPainter.DrawText(e.Graphics, GetItems().GetItem(itemIndex).GetSubCaption(), GetItems().GetItem(itemIndex).GetSubCaptionFont(), ItemIsSelected ? GetItems().GetItem(itemIndex).GetSubCaptionHighlightColor() : GetItems().GetItem(itemIndex).GetSubCaptionColor(), GetItems().GetItem(itemIndex).GetSubCaptionShadowColor(), GetItems().GetItem(itemIndex).GetSubCaptionShadowDepth(), new Rectangle(itemRectangle.Left + GetItems().GetItem(itemIndex).GetSubCaptionBounds().Left, itemRectangle.Top + GetItems().GetItem(itemIndex).GetSubCaptionBounds().Top, GetItems().GetItem(itemIndex).GetSubCaptionBounds().Width, GetItems().GetItem(itemIndex).GetSubCaptionBounds().Height), GetItems().GetItem(itemIndex).GetSubCaptionAlignment(), GetTextRenderingHint(), GetStringTrimming());
            }

        }
    }

    /// <summary>
    /// Draws a rounded box of radius 5, filled with a vertical gradient from the first colour to
    /// the second and outlined with a pen of the third.
    /// </summary>
    private void PaintItemBackground(PaintEventArgs e, Rectangle rec, Color couleurdessus, Color couleurdessous, Color couleurcontout)
    {

        TextPainter.FillRoundedRect(e.Graphics, rec, 5, new LinearGradientBrush(rec, couleurdessus, couleurdessous, LinearGradientMode.Vertical), BorderFlags.Left);
        TextPainter.DrawRoundedRect(e.Graphics, rec, 5, new Pen(couleurcontout), BorderFlags.Left);

    }
    #endregion


    #region EVENTS

    protected override void OnMouseDown(MouseEventArgs e)
    {
        base.OnMouseDown(e);
        // A click outside every item, or on an item skipped while painting, leaves the selection
        // unchanged.
        var index = GetItemAt(e.Location);
        if (index != -1)
        {
            SetSelectedIndex(index);
        }
    }

    protected override void OnMouseMove(MouseEventArgs e)
    {
        base.OnMouseMove(e);
        // GetItemAt returns -1 below the last item, so the hover index keeps its last value there
        // until the mouse leaves.
        var index = GetItemAt(e.Location);
        if (index != -1)
        {
            SetHoverIndex(index);
        }
    }

    protected override void OnMouseEnter(EventArgs e)
    {
        base.OnMouseEnter(e);
        _State = StartupMarker.HoverState.Hover;
        SetHoverIndex(-1);
    }
    protected override void OnMouseLeave(EventArgs e)
    {
        base.OnMouseLeave(e);
        _State = StartupMarker.HoverState.Normal;
        SetHoverIndex(-1);
    }

    protected override void OnKeyDown(KeyEventArgs e)
    {
        // Up and Down move the selection by one and stop at the first and last item. From -1, Down
        // selects 0 and Up does nothing. Items skipped while painting are not jumped over, and
        // Left has no action.
        switch (e.KeyCode)
        {
            case Keys.Up:
                if (GetSelectedIndex() > 0) { SetSelectedIndex(GetSelectedIndex() - 1); }
                break;
            case Keys.Down:
                if (GetSelectedIndex() < GetItems().Count - 1) { SetSelectedIndex(GetSelectedIndex() + 1); }
                break;
            case Keys.Left:
                break;
        }
        base.OnKeyDown(e);
    }

    protected override bool ProcessDialogKey(Keys keyData)
    {
        // Keys taken by dialog key processing never reach OnKeyDown, so they are passed to it here.
        bool handled = base.ProcessDialogKey(keyData);
        if (handled) OnKeyDown(new KeyEventArgs(keyData));
        return handled;
    }




    #endregion

    #region AUTRE




    /// <summary>
    /// Maps a point to an item by its Y coordinate alone: each item owns a band ending at the
    /// running total of heights plus spacing. With heights 40 and 30 and spacing 5, Y up to 45 hits
    /// item 0, Y up to 80 hits item 1, and anything below gives -1. If the first band reached
    /// belongs to an item skipped while painting, the search stops and returns -1.
    /// </summary>
    private int GetItemAt(Point point)
    {
        var height = 0;
        var fold = -1;

        for (int i = 0; i <= GetItems().Count - 1; i++)
        {
            height = height + GetItems().GetItem(i).GetItemSize().Height + GetItemSpacing();

            if (point.Y <= height)
            {
                if (GetItems().GetItem(i).IsSelected())
                {
                    break;
                }
                else
                {
                    fold = i;
                    break;
                }
            }

        }
        return fold;
    }




    /// <summary>
    /// Sum of the heights plus spacing of all items before index. With heights 40 and 30 and
    /// spacing 5, index 2 starts at 80 and index 0 at 0.
    /// </summary>
    private int GetItemTop(int index)
    {
        int pos = 0;
        for (int i = 0; i < index; i++)
        {
            pos = pos + GetItems().GetItem(i).GetItemSize().Height + GetItemSpacing();

        }
        return pos;

    }



    /// <summary>
    /// Returns the index of the first item whose GetName equals itemKey; when none matches, or the
    /// collection is empty, it returns 0.
    /// </summary>
    public int FindItemIndex(string itemKey)
    {
        int index = 0;
        for (int i = 0; i <= GetItems().Count - 1; i++)
        {
            if (GetItems().GetItem(i).GetName() == itemKey)
            {
                index = i;
                break;
            }
        }
        return index;
    }

    #endregion
    #region "Show" delegate
    public delegate void SelectedIndexChangedHandler(object e, SelectedIndexChangedEventArgs args);

    /// <summary>
    /// The handler is combined with a snapshot of the field and written back with
    /// Interlocked.CompareExchange. If another thread changed the field in between, the loop
    /// retries with the newer chain.
    /// </summary>
    public void AddSelectedIndexChanged(SelectedIndexChangedHandler value)
    {
        SelectedIndexChangedHandler expected;
        SelectedIndexChangedHandler current = _SelectedIndexChanged;
        do
        {
            expected = current;
            SelectedIndexChangedHandler value2 = (SelectedIndexChangedHandler)System.Delegate.Combine(expected, value);
            current = System.Threading.Interlocked.CompareExchange(ref _SelectedIndexChanged, value2, expected);
        } while (!(current == expected));
    }

    /// <summary>
    /// Same retry loop, using Delegate.Remove. Removing a handler that is not registered leaves the
    /// chain as it is, and removing the last one sets the field to null.
    /// </summary>
    public void RemoveSelectedIndexChanged(SelectedIndexChangedHandler value)
    {
        SelectedIndexChangedHandler expected;
        SelectedIndexChangedHandler current = _SelectedIndexChanged;
        do
        {
            expected = current;
            SelectedIndexChangedHandler value2 = (SelectedIndexChangedHandler)System.Delegate.Remove(expected, value);
            current = System.Threading.Interlocked.CompareExchange(ref _SelectedIndexChanged, value2, expected);
        } while (!(current == expected));
    }

    protected void OnSelectedIndexChanged(SelectedIndexChangedEventArgs e)
    {
        // Invokes the whole chain with this control as sender; nothing happens when no handler is
        // registered.
        if (_SelectedIndexChanged != null) _SelectedIndexChanged(this, e);
    }
    public delegate void HoverIndexChangedHandler(object e, SelectedIndexChangedEventArgs args);

    public void AddHoverIndexChanged(HoverIndexChangedHandler value)
    {
        HoverIndexChangedHandler expected;
        HoverIndexChangedHandler current = _HoverIndexChanged;
        do
        {
            expected = current;
            HoverIndexChangedHandler value2 = (HoverIndexChangedHandler)System.Delegate.Combine(expected, value);
            current = System.Threading.Interlocked.CompareExchange(ref _HoverIndexChanged, value2, expected);
        } while (!(current == expected));
    }

    public void RemoveHoverIndexChanged(HoverIndexChangedHandler value)
    {
        HoverIndexChangedHandler expected;
        HoverIndexChangedHandler current = _HoverIndexChanged;
        do
        {
            expected = current;
            HoverIndexChangedHandler value2 = (HoverIndexChangedHandler)System.Delegate.Remove(expected, value);
            current = System.Threading.Interlocked.CompareExchange(ref _HoverIndexChanged, value2, expected);
        } while (!(current == expected));
    }

    protected void OnHoverIndexChanged(SelectedIndexChangedEventArgs e)
    {
        if (_HoverIndexChanged != null) _HoverIndexChanged(this, e);
    }

    /// <summary>
    /// Carries the previous and the new index of a change; -1 on either side means no item.
    /// </summary>
    public sealed class SelectedIndexChangedEventArgs : System.EventArgs
    {
        private int _OldIndex;
        private int _NewIndex;
        public SelectedIndexChangedEventArgs(int Ancien_Index, int Nouveau_Index)
        {
            _OldIndex = Ancien_Index;
            _NewIndex = Nouveau_Index;
        }
    }
    #endregion
}
