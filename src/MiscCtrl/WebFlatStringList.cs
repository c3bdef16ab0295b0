using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace MiscCtrl
{
    /// <summary>
    /// .NET Control that allows the user to select one item from a list.<br />
    /// Support text, font, color and image for each item
    /// </summary>
    [ToolboxBitmap(typeof(TabControl))]
    public sealed partial class WebFlatStringList : UserControl
    {
        #region Public classes

        /// <summary>
        /// Groups the entry types of the list
        /// </summary>
        public sealed partial class EntryGroup
        {
            /// <summary>
            /// Constructor
            /// </summary>
            public EntryGroup()
            {
            }

            /// <summary>
            /// Describe a collection of Entry
            /// </summary>
            public sealed partial class EntryList : List<Entry>
            {
                /// <summary>
                /// Constructor
                /// </summary>
                public EntryList()
                {
                }
            }

            /// <summary>
            /// Describe an Entry
            /// </summary>
            public sealed partial class Entry
            {
                /// <summary>
                /// Internal ID
                /// </summary>
                private int _ID = 0;
                /// <summary>
                /// The text of this item
                /// </summary>
                private string _Text = "Texte";
                /// <summary>
                /// Index of the item properties used by this item
                /// </summary>
                private int _Number = -1;
                /// <summary>
                /// The comment of this item
                /// </summary>
                [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
                [Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
                private string _Comment = string.Empty;
                /// <summary>
                /// The image
                /// </summary>
                private Bitmap _Image = null;

                /// <summary>
                /// Constructor
                /// </summary>
                public Entry()
                {
                }
                /// <summary>
                /// Constructor
                /// </summary>
                /// <param name="id">Internal ID</param>
                /// <param name="number">Index of the item properties</param>
                /// <param name="text">Text of this item</param>
                /// <param name="comment">Comment of this item</param>
                /// <param name="image">Image</param>
                public Entry(
                    int id,
                    int number,
                    string text,
                    string comment,
                    Bitmap image)
                {
                    this.SetID(id);
                    this.SetNumber(number);
                    this.SetText(text);
                    this.SetComment(comment);
                    this.SetImage(image);
                }
            }
        }

        /// <summary>
        /// Groups the item properties types of the list
        /// </summary>
        public sealed class IndexedItemGroup
        {
            /// <summary>
            /// Constructor
            /// </summary>
            public IndexedItemGroup()
            {
            }

            /// <summary>
            /// Describe a collection of IndexedItem
            /// </summary>
            public sealed class IndexedItemList : List<IndexedItem>
            {
                /// <summary>
                /// Constructor
                /// </summary>
                public IndexedItemList()
                {
                }
            }

            /// <summary>
            /// Describe an IndexedItem
            /// </summary>
            public sealed class IndexedItem : ItemProperties
            {
                /// <summary>
                /// Ordinal of these properties
                /// </summary>
                public int ordinal;
                /// <summary>
                /// Constructor
                /// </summary>
                public IndexedItem()
                {
                }

                /// <summary>
                /// Gets a string representation for these properties.
                /// </summary>
                /// <returns>String that represents these properties.</returns>
                public override string ToString()
                {
                    // The ordinal separates presets in designer and debugger views.
                    return "WebFlatListProperties[" + this.ordinal.ToString();
                }
            }
        }

        /// <summary>
        /// Describe default item properties
        /// </summary>
        [Serializable,
        TypeConverter(typeof(ExpandableObjectConverter))]
        public class ItemProperties
        {
            [DescriptionAttribute("Sélectionnable")]
            private bool _Selectable = true;
            [DescriptionAttribute("Retrait pour dessiner le contenu")]
            private int _Indent = 20;

            [DescriptionAttribute("Couleur du fond")]
            private Color _BackColor = Color.WhiteSmoke;
            [DescriptionAttribute("Couleur de la sélection")]
            private Color _SelectionColor = Color.LightSteelBlue;
            [DescriptionAttribute("Couleur lors du survol")]
            private Color _OverColor = Color.FromArgb(242, 242, 242);

            [DescriptionAttribute("Police du texte")]
            private Font _TextFont = new Font("Segoe UI", 8f, FontStyle.Regular);
            [DescriptionAttribute("Police du texte si sélectionné")]
            private Font _SelectedTextFont = new Font("Segoe UI", 8f, FontStyle.Bold);
            [DescriptionAttribute("Police du texte lors du survol")]
            private Font _OverTextFont = new Font("Segoe UI", 8f, FontStyle.Regular);

            [DescriptionAttribute("Couleur du texte")]
            private Color _TextColor = Color.Black;
            [DescriptionAttribute("Couleur du texte si sélectionné")]
            private Color _SelectedTextColor = Color.Black;
            [DescriptionAttribute("Couleur du texte lors du survol")]
            private Color _OverTextColor = Color.Black;

            [DescriptionAttribute("Taille de l'image")]
            private Size _ImageSize = new Size(24, 24);

            /// <summary>
            /// Constructor
            /// </summary>
            public ItemProperties()
            {
            }

            /// <summary>
            /// Gets a string representation for these properties.
            /// </summary>
            /// <returns>String that represents the List item properties.</returns>
            public override string ToString()
            {
                return "WebFlatListItemProperties";
            }

            /// <summary>
            /// The selectable state of this item
            /// </summary>
            /// <returns>Selectable state, true = selectable</returns>
            public bool GetSelectable()
            {
                return _Selectable;
            }
            /// <summary>
            /// The selectable state of this item
            /// </summary>
            /// <param name="value"></param>
            public void SetSelectable(bool value)
            {
                _Selectable = value;
            }

            /// <summary>
            /// The indent of the list
            /// </summary>
            /// <returns>The difference in pixels between the left end of the List and the item</returns>
            public int GetIndent()
            {
                return _Indent;
            }
            /// <summary>
            /// The indent of the list
            /// </summary>
            /// <param name="value"></param>
            public void SetIndent(int value)
            {
                _Indent = value;
            }

            /// <summary>
            /// The background color of the item
            /// </summary>
            /// <returns>The background color</returns>
            public Color GetBackColor()
            {
                return _BackColor;
            }
            /// <summary>
            /// The background color of the item
            /// </summary>
            /// <param name="value"></param>
            public void SetBackColor(Color value)
            {
                _BackColor = value;
            }

            /// <summary>
            /// The color of the item if selected
            /// </summary>
            /// <returns>Color of the item if selected</returns>
            public Color GetSelectionColor()
            {
                return _SelectionColor;
            }
            /// <summary>
            /// The color of the item if selected
            /// </summary>
            /// <param name="value"></param>
            public void SetSelectionColor(Color value)
            {
                _SelectionColor = value;
            }

            /// <summary>
            /// The color of the item if mouse is over
            /// </summary>
            /// <returns>Color of the item if mouse is over</returns>
            public Color GetOverColor()
            {
                return _OverColor;
            }
            /// <summary>
            /// The color of the item if mouse is over
            /// </summary>
            /// <param name="value"></param>
            public void SetOverColor(Color value)
            {
                _OverColor = value;
            }

            /// <summary>
            /// The font of the item's text
            /// </summary>
            /// <returns>Font of the item's text</returns>
            public Font GetTextFont()
            {
                return _TextFont;
            }
            /// <summary>
            /// The font of the item's text
            /// </summary>
            /// <param name="value"></param>
            public void SetTextFont(Font value)
            {
                _TextFont = value;
            }
            /// <summary>
            /// The font of the item's text if selected
            /// </summary>
            /// <returns>Font of the item's text if selected</returns>
            public Font GetSelectedTextFont()
            {
                return _SelectedTextFont;
            }
            /// <summary>
            /// The font of the item's text if selected
            /// </summary>
            /// <param name="value"></param>
            public void SetSelectedTextFont(Font value)
            {
                _SelectedTextFont = value;
            }
            /// <summary>
            /// The font of the item's text if mouse is over
            /// </summary>
            /// <returns>Font of the item's text if mouse is over</returns>
            public Font GetOverTextFont()
            {
                return _OverTextFont;
            }
            /// <summary>
            /// The font of the item's text if mouse is over
            /// </summary>
            /// <param name="value"></param>
            public void SetOverTextFont(Font value)
            {
                _OverTextFont = value;
            }

            /// <summary>
            /// The color text of the item
            /// </summary>
            /// <returns>Color text of the item</returns>
            public Color GetTextColor()
            {
                return _TextColor;
            }
            /// <summary>
            /// The color text of the item
            /// </summary>
            /// <param name="value"></param>
            public void SetTextColor(Color value)
            {
                _TextColor = value;
            }
            /// <summary>
            /// The color text of the item if selected
            /// </summary>
            /// <returns>Color text of the item if selected</returns>
            public Color GetSelectedTextColor()
            {
                return _SelectedTextColor;
            }
            /// <summary>
            /// The color text of the item if selected
            /// </summary>
            /// <param name="value"></param>
            public void SetSelectedTextColor(Color value)
            {
                _SelectedTextColor = value;
            }
            /// <summary>
            /// The color text of the item if mouse is over
            /// </summary>
            /// <returns>Color text of the item if mouse is over</returns>
            public Color GetOverTextColor()
            {
                return _OverTextColor;
            }
            /// <summary>
            /// The color text of the item if mouse is over
            /// </summary>
            /// <param name="value"></param>
            public void SetOverTextColor(Color value)
            {
                _OverTextColor = value;
            }

            /// <summary>
            /// Image size
            /// </summary>
            /// <returns>Image size</returns>
            public Size GetImageSize()
            {
                return _ImageSize;
            }
            /// <summary>
            /// Image size
            /// </summary>
            /// <param name="value"></param>
            public void SetImageSize(Size value)
            {
                _ImageSize = value;
            }
        }
        #endregion

        #region Public variables

        /// <summary>
        /// What the mouse wheel scrolls
        /// </summary>
        public enum ScrollMode
        {
            Selection = 0,
            View = 1
        }

        /// <summary>
        /// The highlight frame
        /// </summary>
        public enum HighlightStyle
        {
            None = 0,
            Full = 1,
            Left = 2,
            Right = 3
        }

        #endregion

        #region Private variables
        /// <summary>
        /// Index of the first displayed row
        /// </summary>
        private int _FirstShowedRow;
        /// <summary>
        /// If any, the row under the cursor
        /// </summary>
        private int _MouseOverRow = -1;
        /// <summary>
        /// If any, the scroller row under the cursor
        /// </summary>
        private int _ScrollMouseOverRow = -1;
        /// <summary>
        /// Save mouse pos, in order to move the scrollbar
        /// </summary>
        private Point StartMousePos = new Point(0, 0);
        /// <summary>
        /// Save the indice of the first displayed row, in order to move the scrollbar
        /// </summary>
        private int StartMouseRow = -1;
        /// <summary>
        /// Collection of items
        /// </summary>
        private EntryGroup.EntryList _Items = null;
        /// <summary>
        /// The padding between the image and the text
        /// </summary>
        private int _ImageTextPadding = 5;
        /// <summary>
        /// Height of a row, in pixels
        /// </summary>
        private int _ItemHeight = 20;

        /// <summary>
        /// Item properties, by index
        /// </summary>
        private IndexedItemGroup.IndexedItemList _ListProperties;
        /// <summary>
        /// Default item properties
        /// </summary>
        private ItemProperties _DefaultItemProperties = new ItemProperties();
        /// <summary>
        /// Text rendering of the items
        /// </summary>
        private TextRenderingHint _TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
        /// <summary>
        /// The SelectedIndex
        /// </summary>
        private int _SelectedIndex = -1;
        /// <summary>
        /// The SelectedValue
        /// </summary>
        private string _SelectedValue = string.Empty;
        /// <summary>
        /// Width of the scroller
        /// </summary>
        private int _ScrollWidth = 5;
        /// <summary>
        /// Color of the scroller
        /// </summary>
        private Color _ScrollerColor = Color.WhiteSmoke;
        /// <summary>
        /// Color of the thumb
        /// </summary>
        private Color _ThumbColor = Color.Gold;
        /// <summary>
        /// Color of the row under the cursor on the scroller
        /// </summary>
        private Color _RowOverScroll = Color.Gainsboro;
        /// <summary>
        /// What the mouse wheel scrolls
        /// </summary>
        private ScrollMode _ScrollMode;
        /// <summary>
        /// Dragging the content scrolls the list
        /// </summary>
        private bool _AllowDrag;
        /// <summary>
        /// Highlight of the selected row
        /// </summary>
        private HighlightStyle _SelectedHighlight;
        /// <summary>
        /// Highlight of the row under the cursor
        /// </summary>
        private HighlightStyle _HoverHighlight;
        /// <summary>
        /// Width of the highlight frame
        /// </summary>
        private int _SelectionFrameWidth = 5;
        #endregion

        #region Events
        /// <summary>
        /// Handlers called before the selection changes
        /// </summary>
        private EventHandler _SelectedIndexChanging;
        /// <summary>
        /// Handlers called after the selection changed
        /// </summary>
        private EventHandler _SelectedIndexChanged;
        #endregion

        #region Variables for mouse event
        /// <summary>
        /// Mouse buttons held; the wheel scrolls only while none is held
        /// </summary>
        private MouseButtons BothClicked = MouseButtons.None;
        #endregion

        #region Initialization
        /// <summary>
        /// Constructor
        /// </summary>
        public WebFlatStringList()
        {
            this.InitializeControlStyles();
        }
        /// <summary>
        /// Initialize control style
        /// </summary>
        private void InitializeControlStyles()
        {
            // Painting happens only in OnPaint through a back buffer, and a resize forces a full
            // repaint. This prevents flicker when rows redraw on every mouse move.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.Selectable, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.UserPaint, true);

            this.SuspendLayout();
            // A transparent back colour relies on SupportsTransparentBackColor being set above.
            this.BackColor = Color.Transparent;
            this.Font = new Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Web_FlatStringList";
            this.Size = new System.Drawing.Size(50, 50);
            this.ResumeLayout(false);
            // The control is left out of Tab navigation. It takes focus on mouse enter instead.
            this.TabStop = false;

            this._Items = new EntryGroup.EntryList();
            this._ListProperties = new IndexedItemGroup.IndexedItemList();

            // The wheel is handled through the MouseWheel event rather than by overriding
            // OnMouseWheel.
            this.MouseWheel += new MouseEventHandler(this.OnMouseScrollWheel);
        }
        #endregion

        #region Public procedures

        /// <summary>
        /// Image/Text padding
        /// </summary>
        /// <returns>Image / Text padding</returns>
        public int GetImageTextGap()
        {
            return _ImageTextPadding;
        }
        /// <summary>
        /// Image/Text padding
        /// </summary>
        /// <param name="value"></param>
        public void SetImageTextGap(int value)
        {
            _ImageTextPadding = value;
        }

        /// <summary>
        /// The items of the list
        /// </summary>
        /// <returns>The items of the list</returns>
        public EntryGroup.EntryList GetEntries()
        {
            return _Items;
        }
        /// <summary>
        /// The items of the list
        /// </summary>
        /// <param name="value"></param>
        public void SetEntries(EntryGroup.EntryList value)
        {
            // The list is stored by reference, so later changes made through the caller's
            // reference show on the next paint.
            _Items = value;
            this.Refresh();
        }

        /// <summary>
        /// Height of a row, in pixels
        /// </summary>
        /// <returns>Height of a row</returns>
        public int GetItemHeight()
        {
            return _ItemHeight;
        }
        /// <summary>
        /// Height of a row, in pixels
        /// </summary>
        /// <param name="value"></param>
        public void SetItemHeight(int value)
        {
            _ItemHeight = value;
        }

        /// <summary>
        /// Default item properties
        /// </summary>
        /// <returns>Default item properties</returns>
        public ItemProperties GetDefaultItemProperties()
        {
            return _DefaultItemProperties;
        }
        /// <summary>
        /// Default item properties
        /// </summary>
        /// <param name="value"></param>
        public void SetDefaultItemProperties(ItemProperties value)
        {
            _DefaultItemProperties = value;
            this.Invalidate();
        }

        /// <summary>
        /// Item properties, by index
        /// </summary>
        /// <returns>Item properties, by index</returns>
        public IndexedItemGroup.IndexedItemList GetIndexedItems()
        {
            return _ListProperties;
        }
        /// <summary>
        /// Item properties, by index
        /// </summary>
        /// <param name="value"></param>
        public void SetIndexedItems(IndexedItemGroup.IndexedItemList value)
        {
            _ListProperties = value;
            this.Invalidate();
        }

        /// <summary>
        /// TextRenderingHint property of the text
        /// </summary>
        /// <returns>TextRenderingHint of the control</returns>
        public TextRenderingHint GetTextRenderingHint()
        {
            return _TextRenderingHint;
        }
        /// <summary>
        /// TextRenderingHint property of the text
        /// </summary>
        /// <param name="value">TextRenderingHint of the control</param>
        public void SetTextRenderingHint(TextRenderingHint value)
        {
            _TextRenderingHint = value;
            // The repaint is skipped in the designer.
            if (!this.DesignMode)
            {
                this.Refresh();
            }
        }

        /// <summary>
        /// Returns the index of the item currently selected in the list.
        /// </summary>
        /// <returns>The index of the item currently selected in the list.</returns>
        public int GetSelectedIndex()
        {
            return _SelectedIndex;
        }
        /// <summary>
        /// Sets the index of the item selected in the list.
        /// </summary>
        /// <param name="value">The new index of the selected item in the list.</param>
        public void SetSelectedIndex(int value)
        {
            // Both notices are raised only while the control is Enabled. They are raised even when
            // value equals the current index. The value is stored without a range check; any row
            // outside the list simply matches no painted row.
            if (this.Enabled)
            {
                this.RaiseSelectedIndexChanging(new EventArgs());
            }
            _SelectedIndex = value;
            this.Invalidate();
            if (this.Enabled)
            {
                this.RaiseSelectedIndexChanged(new EventArgs());
            }
        }

        /// <summary>
        /// Returns the text of the item currently selected in the list.
        /// </summary>
        /// <returns>The text of the item currently selected in the list.</returns>
        public string GetSelectedText()
        {
            return GetItemText(this.GetSelectedIndex());
        }
        /// <summary>
        /// Selects the item having this text.
        /// </summary>
        /// <param name="value">The text of the item to select.</param>
        public void SetSelectedText(string value)
        {
            // The text is stored even when no row matches. Only a match changes the selection.
            _SelectedValue = value;
            int PvIndex = FindIndexByText(value);
            if (PvIndex != -1)
            {
                this.SetSelectedIndex(PvIndex);
            }
        }
        /// <summary>
        /// Width of the scroller, in pixels
        /// </summary>
        /// <returns>Width of the scroller</returns>
        public int GetScrollBarWidth()
        {
            return _ScrollWidth;
        }
        /// <summary>
        /// Width of the scroller, in pixels
        /// </summary>
        /// <param name="value">Width of the scroller</param>
        public void SetScrollBarWidth(int value)
        {
            _ScrollWidth = value;
            this.Invalidate();
        }
        /// <summary>
        /// Color of the scroller
        /// </summary>
        /// <returns>Color of the scroller</returns>
        public Color GetScrollBarColor()
        {
            return _ScrollerColor;
        }
        /// <summary>
        /// Color of the scroller
        /// </summary>
        /// <param name="value">Color of the scroller</param>
        public void SetScrollBarColor(Color value)
        {
            _ScrollerColor = value;
        }
        /// <summary>
        /// Color of the thumb
        /// </summary>
        /// <returns>Color of the thumb</returns>
        public Color GetScrollThumbColor()
        {
            return _ThumbColor;
        }
        /// <summary>
        /// Color of the thumb
        /// </summary>
        /// <param name="value">Color of the thumb</param>
        public void SetScrollThumbColor(Color value)
        {
            _ThumbColor = value;
        }
        /// <summary>
        /// Color of the scroll over
        /// </summary>
        /// <returns>Color of the scroll over</returns>
        public Color GetScrollHoverColor()
        {
            return _RowOverScroll;
        }
        /// <summary>
        /// Color of the scroll over
        /// </summary>
        /// <param name="value">Color of the scroll over</param>
        public void SetScrollHoverColor(Color value)
        {
            _RowOverScroll = value;
        }
        /// <summary>
        /// What the mouse wheel scrolls
        /// </summary>
        /// <returns>Scroll mode</returns>
        public ScrollMode GetScrollMode()
        {
            return _ScrollMode;
        }
        /// <summary>
        /// What the mouse wheel scrolls
        /// </summary>
        /// <param name="value">Scroll mode</param>
        public void SetScrollMode(ScrollMode value)
        {
            _ScrollMode = value;
        }
        /// <summary>
        /// Dragging the content scrolls the list (yes/no)
        /// </summary>
        /// <returns>Dragging allowed (yes/no)</returns>
        public bool GetAllowDrag()
        {
            return _AllowDrag;
        }
        /// <summary>
        /// Dragging the content scrolls the list (yes/no)
        /// </summary>
        /// <param name="value">Dragging allowed (yes/no)</param>
        public void SetAllowDrag(bool value)
        {
            _AllowDrag = value;
        }
        /// <summary>
        /// Type of frame of the selected row
        /// </summary>
        /// <returns>Type of frame of the selected row</returns>
        public HighlightStyle GetSelectedHighlight()
        {
            return _SelectedHighlight;
        }
        /// <summary>
        /// Type of frame of the selected row
        /// </summary>
        /// <param name="value">Type of frame of the selected row</param>
        public void SetSelectedHighlight(HighlightStyle value)
        {
            _SelectedHighlight = value;
        }
        /// <summary>
        /// Type of frame of the row under the cursor
        /// </summary>
        /// <returns>Type of frame of the row under the cursor</returns>
        public HighlightStyle GetHoverHighlight()
        {
            return _HoverHighlight;
        }
        /// <summary>
        /// Type of frame of the row under the cursor
        /// </summary>
        /// <param name="value">Type of frame of the row under the cursor</param>
        public void SetHoverHighlight(HighlightStyle value)
        {
            _HoverHighlight = value;
        }
        /// <summary>
        /// Width in pixels of the selection frame
        /// </summary>
        /// <returns>Width in pixels of the selection frame</returns>
        public int GetHighlightWidth()
        {
            return _SelectionFrameWidth;
        }
        /// <summary>
        /// Width in pixels of the selection frame
        /// </summary>
        /// <param name="value">Width in pixels of the selection frame</param>
        public void SetHighlightWidth(int value)
        {
            _SelectionFrameWidth = value;
            this.Invalidate();
        }
        /// <summary>
        /// Returns the ID of the item currently selected in the list.
        /// </summary>
        /// <returns>The ID of the item currently selected in the list.</returns>
        public int GetSelectedItemId()
        {
            return GetItemId(this.GetSelectedIndex());
        }
        /// <summary>
        /// Determine if the first row is selected
        /// </summary>
        /// <returns>true if it is the case, false otherwise</returns>
        public bool IsFirstSelected()
        {
            // Only the index is checked. Whether row 0 exists or is selectable is not considered.
            if (this.GetSelectedIndex() != 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Determine if the last row is selected
        /// </summary>
        /// <returns>true if it is the case, false otherwise</returns>
        public bool IsLastSelected()
        {
            // On an empty list with no selection this returns true, because -1 equals Count - 1.
            if (this.GetSelectedIndex() != (this.GetEntries().Count - 1))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Rectangle Of Scroller
        /// </summary>
        /// <returns></returns>
        public Rectangle GetScrollBarRect()
        {
            return new Rectangle(this.Width - this.GetScrollBarWidth(), 0, this.GetScrollBarWidth(), this.Height);
        }
        /// <summary>
        /// Rectangle Of Internal, without the scroller
        /// </summary>
        /// <returns></returns>
        public Rectangle GetContentRect()
        {
            return new Rectangle(0, 0, this.Width - this.GetScrollBarWidth(), this.Height);
        }
        /// <summary>
        /// Ratio between the item count and the displayable rows
        /// </summary>
        /// <returns>Item count per displayable rows</returns>
        public float GetVisibleItemRatio()
        {
            float H = 0;
            if (GetEntries().Count > 0)
            {
                // Integer division before conversion to float. 45 rows over 10 displayable rows
                // gives 4.
                H = GetEntries().Count / this.GetRowDisplayable();
            }
            return H;
        }
        /// <summary>
        /// Height of a row on the scroller, in pixels
        /// </summary>
        /// <returns>A row height on the scroller</returns>
        public float GetScrollUnitHeight()
        {
            float H = 0;
            if (GetEntries().Count > 0)
            {
                // Float division. With a height of 200 and 40 rows, each row gets 5 pixels on the
                // scroller. With 45 rows, it is about 4.44.
                H = (float)this.Height / GetEntries().Count;
            }
            return H;
        }
        /// <summary>
        /// Height of thumb, in pixels
        /// </summary>
        /// <returns>Height of thumb</returns>
        public int GetScrollThumbHeight()
        {
            // With 5 pixels per row and 10 displayable rows, the thumb is 50 pixels tall.
            return (int)(this.GetScrollUnitHeight() * this.GetRowDisplayable());
        }
        /// <summary>
        /// Items count
        /// </summary>
        /// <returns>Items count</returns>
        public int GetItemCount()
        {
            return this.GetEntries().Count;
        }
        #endregion

        #region Graphics procedures

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            this.Invalidate();
        }

        /// <summary>
        /// Dessine le cadre de selection
        /// </summary>
        /// <param name="g">Renderer</param>
        /// <param name="Position">Position</param>
        /// <param name="Col">Color</param>
        /// <param name="rZone">Rectangle of the row</param>
        private void DrawSelectionFrame(Graphics g, HighlightStyle Position, Color Col, Rectangle rZone)
        {
            // Smoothing is turned off so filled rectangles keep hard pixel edges. It is restored
            // to HighQuality for the drawing that follows.
            g.SmoothingMode = SmoothingMode.None;
            switch (Position)
            {
                case HighlightStyle.Full:
                    TextPainter.DrawRectangle(g, rZone, new SolidBrush(Col), Col, 0);
                    break;
                case HighlightStyle.Left:
                    TextPainter.DrawRectangle(g, new Rectangle(rZone.X, rZone.Y, this.GetHighlightWidth(), rZone.Height), new SolidBrush(Col), Col, 0);
                    break;
                case HighlightStyle.Right:
                    TextPainter.DrawRectangle(g, new Rectangle(rZone.X + rZone.Width - this.GetHighlightWidth(), rZone.Y, this.GetHighlightWidth(), rZone.Height), new SolidBrush(Col), Col, 0);
                    break;
            }
            g.SmoothingMode = SmoothingMode.HighQuality;
        }

        /// <summary>
        /// Dessine le control
        /// </summary>
        /// <param name="e">PaintEventArgs</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            // Text hint applied to the Graphics here. The caption itself uses
            // GetTextRenderingHint, passed to TextPainter.
            e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

            this.SuspendLayout();

            if (this.GetEntries().Count > 0)
            {
                int StartHeight = 0;
                // Height of all the rows
                int aMulti = this.GetContentHeight();
                bool IsDrawScroller = false;
                if (aMulti > this.Height)
                {
                    IsDrawScroller = true;
                }
                // The first shown row can be set elsewhere without a lower bound, so it is clamped
                // to 0 here before it is used as a loop start.
                if (this._FirstShowedRow < 0)
                {
                    this._FirstShowedRow = 0;
                }
                // Rows
                for (int i = this._FirstShowedRow; i <= (this.GetEntries().Count - 1); i++)
                {
                    int IndiceProp = this.GetEntries()[i].GetNumber();
                    // rZone spans the full row for the background and the highlight. r starts at
                    // the indent and holds the image and text. Both leave room for the scroller
                    // only when it is drawn.
                    Rectangle rZone = new Rectangle(0, StartHeight, this.Width - 1 - (IsDrawScroller ? this.GetScrollBarWidth() : 0), this.GetItemHeight());
                    int IndentWidth = this._GetBeginIndent(IndiceProp);
                    Rectangle r = new Rectangle(IndentWidth, StartHeight, this.Width - 1 - (IsDrawScroller ? this.GetScrollBarWidth() : 0) - IndentWidth, this.GetItemHeight());
                    //------ BackColor
                    Color aBack = this.GetDefaultItemProperties().GetBackColor();
                    // An entry whose number lies beyond the preset list uses the default preset.
                    // The same fallback is used for every style lookup below.
                    if (IndiceProp < this.GetIndexedItems().Count)
                    {
                        aBack = this.GetIndexedItems()[IndiceProp].GetBackColor();
                    }
                    // Same as in DrawSelectionFrame: hard edges for the background fill, then
                    // smoothing is restored.
                    e.Graphics.SmoothingMode = SmoothingMode.None;
                    TextPainter.DrawRectangle(e.Graphics, rZone, new SolidBrush(aBack), aBack, 0);
                    e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                    //------ Mouse over
                    if (i == this._MouseOverRow)
                    {
                        if (this.RowOverIsSelectable(i))
                        {
                            if (this.GetHoverHighlight() != HighlightStyle.None)
                            {
                                Color aOver = this.GetDefaultItemProperties().GetOverColor();
                                if (IndiceProp < this.GetIndexedItems().Count)
                                {
                                    aOver = this.GetIndexedItems()[IndiceProp].GetOverColor();
                                }
                                this.DrawSelectionFrame(e.Graphics, this.GetHoverHighlight(), aOver, rZone);
                            }
                        }
                    }
                    //------ SelectedIndex
                    if (i == this.GetSelectedIndex())
                    {
                        if (this.RowOverIsSelectable(i))
                        {
                            if (this.GetSelectedHighlight() != HighlightStyle.None)
                            {
                                Color aSelect = this.GetDefaultItemProperties().GetSelectionColor();
                                if (IndiceProp < this.GetIndexedItems().Count)
                                {
                                    aSelect = this.GetIndexedItems()[IndiceProp].GetSelectionColor();
                                }
                                this.DrawSelectionFrame(e.Graphics, this.GetSelectedHighlight(), aSelect, rZone);
                            }
                        }
                    }
                    //------ Image
                    Size SizeImage = new Size(0, 0);
                    if (this.GetEntries()[i].GetImage() != null)
                    {
                        SizeImage = this.GetDefaultItemProperties().GetImageSize();
                        if (IndiceProp < this.GetIndexedItems().Count)
                        {
                            SizeImage = this.GetIndexedItems()[IndiceProp].GetImageSize();
                        }
                        // Centres the image vertically. A 24-pixel image in a 20-pixel row starts
                        // 2 pixels above the row top.
                        Rectangle ri = new Rectangle(r.X, r.Y + (this.GetItemHeight() - SizeImage.Height) / 2, SizeImage.Width, SizeImage.Height);
                        e.Graphics.DrawImage(this.GetEntries()[i].GetImage(), ri);
                    }
                    //------ Text
                    int PlusWith = (SizeImage.Width > 0 ? SizeImage.Width + this.GetImageTextGap() : 0);
                    Rectangle rString = new Rectangle(r.X + PlusWith, r.Y, r.Width - PlusWith, r.Height);
                    // The default text colour and font are used only when the entry has no preset.
                    // Selected and hover variants come only from a preset.
                    Color aCol = this.GetDefaultItemProperties().GetTextColor();
                    if (i == this.GetSelectedIndex())
                    {
                        if (IndiceProp < this.GetIndexedItems().Count)
                        {
                            aCol = this.GetIndexedItems()[IndiceProp].GetSelectedTextColor();
                        }
                    }
                    else if (i == this._MouseOverRow)
                    {
                        if (IndiceProp < this.GetIndexedItems().Count)
                        {
                            aCol = this.GetIndexedItems()[IndiceProp].GetOverTextColor();
                        }
                    }
                    else
                    {
                        if (IndiceProp < this.GetIndexedItems().Count)
                        {
                            aCol = this.GetIndexedItems()[IndiceProp].GetTextColor();
                        }
                    }
                    Font aFont = this.GetDefaultItemProperties().GetTextFont();
                    if (i == this.GetSelectedIndex())
                    {
                        if (IndiceProp < this.GetIndexedItems().Count)
                        {
                            aFont = this.GetIndexedItems()[IndiceProp].GetSelectedTextFont();
                        }
                    }
                    else if (i == this._MouseOverRow)
                    {
                        if (IndiceProp < this.GetIndexedItems().Count)
                        {
                            aFont = this.GetIndexedItems()[IndiceProp].GetOverTextFont();
                        }
                    }
                    else
                    {
                        if (IndiceProp < this.GetIndexedItems().Count)
                        {
                            aFont = this.GetIndexedItems()[IndiceProp].GetTextFont();
                        }
                    }
                    // The comment is the displayed caption. The text is used as a lookup key, by
                    // FindIndexByText and ReplaceItemText.
                    TextPainter.DrawText(e.Graphics, this.GetEntries()[i].GetComment(), aFont, aCol, System.Drawing.Color.FromArgb(0, 0, 0, 0), 0, rString, ContentAlignment.MiddleLeft, this.GetTextRenderingHint(), StringTrimming.EllipsisCharacter);
                    //----------------
                    StartHeight += this.GetItemHeight();
                }
                // If multiple rows, draw scroller
                if (IsDrawScroller)
                {
                    e.Graphics.SmoothingMode = SmoothingMode.None;
                    // Scroller
                    TextPainter.DrawRectangle(e.Graphics, this.GetScrollBarRect(), new SolidBrush(this.GetScrollBarColor()), this.GetScrollBarColor(), 0);
                    // Row over
                    if (this._ScrollMouseOverRow != -1)
                    {
                        Rectangle RowOverOnScroll = new Rectangle(
                            this.GetScrollBarRect().Left,
                            (int)(this._ScrollMouseOverRow * this.GetScrollUnitHeight()),
                            this.GetScrollBarRect().Width,
                            this.GetScrollThumbHeight()
                            );
                        TextPainter.DrawRectangle(e.Graphics, RowOverOnScroll, new SolidBrush(this.GetScrollHoverColor()), this.GetScrollHoverColor(), 0);
                    }
                    // Thumb
                    Rectangle rSide = new Rectangle(
                        this.GetScrollBarRect().Left,
                        (int)(this._FirstShowedRow * this.GetScrollUnitHeight()),
                        this.GetScrollBarRect().Width,
                        (int)(this.GetRowDisplayable() * this.GetScrollUnitHeight())
                        );

                    TextPainter.DrawRectangle(e.Graphics, rSide, new SolidBrush(this.GetScrollThumbColor()), this.GetScrollThumbColor(), 0);

                    e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                }
            }
            //--------------
            this.ResumeLayout(true);
        }
        #endregion

        #region Overrides mouse events
        /// <summary>
        /// Mouse scroll wheel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnMouseScrollWheel(object sender, MouseEventArgs e)
        {
            // The wheel scrolls only while no mouse button is recorded as held.
            if (this.BothClicked == MouseButtons.None)
            {
                switch (this.GetScrollMode())
                {
                    default:
                        break;
                    case ScrollMode.Selection:
                        // Scroll item by item
                        this.SelectionItem(e.Delta > 0 ? -1 : 1);
                        break;
                    case ScrollMode.View:
                        // Scroll the view by one row
                        int ni = this._FirstShowedRow + (e.Delta > 0 ? -1 : 1);
                        if (ni < 0)
                        {
                            ni = 0;
                        }
                        else if (ni > (this.GetEntries().Count - this.GetRowDisplayable()))
                        {
                            ni = (this.GetEntries().Count - this.GetRowDisplayable());
                        }
                        this._FirstShowedRow = ni;
                        this.Invalidate();
                        break;
                }
            }
        }

        /// <summary>
        /// OnMouseDown
        /// </summary>
        /// <param name="e">MouseEventArgs</param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Press position and first row are saved for the content drag in OnMouseMove.
            this.StartMousePos = new Point(e.X, e.Y);
            this.StartMouseRow = this._FirstShowedRow;
            // A press acts only on a selectable hover row. The hover row comes from the last
            // OnMouseMove, not from this event's coordinates.
            if (this.RowOverIsSelectable(this._MouseOverRow))
            {
                //-------------
                if (this._MouseOverRow != -1)
                {
                    if (this._MouseOverRow != this.GetSelectedIndex())
                    {
                        this.SetSelectedIndex(this._MouseOverRow);
                    }
                    else
                    {
                        // A press on the already selected row while over the scroller jumps the
                        // view to the hovered scroller position.
                        if (this.IsMultipleRows())
                        {
                            if (DrawingHelper.IsPointInRect(new Point(e.X, e.Y), this.GetScrollBarRect()))
                            {
                                this._FirstShowedRow = this._ScrollMouseOverRow;
                            }
                        }
                    }
                }
                //-------------
            }
        }

        /// <summary>
        /// OnMouseUp
        /// </summary>
        /// <param name="e">MouseEventArgs</param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
        }

        /// <summary>
        /// OnMouseMove
        /// </summary>
        /// <param name="e">MouseEventArgs</param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            bool RedrawMe = false;
            int PvMouse = this.GetOKIndice(this.GetIndexMouse(new Point(e.X, e.Y)));
            // && binds tighter than ||. Any valid row under the pointer becomes the hover row,
            // selectable or not. Because RowOverIsSelectable(-1) is false, -1 is never stored
            // here, so the last hovered row stays until OnMouseLeave clears it.
            if (PvMouse != -1 || PvMouse != this._MouseOverRow && this.RowOverIsSelectable(PvMouse))
            {
                this._MouseOverRow = PvMouse;
                RedrawMe = true;
            }
            // Cleared on every move, so the scroller hover band shows only while the pointer is
            // actually over the scroller.
            this._ScrollMouseOverRow = -1;
            // The scroller is tested only when the pointer is not over a content row and the rows
            // overflow the control.
            if (PvMouse == -1 && this.IsMultipleRows())
            {
                if (DrawingHelper.IsPointInRect(new Point(e.X, e.Y), this.GetScrollBarRect()))
                {
                    _ScrollMouseOverRow = 0;
                    // Centres the thumb on the pointer. With a 50-pixel thumb and the pointer at Y
                    // 120, Hp is 95. At 5 pixels per row this gives row 19, which is then clamped
                    // to at most Count minus displayable rows.
                    int Hp = e.Y - (int)(this.GetScrollThumbHeight() / 2);
                    if (Hp > 0)
                    {
                        // With 0 pixels per row on the scroller, this float division gives
                        // Infinity or NaN rather than throwing.
                        _ScrollMouseOverRow = (int)(Hp / this.GetScrollUnitHeight());
                    }

                    if (this._ScrollMouseOverRow < 0)
                    {
                        this._ScrollMouseOverRow = 0;
                    }
                    else if (this._ScrollMouseOverRow > (this.GetEntries().Count - this.GetRowDisplayable()))
                    {
                        this._ScrollMouseOverRow = (this.GetEntries().Count - this.GetRowDisplayable());
                    }

                    // Dragging with the left button on the scroller moves the view directly to the
                    // hovered position.
                    if (e.Button == MouseButtons.Left)
                    {
                        // Change directly the thumb position
                        this._FirstShowedRow = this._ScrollMouseOverRow;
                    }
                    RedrawMe = true;
                }
            }
            if (this.GetAllowDrag())
            {
                if (e.Button == MouseButtons.Left)
                {
                    // Move the scroller (not of item)
                    if (DrawingHelper.IsPointInRect(new Point(e.X, e.Y), this.GetContentRect()))
                    {
                        // The offset is the row at the press point minus the row now under the
                        // pointer. Pressing on row 7 with first row 5 and dragging down to row 9
                        // gives -2, so the first row becomes 3 and the content follows the
                        // pointer.
                        int PlusIndice = this.GetOKIndice(this.GetIndexMouse(this.StartMousePos)) - PvMouse;
                        int NI = this.StartMouseRow + PlusIndice;
                        // Same clamp as the wheel: between 0 and Count minus displayable rows.
                        if (NI < 0)
                        {
                            NI = 0;
                        }
                        else if (NI > (this.GetEntries().Count - this.GetRowDisplayable()))
                        {
                            NI = (this.GetEntries().Count - this.GetRowDisplayable());
                        }
                        this._FirstShowedRow = NI;
                        RedrawMe = true;
                    }
                }
            }

            if (RedrawMe)
            {
                this.Invalidate();
            }
        }

        /// <summary>
        /// OnMouseEnter
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected override void OnMouseEnter(EventArgs e)
        {
            // Focus is taken on hover so that wheel and key input reach this control without a
            // click.
            this.Focus();
            this.Invalidate();
        }

        /// <summary>
        /// OnMouseLeave
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected override void OnMouseLeave(EventArgs e)
        {
            this._MouseOverRow = -1;
            this._ScrollMouseOverRow = -1;
            this.Invalidate();
        }

        /// <summary>
        /// OnDoubleClick
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
        }
        /// <summary>
        /// OnClick
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
        }

        /// <summary>
        /// OnIsInputKey
        /// </summary>
        /// <param name="keyData">Keys</param>
        /// <returns></returns>
        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                case Keys.PageUp:
                case Keys.PageDown:
                case Keys.Home:
                case Keys.End:
                    // Returning true makes these keys reach OnKeyDown instead of being consumed by
                    // dialog focus navigation.
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        /// <summary>
        /// OnKeyDown
        /// </summary>
        /// <param name="e">KeyEventArgs</param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                    this.SelectionItem(-1);
                    this.Invalidate();
                    // The key press is suppressed so that no KeyPress follows the navigation.
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Right:
                    this.SelectionItem(+1);
                    this.Invalidate();
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Up:
                    this.SelectionItem(-1);
                    this.Invalidate();
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Down:
                    this.SelectionItem(+1);
                    this.Invalidate();
                    e.SuppressKeyPress = true;
                    break;
                case Keys.PageUp:
                    // PageUp and PageDown move by the number of whole displayable rows.
                    this.SelectionItem(-this.GetRowDisplayable());
                    this.Invalidate();
                    e.SuppressKeyPress = true;
                    break;
                case Keys.PageDown:
                    this.SelectionItem(this.GetRowDisplayable());
                    this.Invalidate();
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Home:
                    this.SelectionStart();
                    this.Invalidate();
                    e.SuppressKeyPress = true;
                    break;
                case Keys.End:
                    this.SelectionEnd();
                    this.Invalidate();
                    e.SuppressKeyPress = true;
                    break;
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Simulate MouseDown
        /// </summary>
        /// <param name="MouseButtons">Which button ?</param>
        /// <param name="iPoint">Where ?</param>
        public void HandleMouseButtonAt(MouseButtons MouseButtons, Point iPoint)
        {
            // Hovering is updated from the given point, so this works without a prior OnMouseMove.
            int PvMouse = this.GetOKIndice(this.GetIndexMouse(new Point(iPoint.X, iPoint.Y)));
            if (PvMouse != this._MouseOverRow)
            {
                this._MouseOverRow = PvMouse;
                this.Invalidate();
            }
            if (MouseButtons == MouseButtons.Left)
            {
                //-------------
                if (this._MouseOverRow != -1)
                {
                    if (this._MouseOverRow != this.GetSelectedIndex())
                    {
                        this.SetSelectedIndex(this._MouseOverRow);
                        // Returns once a new row is selected, so the view is not moved in that
                        // case.
                        return;
                    }
                }
                //-------------
                if (this._ScrollMouseOverRow != -1)
                {
                    this._FirstShowedRow = this._ScrollMouseOverRow;
                }
            }
        }
        #endregion
        #region Mouse Procedures
        /// <summary>
        /// Valid index of a row
        /// </summary>
        /// <param name="i">Index of row</param>
        /// <returns>The index if it exists, -1 otherwise</returns>
        private int GetOKIndice(int i)
        {
            int ReturnSet = -1;
            // Returns i only when it is a valid position in the current list, otherwise -1.
            if (i >= 0 && i <= this.GetEntries().Count - 1)
            {
                ReturnSet = i;
            }
            return ReturnSet;
        }
        /// <summary>
        /// Is the row selectable
        /// </summary>
        /// <param name="i">Index of row</param>
        /// <returns>true if the row exists and is selectable</returns>
        private bool RowOverIsSelectable(int i)
        {
            bool ReturnSet = false;
            if (i >= 0 && i <= this.GetEntries().Count - 1)
            {
                int IndiceProp = this.GetEntries()[i].GetNumber();
                // Selectability comes from the entry's preset, or from the defaults when its
                // number lies beyond the preset list. Indexes outside the list are never
                // selectable.
                ReturnSet = this.GetDefaultItemProperties().GetSelectable();
                if (IndiceProp < this.GetIndexedItems().Count)
                {
                    ReturnSet = this.GetIndexedItems()[IndiceProp].GetSelectable();
                }
            }
            return ReturnSet;
        }
        /// <summary>
        /// Are the rows higher than the control
        /// </summary>
        /// <returns>true if it is the case, false otherwise</returns>
        private bool IsMultipleRows()
        {
            bool ReturnSet = false;
            if (this.GetContentHeight() > this.Height)
            {
                ReturnSet = true;
            }
            return ReturnSet;
        }
        /// <summary>
        /// Index of mouse over
        /// </summary>
        /// <param name="iPoint">Mouse pos</param>
        /// <returns>Index of mouse over</returns>
        private int GetIndexMouse(Point iPoint)
        {
            int ReturnSet = -1;
            // If mouse pos is over our ctrl
            if (DrawingHelper.IsPointInRect(iPoint, new Rectangle(0, 0, this.Width - (this.IsMultipleRows() ? 5 : 0), this.Height)))
            {
                if (this.GetEntries().Count > 0)
                {
                    // With 20-pixel rows, first row 3 and Y 45, the row is 45 / 20 + 3 = 5. Points
                    // below the last row give -1 through GetOKIndice.
                    ReturnSet = iPoint.Y / this.GetItemHeight() + this._FirstShowedRow;
                }
                ReturnSet = this.GetOKIndice(ReturnSet);
            }
            return ReturnSet;
        }
        /// <summary>
        /// Point pos of a row
        /// </summary>
        /// <param name="i">Index of row</param>
        /// <returns>Point</returns>
        private Point PointOfIndex(int i)
        {
            int x = 0;
            int y = 0;
            if (this.GetOKIndice(i) != -1)
            {
                // Y relative to the top of the control. Rows above the first shown row give
                // negative values.
                y = this.GetItemHeight() * i - (this.GetItemHeight() * this._FirstShowedRow);
            }
            return new Point(x, y);
        }

        /// <summary>
        /// ID of this row
        /// </summary>
        /// <param name="i">Index of row</param>
        /// <returns>ID of the row</returns>
        private int GetItemId(int i)
        {
            int ReturnSet = -1;
            // Returns -1 when the index is outside the list, including when nothing is selected.
            if (i >= 0 && i < this.GetEntries().Count)
            {
                ReturnSet = this.GetEntries()[i].GetID();
            }
            return ReturnSet;
        }
        /// <summary>
        /// Index of a row from its ID
        /// </summary>
        /// <param name="ID">ID of the row</param>
        /// <returns>Index of the row</returns>
        public int FindIndexById(int ID)
        {
            int ReturnSet = -1;
            if (this.GetEntries().Count > 0)
            {
                for (int i = 0; i < this.GetEntries().Count; i++)
                {
                    // The first match wins when IDs repeat.
                    if (this.GetEntries()[i].GetID() == ID)
                    {
                        ReturnSet = i;
                        break;
                    }
                }
            }
            return ReturnSet;
        }

        /// <summary>
        /// Text of this row
        /// </summary>
        /// <param name="i">Index of row</param>
        /// <returns>Text of the row</returns>
        private string GetItemText(int i)
        {
            string ReturnSet = string.Empty;
            // Returns an empty string for an index outside the list.
            if (i >= 0 && i < this.GetEntries().Count)
            {
                ReturnSet = this.GetEntries()[i].GetText();
            }
            return ReturnSet;
        }
        /// <summary>
        /// Index of a row from its text
        /// </summary>
        /// <param name="iText">Text</param>
        /// <returns>Index of a row</returns>
        public int FindIndexByText(string iText)
        {
            int ReturnSet = -1;
            if (this.GetEntries().Count > 0)
            {
                for (int i = 0; i < this.GetEntries().Count; i++)
                {
                    // Ordinal, case-sensitive comparison. The first match wins when texts repeat.
                    if (this.GetEntries()[i].GetText() == iText)
                    {
                        ReturnSet = i;
                        break;
                    }
                }
            }
            return ReturnSet;
        }

        /// <summary>
        /// Replace the displayed comment of the row having this text
        /// </summary>
        /// <param name="iText">Text of the row</param>
        /// <param name="iComment">New comment</param>
        public void ReplaceItemText(string iText, string iComment)
        {
            int PvIndex = this.FindIndexByText(iText);
            if (PvIndex != -1)
            {
                // Only the displayed comment changes. The text stays as it is, so later lookups by
                // text still work.
                this.GetEntries()[PvIndex].SetComment(iComment);
            }
            // Repaints whether or not a row matched.
            this.Invalidate();
        }

        /// <summary>
        /// Height of all the rows, in pixels
        /// </summary>
        /// <returns>Height of all the rows</returns>
        public int GetContentHeight()
        {
            int H = 0;
            if (this.GetEntries().Count > 0)
            {
                // The content height is Count times the row height: 40 rows of 20 pixels give 800.
                // The scroller is shown when this exceeds the control height.
                H = this.GetEntries().Count * this.GetItemHeight();
            }
            return H;
        }
        /// <summary>
        /// Select a row by passing its offset
        /// </summary>
        /// <param name="Rows">Row offset</param>
        /// <returns>Index of row</returns>
        private int SelectionItem(int Rows)
        {
            if (this.GetEntries().Count >= 0)
            {
                // Debut
                if (this.GetSelectedIndex() + Rows < 0)
                {
                    this.SelectionStart();
                }
                // Fin
                else if (this.GetSelectedIndex() + Rows > this.GetEntries().Count - 1)
                {
                    this.SelectionEnd();
                }
                else
                {
                    // Move first, then correct. A move that lands on a non-selectable row is
                    // pushed on in the same direction to the nearest selectable one. Each
                    // SetSelectedIndex call raises its own pair of notices, so one key press can
                    // raise several pairs.
                    this.SetSelectedIndex(this.GetSelectedIndex() + Rows);

                    if (Rows < 0)
                    {
                        if (!this.RowOverIsSelectable(this.GetSelectedIndex()))
                        {
                            this.SetSelectedIndex(this.getStartIndice(this.GetSelectedIndex()));
                        }
                        // Reaching row 0 is routed through SelectionStart, which also resets the
                        // view to the top and skips a non-selectable first row.
                        if (this.GetSelectedIndex() == 0)
                        {
                            this.SetSelectedIndex(this.SelectionStart());
                        }
                    }
                    else
                    {
                        if (!this.RowOverIsSelectable(this.GetSelectedIndex()))
                        {
                            this.SetSelectedIndex(this.getEndIndice(this.GetSelectedIndex()));
                        }
                        // Reaching the last row is routed through SelectionEnd, which also scrolls
                        // the view to the last page.
                        if (this.GetSelectedIndex() == this.GetEntries().Count - 1)
                        {
                            this.SetSelectedIndex(this.SelectionEnd());
                        }
                    }

                    // Keeps the selection in view. With first row 10, 10 displayable rows and the
                    // selection moved to 21, the first row becomes 12. A selection above the first
                    // row becomes the first row.
                    if (this.IsMultipleRows())
                    {
                        if (this.GetSelectedIndex() < this._FirstShowedRow)
                        {
                            this._FirstShowedRow = this.GetSelectedIndex();
                        }
                        else if (this.GetSelectedIndex() >= (this._FirstShowedRow + this.GetRowDisplayable()))
                        {
                            this._FirstShowedRow = this.GetSelectedIndex() - this.GetRowDisplayable() + 1;
                        }
                    }
                }
            }
            else
            {
                this.SetSelectedIndex(-1);
            }
            return this.GetSelectedIndex();
        }

        /// <summary>
        /// Previous selectable row
        /// </summary>
        /// <param name="iRow">Row</param>
        /// <returns>First indice available or initial if not found</returns>
        private int getStartIndice(int iRow)
        {
            int ReturnSet = iRow;
            if (this.GetEntries().Count >= 0)
            {
                // Walks upward until a selectable row is found or the index passes below 0.
                // RowOverIsSelectable is false for any index outside the list, so the walk stops
                // there.
                for (; !this.RowOverIsSelectable(ReturnSet) && ReturnSet >= 0; ReturnSet--) ;
                // When no selectable row exists above, the starting row is returned unchanged.
                if (!this.RowOverIsSelectable(ReturnSet))
                {
                    ReturnSet = iRow;
                }
            }
            return ReturnSet;
        }
        /// <summary>
        /// Next selectable row
        /// </summary>
        /// <param name="iRow">Row</param>
        /// <returns>Last indice available or initial if not found</returns>
        private int getEndIndice(int iRow)
        {
            int ReturnSet = iRow;
            if (this.GetEntries().Count >= 0)
            {
                // Walks downward until a selectable row is found or the end of the list is passed.
                // If none is found, the starting row is kept.
                for (; !this.RowOverIsSelectable(ReturnSet) && ReturnSet < this.GetEntries().Count; ReturnSet++) ;
                if (!this.RowOverIsSelectable(ReturnSet))
                {
                    ReturnSet = iRow;
                }
            }
            return ReturnSet;
        }
        /// <summary>
        /// Selectionner le premier
        /// </summary>
        /// <returns>Selectionner le premier</returns>
        private int SelectionStart()
        {
            if (this.GetEntries().Count >= 0)
            {
                // Row 0 is chosen first and then pushed down past non-selectable rows. Each step
                // raises the selection notices.
                this.SetSelectedIndex(0);
                if (!this.RowOverIsSelectable(this.GetSelectedIndex()))
                {
                    this.SetSelectedIndex(this.getEndIndice(this.GetSelectedIndex()));
                }
            }
            else
            {
                this.SetSelectedIndex(-1);
            }
            // The view always returns to the top, even when the chosen row lies further down.
            this._FirstShowedRow = 0;
            return this.GetSelectedIndex();
        }
        /// <summary>
        /// Selectionner le dernier
        /// </summary>
        /// <returns>Selectionner le dernier</returns>
        private int SelectionEnd()
        {
            if (this.GetEntries().Count >= 0)
            {
                // The last row is chosen first and then pushed up past non-selectable rows.
                this.SetSelectedIndex(this.GetEntries().Count - 1);
                if (!this.RowOverIsSelectable(this.GetSelectedIndex()))
                {
                    this.SetSelectedIndex(this.getStartIndice(this.GetSelectedIndex()));
                }
            }
            else
            {
                this.SetSelectedIndex(-1);
            }
            if (this.IsMultipleRows())
            {
                // Shows the last full page. With 40 rows and 10 displayable rows, the first shown
                // row is 30.
                this._FirstShowedRow = this.GetEntries().Count - this.GetRowDisplayable();
            }
            else
            {
                this._FirstShowedRow = 0;
            }
            return this.GetSelectedIndex();
        }
        /// <summary>
        /// Is Row displayed
        /// </summary>
        /// <param name="iLigne">Row</param>
        /// <returns>true or false</returns>
        private bool IsVisible(int iLigne)
        {
            bool ReturnSet = false;
            Point pOfLigne = this.PointOfIndex(iLigne);
            Rectangle rTest = new Rectangle(0, 0, this.Width, this.Height);
            // A row counts as visible only when both its top and its bottom edge lie inside the
            // control.
            if (DrawingHelper.IsPointInRect(pOfLigne, rTest) && DrawingHelper.IsPointInRect(new Point(pOfLigne.X, pOfLigne.Y + this.GetItemHeight()), rTest))
            {
                ReturnSet = true;
            }
            return ReturnSet;
        }
        /// <summary>
        /// Number of rows displayable
        /// </summary>
        /// <returns>Number of rows displayable</returns>
        private int GetRowDisplayable()
        {
            int ReturnSet = 0;
            if (!this.IsMultipleRows())
            {
                // When all rows fit, every row counts as displayable. This makes Count minus
                // displayable equal 0, so the scroll clamps pin the first row at 0.
                ReturnSet = this.GetEntries().Count;
            }
            else
            {
                // Only whole rows count. A height of 205 with 20-pixel rows gives 10 rows.
                ReturnSet = this.Height / this.GetItemHeight();
            }
            return ReturnSet;
        }

        /// <summary>
        /// Scroll the list to display the specified row
        /// </summary>
        /// <param name="iRow">The row to display</param>
        public void ScrollToItem(int iRow)
        {
            // -1 resets to the top. The visibility test below still runs with -1.
            if (iRow == -1)
            {
                _FirstShowedRow = 0;
            }
            if (!this.IsVisible(iRow))
            {
                // When the row is near the end, the view shows the last rows instead. With 40 rows
                // and 10 displayable rows, this gives first row 30.
                if (iRow + this.GetRowDisplayable() > this.GetItemCount())
                {
                    this._FirstShowedRow = this.GetItemCount() - this.GetRowDisplayable();
                }
                else
                {
                    this._FirstShowedRow = iRow;
                }
            }
            this.Invalidate();
        }
        /// <summary>
        /// Indent of a row
        /// </summary>
        /// <param name="iIndice">Index of the item properties</param>
        /// <returns>Where to start (default 0)</returns>
        private int _GetBeginIndent(int iIndice)
        {
            int ReturnSet = 0;
            if (iIndice < this.GetIndexedItems().Count)
            {
                // Indents add up from preset 0 to this preset. With each preset indented by 20,
                // preset 2 starts at 60. A number beyond the preset list gets no indent, so the
                // default preset's indent is never applied.
                for (int i = 0; i <= iIndice; i++)
                {
                    ReturnSet += this.GetIndexedItems()[i].GetIndent();
                }
            }
            return ReturnSet;
        }
        #endregion

        #region Exposed procedures
        /// <summary>
        /// Add a row
        /// </summary>
        /// <param name="iID">ID</param>
        /// <param name="iNumber">Index of the item properties</param>
        /// <param name="iText">Text</param>
        /// <param name="iComment">Comment</param>
        public void AddItem(
            int iID,
            int iNumber,
            string iText,
            string iComment
            )
        {
            this.AddItemWithImage(iID, iNumber, iText, iComment, null);
        }
        /// <summary>
        /// Add a row
        /// </summary>
        /// <param name="iID">ID</param>
        /// <param name="iNumber">Index of the item properties</param>
        /// <param name="iText">Text</param>
        /// <param name="iComment">Comment</param>
        /// <param name="iImage">Image</param>
        public void AddItemWithImage(
            int iID,
            int iNumber,
            string iText,
            string iComment,
            Bitmap iImage)
        {
            this.GetEntries().AddEntry(iID, iNumber, iText, iComment, iImage);
        }
        /// <summary>
        /// Empty the list
        /// </summary>
        public void ClearItems()
        {
            // The selection index and the first shown row are left as they are, and no repaint is
            // requested.
            this.GetEntries().Clear();
        }
        /// <summary>
        /// Does nothing
        /// </summary>
        public void ReservedHook(int tgID)
        {
        }
        #endregion
        #region Click procedures
        /// <summary>
        /// Simulate a left click
        /// </summary>
        /// <param name="iPoint">Where to click</param>
        internal void SimulateClick(Point iPoint)
        {
            MouseEventArgs aMouseArgs = new MouseEventArgs(MouseButtons.Left, 1, iPoint.X,
                                 iPoint.Y, 0);
            // Goes through OnMouseDown, which uses the last hover row rather than iPoint to choose
            // the row.
            this.OnMouseDown(aMouseArgs);
        }
        #endregion

        #region Events declarations

        /// <summary>
        /// Add a handler called before the selection changes
        /// </summary>
        /// <param name="value"></param>
        public void AddSelectedIndexChangingHandler(EventHandler value)
        {
            // Subscriptions are added without a lock. The read, the Delegate.Combine and the
            // CompareExchange below repeat until no other thread has changed the field in between.
            EventHandler Handler = _SelectedIndexChanging;
            EventHandler Comparand;
            do
            {
                Comparand = Handler;
                EventHandler aUsingHandler = (EventHandler)Delegate.Combine(Comparand, value);
                // CompareExchange swaps in the combined list only if the field still holds the
                // list read at the start of this pass. If another thread changed the field in
                // between, the loop retries with the newer list, so no concurrent subscription is
                // lost.
                Handler = System.Threading.Interlocked.CompareExchange(ref _SelectedIndexChanging, aUsingHandler, Comparand);
            } while ((object)Handler != (object)Comparand);
        }
        /// <summary>
        /// Remove a handler called before the selection changes
        /// </summary>
        /// <param name="value"></param>
        public void RemoveSelectedIndexChangingHandler(EventHandler value)
        {
            // Same retry loop as the add method, with Delegate.Remove. Removing a handler that was
            // never added leaves the list unchanged.
            EventHandler Handler = _SelectedIndexChanging;
            EventHandler Comparand;
            do
            {
                Comparand = Handler;
                EventHandler aUsingHandler = (EventHandler)Delegate.Remove(Comparand, value);
                Handler = System.Threading.Interlocked.CompareExchange(ref _SelectedIndexChanging, aUsingHandler, Comparand);
            } while ((object)Handler != (object)Comparand);
        }
        /// <summary>
        /// Lancement de l'evenement
        /// </summary>
        /// <param name="e"></param>
        protected void RaiseSelectedIndexChanging(System.EventArgs e)
        {
            // Handlers run synchronously on the caller's thread, before _SelectedIndex is
            // assigned, so GetSelectedIndex still returns the old index inside them.
            if (_SelectedIndexChanging != null)
            {
                _SelectedIndexChanging(this, e);
            }
        }
        /// <summary>
        /// Add a handler called after the selection changed
        /// </summary>
        /// <param name="value"></param>
        public void AddSelectedIndexChangedHandler(EventHandler value)
        {
            EventHandler Handler = _SelectedIndexChanged;
            EventHandler Comparand;
            do
            {
                Comparand = Handler;
                EventHandler aUsingHandler = (EventHandler)Delegate.Combine(Comparand, value);
                Handler = System.Threading.Interlocked.CompareExchange(ref _SelectedIndexChanged, aUsingHandler, Comparand);
            } while ((object)Handler != (object)Comparand);
        }
        /// <summary>
        /// Remove a handler called after the selection changed
        /// </summary>
        /// <param name="value"></param>
        public void RemoveSelectedIndexChangedHandler(EventHandler value)
        {
            EventHandler Handler = _SelectedIndexChanged;
            EventHandler Comparand;
            do
            {
                Comparand = Handler;
                EventHandler aUsingHandler = (EventHandler)Delegate.Remove(Comparand, value);
                Handler = System.Threading.Interlocked.CompareExchange(ref _SelectedIndexChanged, aUsingHandler, Comparand);
            } while ((object)Handler != (object)Comparand);
        }
        /// <summary>
        /// Lancement de l'evenement
        /// </summary>
        /// <param name="e"></param>
        protected void RaiseSelectedIndexChanged(System.EventArgs e)
        {
            // Runs after _SelectedIndex is assigned and a repaint is requested, so handlers see
            // the new index.
            if (_SelectedIndexChanged != null)
            {
                _SelectedIndexChanged(this, e);
            }
        }
        #endregion
    }
}
