/*
 * Draws a tab strip by hand and shows one panel of its collection at a time, placing every panel
 * in the area beside the strip. The selected index is the shared state: SetSelectedIndex stores
 * it, raises the change event when it differs, calls UpdateIndexs to show that panel and hide the
 * rest, then repaints. Mouse clicks reach it through SelectTabAt, which turns a point into a panel
 * index by counting only visible tabs. OnPaint picks a renderer by style: Standard draws shaped
 * tabs with a gap band, while Metro draws flat top tabs with borders, edge shadow images, grips
 * and a hover highlight fed by OnMouseMove. Layout runs through UpdateButtonsLocation on resize
 * and on side, height or gap changes, and OnLoad resizes before it selects the first tab. Nested
 * property classes hold the Metro, shadow and border settings, which the designer shows as
 * expandable.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace SmartTabsControls
{
    [Designer(typeof(TabsPanelsDesigner))]
    [ToolboxBitmap(typeof(TabControl))]
    public sealed partial class TabsPanels : UserControl
    {
        #region " Local Variables "
        private int _LastInvalidateX = -1;
        private int _LastInvalidateY = -1;
        /// <summary>
        /// Mouse position in client coordinates from the last move. OnMouseEnter and OnMouseLeave
        /// reset it to the origin, and OnMouseMove feeds it to the hit test that sets the hover
        /// index.
        /// </summary>
        private Point _BodyMouseLocation = new Point(0, 0);
        /// <summary>
        /// Collection index of the tab under the mouse, or -1 when there is none. OnMouseMove sets
        /// it and enter or leave clears it. Paint_WTabButton reads it to give a non-selected tab
        /// the hover line, font and colours.
        /// </summary>
        private int _TabsPanelsOverEnter = -1;
        /// <summary>
        /// Inset applied to the header area by Paint_Borders and by the bottom shadow row in
        /// Paint_Shadows. Choosing the Metro style sets its bottom to 10.
        /// </summary>
        private Padding _ButtonPanelsPadding = new Padding(0, 0, 0, 0);
        /// <summary>
        /// Side that holds the strip. It drives GetHeaderBounds, panel placement in
        /// UpdateButtonsLocation, TabButtonBounds and the hit test, so all four must agree on it.
        /// </summary>
        private TabsSide _TabButtonAllign = TabsSide.Bottom;
        private TabShape _TabButtonStyle = TabShape.Curved;
        /// <summary>
        /// No initializer, so it starts at the first enum member, Standard.
        /// </summary>
        private TabsStyle _TabsType;
        /// <summary>
        /// Thickness of the strip across its side. When it is 0, UpdateButtonsLocation gives every
        /// panel the whole control and neither renderer draws any tab.
        /// </summary>
        [Browsable(true)]
        private int _TabHeight = 20;
        /// <summary>
        /// Width of the fill-coloured band between the tabs and the content. GetPath also uses it
        /// as the x and y offset of the shadow shape drawn behind each Standard tab.
        /// </summary>
        [Browsable(true)]
        private int _TabGap = 3;
        /// <summary>
        /// Pixels subtracted from the strip length before that length is divided among the visible
        /// tabs, both when drawing and when hit-testing.
        /// </summary>
        [Browsable(true)]
        private int _Margin;
        /// <summary>
        /// Base colour that auto shading darkens or lightens per visible position; it only matters
        /// when _AutoSelectTabBackColor is true.
        /// </summary>
        private Color _ButtonBackColor = Color.FromArgb(180, 180, 255);
        private WebFlatProperties _WebFlatProperties = new WebFlatProperties();
        private ShadowProperties _ShadowProperties = new ShadowProperties();
        private BorderProperties _BorderProperties = new BorderProperties();
        /// <summary>
        /// Per-position step for auto shading. The tab at visible position p gets the base colour
        /// shifted by step times p on each channel, so with 5 the third visible tab is 10 brighter.
        /// </summary>
        private int _SelectedTabBackColorChange = 5;
        private bool _AutoSelectTabBackColor;
        private bool _SelectFirstOnLoad = true;
        /// <summary>
        /// Index into the full panel collection, hidden panels included, not a visible position.
        /// Nothing range-checks it, so every reader tests it against the panel count first.
        /// </summary>
        [Browsable(true)]
        private int _SelectedIndex;
        private TextRenderingHint _TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
        private StringTrimming _TextTrimming = StringTrimming.EllipsisCharacter;
        /// <summary>
        /// Semi-transparent black by default. It fills the gap band and the offset shadow shape of
        /// each Standard tab, and is handed to text drawing as the second colour.
        /// </summary>
        private Color _FillColor = Color.FromArgb(50, 0, 0, 0);
        /// <summary>
        /// While this stays Transparent, Paint_Shadows skips the line rectangle under the bottom
        /// shadow.
        /// </summary>
        private Color _LineColor = Color.Transparent;
        /// <summary>
        /// Passed with the fill colour to text drawing for Standard tab captions; Metro captions
        /// pass 0 instead.
        /// </summary>
        private int _Thickness = 1;
        /// <summary>
        /// Owns the child panels. It is created in the constructor with a reference back to this
        /// control, and every layout, paint and hit-test loop walks it by index.
        /// </summary>
        private TabCollection _Panels;
        private Color _BackgroundColor = Color.FromArgb(255, 255, 255);
        /// <summary>
        /// When false, tab drawing is skipped at run time but kept in the designer, so the tabs can
        /// still be clicked while editing.
        /// </summary>
        private bool _ShowTabBar = true;
        private Color _ShadowColor = Color.FromArgb(50, 0, 0, 0);
        private int _ShadowOffset;
        /// <summary>
        /// The bounds, visibility, alignment, colour and font fields from here down describe the
        /// control-wide caption that the Metro renderer draws from Text.
        /// </summary>
        private Rectangle _TextBounds = new Rectangle(0, 0, 100, 100);
        private bool _ShowText;
        private ContentAlignment _TextAlignment = ContentAlignment.MiddleLeft;
        private Color _TextColor = Color.Gray;
        private Font _TextFont = new Font("Tahoma", 6F);
        /// <summary>
        /// Multicast delegate behind the selection-changed notification. Subscribers join and leave
        /// through AddSelectedIndexChangedHandler and RemoveSelectedIndexChangedHandler.
        /// </summary>
        private TabIndexChangedEventHandler _SelectedIndexChanged;
        /// <summary>
        /// Container created by InitializeComponent and disposed in Dispose when disposing is true.
        /// </summary>
        private IContainer components;
        #endregion

        #region " Constructors "
        /// <summary>
        /// Sets up double buffering with user painting in WM_PAINT only, so OnPaint draws the whole
        /// surface without flicker, and ResizeRedraw repaints it on every size change.
        /// </summary>
        public TabsPanels()
        {
            this.InitializeComponent();
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            // The collection is created after the styles are set, so no panel exists before the
            // control is configured for user painting.
            _Panels = new TabCollection(this);
            // The control itself is skipped by keyboard tab navigation.
            this.TabStop = false;
        }
        #endregion

        #region " Exposed Properties "
        /// <summary>
        /// Counts every panel, hidden ones included; the private TabCount counts only visible
        /// panels and is the divisor used for tab widths.
        /// </summary>
        public int GetTabCount()
        {
            return _Panels.Count;
        }

        public Padding GetPadding()
        {
            return _ButtonPanelsPadding;
        }

        /// <summary>
        /// Stores the padding without a repaint; it takes effect at the next paint.
        /// </summary>
        public void SetPadding(Padding value)
        {
            _ButtonPanelsPadding = value;
        }

        public TabsSide GetSide()
        {
            return _TabButtonAllign;
        }

        /// <summary>
        /// Refresh repaints the strip on the new side at once, then UpdateButtonsLocation moves the
        /// panels into the content area that side leaves free.
        /// </summary>
        public void SetSide(TabsSide value)
        {
            _TabButtonAllign = value;
            Refresh();
            UpdateButtonsLocation();
        }

        public TabShape GetShape()
        {
            return _TabButtonStyle;
        }

        /// <summary>
        /// Only GetPath reads the shape, so this changes Standard tabs and has no effect on Metro
        /// ones.
        /// </summary>
        public void SetShape(TabShape value)
        {
            _TabButtonStyle = value;
            Refresh();
        }

        public TabsStyle GetStyle()
        {
            return _TabsType;
        }

        /// <summary>
        /// Choosing Metro forces the strip to the top, sets a bottom padding of 10 and a tab height
        /// of 40, and those setters repaint and re-lay out. Switching back to Standard restores
        /// none of these values, and at run time it does not request a repaint by itself.
        /// </summary>
        public void SetStyle(TabsStyle value)
        {
            _TabsType = value;
            if (_TabsType == TabsStyle.Metro)
            {
                SetSide(TabsSide.Top);
                SetPadding(new Padding(0, 0, 0, 10));
                SetTabHeight(40);
            }
            if(DesignMode)
            {
                Invalidate();
            }
        }

        public int GetTabHeight()
        {
            return _TabHeight;
        }

        /// <summary>
        /// Refresh repaints first and UpdateButtonsLocation then shrinks or grows the panels. With
        /// 0, the panels fill the whole control.
        /// </summary>
        public void SetTabHeight(int value)
        {
            _TabHeight = value;
            Refresh();
            UpdateButtonsLocation();
        }

        public int GetTabGap()
        {
            return _TabGap;
        }

        /// <summary>
        /// The gap is part of the strip thickness in the layout, so the panels move here as well as
        /// on a height change.
        /// </summary>
        public void SetTabGap(int value)
        {
            _TabGap = value;
            Refresh();
            UpdateButtonsLocation();
        }

        public int GetMargin()
        {
            return _Margin;
        }

        /// <summary>
        /// Margin is used only to divide the strip among tabs, never for panel layout, so a repaint
        /// is enough here.
        /// </summary>
        public void SetMargin(int value)
        {
            _Margin = value;
            Refresh();
        }

        public Color GetBaseColor()
        {
            return _ButtonBackColor;
        }

        /// <summary>
        /// Only the auto-shade path in Paint_TabButtonAndBack reads this colour.
        /// </summary>
        public void SetBaseColor(Color value)
        {
            _ButtonBackColor = value;
            Refresh();
        }

        public WebFlatProperties GetFlatProperties()
        {
            return _WebFlatProperties;
        }

        /// <summary>
        /// Replaces the whole Metro settings object and invalidates. Changes made later through the
        /// returned object's own setters do not repaint by themselves.
        /// </summary>
        public void SetFlatProperties(WebFlatProperties value)
        {
            _WebFlatProperties = value;
            Invalidate();
        }

        public ShadowProperties GetShadowProperties()
        {
            return _ShadowProperties;
        }

        /// <summary>
        /// No repaint here; the next Metro paint reads the new images.
        /// </summary>
        public void SetShadowProperties(ShadowProperties value)
        {
            _ShadowProperties = value;
        }

        public BorderProperties GetBorderProperties()
        {
            return _BorderProperties;
        }

        public void SetBorderProperties(BorderProperties value)
        {
            _BorderProperties = value;
        }

        public int GetShadeStep()
        {
            return _SelectedTabBackColorChange;
        }

        /// <summary>
        /// Refresh repaints at once because the step changes every auto-shaded tab colour.
        /// </summary>
        public void SetShadeStep(int value)
        {
            _SelectedTabBackColorChange = value;
            Refresh();
        }

        public bool GetAutoShade()
        {
            return _AutoSelectTabBackColor;
        }

        public void SetAutoShade(bool value)
        {
            _AutoSelectTabBackColor = value;
            Refresh();
        }

        public bool GetSelectFirstOnLoad()
        {
            return _SelectFirstOnLoad;
        }

        /// <summary>
        /// Read only in OnLoad, so changing it after the control has loaded has no effect.
        /// </summary>
        public void SetSelectFirstOnLoad(bool value)
        {
            _SelectFirstOnLoad = value;
        }

        public int GetSelectedIndex()
        {
            return _SelectedIndex;
        }

        /// <summary>
        /// The old value is captured before the store so the event can report both indexes. The
        /// event is raised only on a real change, and it fires before UpdateIndexs, so handlers
        /// still see the old panel shown. No range check is made: with 3 panels, setting 5 hides
        /// all of them and draws no tab as selected.
        /// </summary>
        public void SetSelectedIndex(int value)
        {
            int OldIndex = _SelectedIndex;
            _SelectedIndex = value;
            if (OldIndex != value)
            {
                OnSelectedIndexChanged(new TabIndexChangedEventArgs(OldIndex, value));
            }
            UpdateIndexs();
            Refresh();
        }

        public TextRenderingHint GetTextRenderingHint()
        {
            return _TextRenderingHint;
        }

        public void SetTextRenderingHint(TextRenderingHint value)
        {
            _TextRenderingHint = value;
            Refresh();
        }

        public StringTrimming GetStringTrimming()
        {
            return _TextTrimming;
        }

        public void SetStringTrimming(StringTrimming value)
        {
            _TextTrimming = value;
            Refresh();
        }

        public Color GetFillColor()
        {
            return _FillColor;
        }

        public void SetFillColor(Color value)
        {
            _FillColor = value;
            Refresh();
        }

        public Color GetLineColor()
        {
            return _LineColor;
        }

        public void SetLineColor(Color value)
        {
            _LineColor = value;
            Refresh();
        }

        public int GetThickness()
        {
            return _Thickness;
        }

        public void SetThickness(int value)
        {
            _Thickness = value;
            Refresh();
        }

        /// <summary>
        /// Returns the live collection, so adding or removing panels through it changes what this
        /// control lays out and paints.
        /// </summary>
        public TabCollection GetTabs()
        {
            return _Panels;
        }

        public Color GetBackgroundColor()
        {
            return _BackgroundColor;
        }

        public void SetBackgroundColor(Color value)
        {
            _BackgroundColor = value;
            Refresh();
        }

        public bool GetShowTabBar()
        {
            return _ShowTabBar;
        }

        /// <summary>
        /// Refresh redraws at once; in the designer the strip stays drawn either way.
        /// </summary>
        public void SetShowTabBar(bool value)
        {
            _ShowTabBar = value;
            Refresh();
        }

        /// <summary>
        /// Overridden so that setting Text invalidates the control, because the Metro renderer can
        /// draw Text as a caption.
        /// </summary>
        [Description("Texte")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
                Invalidate();
            }
        }

        public Color GetShadowColor()
        {
            return _ShadowColor;
        }

        /// <summary>
        /// Shadow colour and offset are used only for the Metro caption text.
        /// </summary>
        public void SetShadowColor(Color value)
        {
            _ShadowColor = value;
            Invalidate();
        }

        public int GetShadowOffset()
        {
            return _ShadowOffset;
        }

        public void SetShadowOffset(int value)
        {
            _ShadowOffset = value;
            Invalidate();
        }

        public Rectangle GetTextBounds()
        {
            return _TextBounds;
        }

        /// <summary>
        /// Caption rectangle in client coordinates, used as given with no offset from the header.
        /// </summary>
        public void SetTextBounds(Rectangle value)
        {
            _TextBounds = value;
            Invalidate();
        }

        public bool GetShowText()
        {
            return _ShowText;
        }

        public void SetShowText(bool value)
        {
            _ShowText = value;
            Invalidate();
        }

        public ContentAlignment GetTextAlignment()
        {
            return _TextAlignment;
        }

        public void SetTextAlignment(ContentAlignment value)
        {
            _TextAlignment = value;
            Invalidate();
        }

        public Color GetTextColor()
        {
            return _TextColor;
        }

        /// <summary>
        /// Stores the caption colour without a repaint, unlike the other caption setters.
        /// </summary>
        public void SetTextColor(Color value)
        {
            _TextColor = value;
        }

        public Font GetTabFont()
        {
            return _TextFont;
        }

        /// <summary>
        /// Font of the Metro caption drawn from Text; each tab's own caption font comes from its
        /// panel instead.
        /// </summary>
        public void SetTabFont(Font value)
        {
            _TextFont = value;
        }
        #endregion

        /// <summary>
        /// Same value as GetSelectedIndex, under the name the Metro renderer uses.
        /// </summary>
        public int GetActiveIndex()
        {
            return GetSelectedIndex();
        }

        /// <summary>
        /// Returns the strip area for the current side and style. Example with Height 200, tab
        /// height 20 and gap 3 on Bottom: y = 200 - 23 - 1 = 176 and height 24. Top with Standard
        /// gives a 24-high band at y 0, Top with Metro gives exactly the tab height, and Left keeps
        /// the whole-control rectangle.
        /// </summary>
        public Rectangle GetHeaderBounds()
        {
            Rectangle b = new Rectangle(0, 0, Width, Height);
            switch (GetSide())
            {
                case TabsSide.Top:
                    switch (GetStyle())
                    {
                        case TabsStyle.Standard:
                            b = new Rectangle(0, 0, Width, GetTabHeight() + GetTabGap() + 1);
                            break;
                        case TabsStyle.Metro:
                            b = new Rectangle(0, 0, Width, GetTabHeight());
                            break;
                    }
                    break;
                case TabsSide.Bottom:
                    b = new Rectangle(0, Height - (GetTabHeight() + GetTabGap()) - 1, Width, GetTabHeight() + GetTabGap() + 1);
                    break;
                case TabsSide.Right:
                    b = new Rectangle(Width - (GetTabHeight() + GetTabGap()) - 1, 0, GetTabHeight() + GetTabGap() + 1, Height);
                    break;
            }
            return b;
        }

        /// <summary>
        /// Gives a real size only for Metro tabs on top; every other case returns a fixed 100x20.
        /// With auto width, Width 400, Margin 0 and 4 visible tabs give a width of 100 by integer
        /// division. The height always comes from the Metro tab size.
        /// </summary>
        public Size GetTabSize()
        {
            Size result = new Size(100, 20);
            if (GetSide() == TabsSide.Top && GetStyle() == TabsStyle.Metro)
            {
                int NewWidth;
                int NewHeight;
                if (GetFlatProperties().GetAutoTabsWidth())
                {
                    NewWidth = (Width - GetMargin()) / TabCount();
                    NewHeight = GetFlatProperties().GetTabsSize().Height;
                }
                else
                {
                    NewWidth = GetFlatProperties().GetTabsSize().Width;
                    NewHeight = GetFlatProperties().GetTabsSize().Height;
                }
                result = new Size(NewWidth, NewHeight);
            }
            return result;
        }

        /// <summary>
        /// OnResize runs first so the panels are placed before any is shown. The first tab is
        /// selected only at run time, and selecting 0 when 0 is already stored raises no event.
        /// UpdateIndexs runs in every case so the designer also shows just the selected panel.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            OnResize(e);
            if (!DesignMode)
            {
                if (GetSelectFirstOnLoad())
                {
                    SetSelectedIndex(0);
                }
            }
            UpdateIndexs();
        }

        /// <summary>
        /// Works out the content rectangle beside the strip and gives it to every panel. Example,
        /// Top with Standard, Height 200, tab height 20 and gap 3: the panels start at y 24 and are
        /// 177 high. The starting rectangle is what Left keeps, since no case replaces it.
        /// </summary>
        private void UpdateButtonsLocation()
        {
            Rectangle CntrlRec = new Rectangle(0, 0, Width, Height - (GetTabHeight() + GetTabGap()) - 2);
            switch (GetSide())
            {
                case TabsSide.Top:
                    switch (GetStyle())
                    {
                        case TabsStyle.Standard:
                            CntrlRec = new Rectangle(0, GetTabHeight() + GetTabGap() + 1, Width, Height - (GetTabHeight() + GetTabGap()) - 1);
                            break;

                        case TabsStyle.Metro:
                            // Metro leaves no gap row, so the panels start directly under a band
                            // exactly the tab height tall.
                            CntrlRec = new Rectangle(0, GetTabHeight(), Width, Height - GetTabHeight());
                            break;
                    }
                    break;
                case TabsSide.Bottom:
                    CntrlRec = new Rectangle(0, 0, Width, Height - (GetTabHeight() + GetTabGap()) - 1);
                    break;
                case TabsSide.Right:
                    CntrlRec = new Rectangle(0, 0, Width - (GetTabHeight() + GetTabGap()) - 1, Height);
                    break;
            }
            foreach (TabPanel pTab in _Panels)
            {
                // A tab height of 0 means there is no strip, so the side-specific rectangle is
                // widened to the whole control.
                if(GetTabHeight() == 0)
                {
                    CntrlRec.Height = Height;
                    CntrlRec.Width = Width;
                }
                pTab.Left = CntrlRec.Left;
                pTab.Top = CntrlRec.Top;
                pTab.Height = CntrlRec.Height;
                pTab.Width = CntrlRec.Width;
            }
        }

        /// <summary>
        /// The base runs first so the new Width and Height are in place before the panels are
        /// resized to them.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateButtonsLocation();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Shows and raises the selected panel only when the index is in range, then hides every
        /// other panel. With an out-of-range index the first step is skipped and every panel ends
        /// up hidden.
        /// </summary>
        private void UpdateIndexs()
        {
            if ((_Panels.Count > 0) && (GetSelectedIndex() < _Panels.Count) && (GetSelectedIndex() >= 0))
            {
                _Panels.GetTab(GetSelectedIndex()).Visible = true;
                _Panels.GetTab(GetSelectedIndex()).BringToFront();
            }
            for (int i = 0; i < _Panels.Count; i++)
            {
                if (i != GetSelectedIndex())
                {
                    _Panels.GetTab(i).Visible = false;
                }
            }
        }

        /// <summary>
        /// Selects the first panel whose Name equals the argument, using case-sensitive string
        /// equality. Returns false and leaves the selection alone when no panel matches.
        /// </summary>
        public bool SelectTabByName(string TabPanelssName)
        {
            bool flag = false;
            for (int i = 0; i < _Panels.Count; i++)
            {
                if ((_Panels.GetTab(i).Name == TabPanelssName))
                {
                    flag = true;
                    SetSelectedIndex(i);
                    break;
                }
            }
            return flag;
        }

        /// <summary>
        /// Sets high-quality rendering on the supplied Graphics and hands painting to the renderer
        /// for the current style. ResumeLayout(true) then carries out any layout requested while
        /// painting.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            SuspendLayout();
            switch (GetStyle())
            {
                case TabsStyle.Standard:
                    Paint_TabButtonStyle_WebFlat(e);
                    break;
                case TabsStyle.Metro:
                    Paint_TabButtonStyle_Metro(e.Graphics);
                    break;
            }
            ResumeLayout(true);
        }

        /// <summary>
        /// Finds the rectangle of one tab button. Standard tabs share the strip length less 10 and
        /// the margin equally among visible tabs and sit at their visible position. Example: Width
        /// 410, Margin 0, 4 visible tabs give d = 100, and index 3 with index 1 hidden sits at
        /// visible position 2, so x = 200.
        /// </summary>
        private Rectangle TabButtonBounds(int TabIndex)
        {
            Rectangle result = new Rectangle(0, 0, this.Width, this.Height);
            int d = 0;
            int EachTabIndex = -1;
            switch (GetStyle())
            {
                case TabsStyle.Standard:
                    // Length along the strip: the width for top and bottom strips, the height for
                    // side strips.
                    int c = this.Width;
                    if ((GetSide() == TabsSide.Left) || (GetSide() == TabsSide.Right))
                    {
                        c = this.Height;
                    }
                    d = (c - 10 - GetMargin()) / TabCount();
                    EachTabIndex = FixPanelIndex(TabIndex);
                    // Default placement, kept for Left because the switch below has no Left case.
                    result = new Rectangle(d * EachTabIndex, this.Height - GetTabHeight() - 2, d, GetTabHeight());
                    switch (GetSide())
                    {
                        case TabsSide.Top:
                            result = new Rectangle(d * EachTabIndex, 0, d, GetTabHeight());
                            break;
                        case TabsSide.Bottom:
                            result = new Rectangle(d * EachTabIndex, this.Height - GetTabHeight() - GetTabGap() - 2, d, GetTabHeight());
                            break;
                        case TabsSide.Right:
                            // On the right the rectangle is turned on its side: x sits by the
                            // right edge and the share d runs down the y axis.
                            result = new Rectangle(this.Width - GetTabHeight() - GetTabGap() - 2, d * EachTabIndex, GetTabHeight(), d);
                            break;
                    }
                    break;
                // Metro width is either the auto share of Width less the margin, or the fixed
                // width from the Metro settings. Only a top strip gets a tab rectangle; any other
                // side keeps the whole control.
                case TabsStyle.Metro:
                    if (GetFlatProperties().GetAutoTabsWidth())
                    {
                        d = (this.Width - GetMargin()) / TabCount();
                    }
                    else
                    {
                        Size argsize = GetFlatProperties().GetTabsSize();
                        d = argsize.Width;
                    }
                    EachTabIndex = FixPanelIndex(TabIndex);
                    if (GetSide() == TabsSide.Top)
                    {
                        result = new Rectangle(d * EachTabIndex, 0, d, GetFlatProperties().GetTabsSize().Height);
                    }
                    break;
            }
            return result;
        }

        /// <summary>
        /// Draws one Standard tab: first the fill-colour shadow shape offset by the gap, then the
        /// body in the tab colour, then an outline 20 darker, then the caption. It is skipped when
        /// the tab height is 0, when the bar is hidden outside the designer, or when the tab itself
        /// is hidden.
        /// </summary>
        private void Paint_TabButtonAndBack(PaintEventArgs e, int TabIndex)
        {
            if ((GetTabHeight() > 0)  && (GetShowTabBar()) || (GetTabHeight() > 0)  && (!GetShowTabBar()) && (DesignMode))
            {
                if (GetTabs().GetTab(TabIndex).GetTabVisible())
                {
                    Color _BackColor = GetTabs().GetTab(TabIndex).GetTabBackColor();
                    if(GetAutoShade())
                    {
                        // Auto shade replaces the tab's own colour. Base (180,180,255) with step 5
                        // at visible position 2 gives (190,190,255), because blue is clamped at
                        // 255.
                        _BackColor = ColorChageLevel(GetBaseColor(), (GetShadeStep() * FixPanelIndex(TabIndex)));
                    }
                    Rectangle r = TabButtonBounds(TabIndex);
                    GraphicsPath pPath1 = GetPath(TabIndex, GetTabGap(), GetTabGap());
                    e.Graphics.FillPath(new SolidBrush(GetFillColor()), pPath1);
                    GraphicsPath pPath3 = GetPath(TabIndex, 0, 0);
                    e.Graphics.FillPath(new SolidBrush(_BackColor), pPath3);
                    e.Graphics.DrawPath(new Pen(ColorChageLevel(_BackColor, -20)), pPath3);
                    // The caption box starts 5 px right and 2 px down inside the button and is 4
                    // px shorter, so it stays clear of the curved ends.
                    TextPainter.DrawText(e.Graphics, GetTabs().GetTab(TabIndex).GetTabText(), GetTabs().GetTab(TabIndex).GetTabFont(), GetTabs().GetTab(TabIndex).GetTabTextColor(), GetFillColor(), GetThickness(), new Rectangle(r.Left + 5, r.Top + 2, r.Width, r.Height - 4), GfxLib.TTextAligment.Center, GetTextRenderingHint(), GetStringTrimming());
                }
            }
        }
        /// <summary>
        /// Paint order makes the selected tab overlap its neighbours: tabs before it in ascending
        /// order, tabs after it in descending order, then the gap band, then the selected tab last.
        /// Example, 5 tabs with 2 selected: 0, 1, 4, 3, band, 2. With index -1 the second loop
        /// paints all tabs from 4 down and nothing is drawn on top.
        /// </summary>
        private void Paint_TabButtonStyle_WebFlat(PaintEventArgs e)
        {
            if (GetTabCount() > 0)
            {
                for (int i = 0; i < Math.Min(GetSelectedIndex(), GetTabCount()); i++)
                {
                    Paint_TabButtonAndBack(e, i);
                }
                for (int i = GetTabCount() - 1; i > GetSelectedIndex(); i--)
                {
                    Paint_TabButtonAndBack(e, i);
                }
                if((GetTabHeight() > 0) && (GetShowTabBar())
                    || (GetTabHeight() > 0) && (!GetShowTabBar()) && (DesignMode))
                {
                    // Default band position, kept for Left; the band uses the same visibility rule
                    // as the tabs.
                    Rectangle r = new Rectangle(0, this.Height - GetTabHeight() - GetTabGap() - 1, this.Width, GetTabGap());
                    switch (GetSide())
                    {
                        case TabsSide.Top:
                            r = new Rectangle(0, GetTabHeight() + 1, this.Width, GetTabGap());
                            break;
                        case TabsSide.Bottom:
                            r = new Rectangle(0, this.Height - GetTabHeight() - GetTabGap() - 1, this.Width, GetTabGap());
                            break;
                        case TabsSide.Right:
                            r = new Rectangle(0, 0, GetTabGap(), this.Height);
                            break;
                    }
                    e.Graphics.FillRectangle(new SolidBrush(GetFillColor()), r);
                }
                if ((GetSelectedIndex() >= 0) && (GetSelectedIndex() < GetTabCount()))
                {
                    Paint_TabButtonAndBack(e, GetSelectedIndex());
                }
            }
        }

        /// <summary>
        /// Returns the input bitmap itself when the intensity is 0, otherwise whatever
        /// ImageHelper.AdjustBrightness returns; callers compare references to learn whether they
        /// got a new image.
        /// </summary>
        private Image ApplyIntensity(Bitmap Img, int Intensity)
        {
            if (Intensity != 0)
            {
                return ImageHelper.AdjustBrightness(Img, Intensity);
            }
            return Img;
        }

        /// <summary>
        /// Draws up to four shadow edges around the header. On each edge the corner images are
        /// drawn first and narrow the range that the edge image is then tiled over, one pixel per
        /// step. Example: header 400 wide with 10-px top corners gives StartX 10 and EndX 400 - 11
        /// = 389, so the top image is drawn at x 10 through 389.
        /// </summary>
        private void Paint_Shadows(Graphics g)
        {
            ShadowProperties Shadow = GetShadowProperties();
            Rectangle Header = GetHeaderBounds();
            int StartX = 0;
            int EndX = Header.Width;
            if (Shadow.GetTopVisible())
            {
                if (Shadow.GetTopLeftImage() != null)
                {
                    g.DrawImage(ApplyIntensity(Shadow.GetTopLeftImage(), Shadow.GetTopIntensity()), new Rectangle(Header.Left, Header.Top, Shadow.GetTopLeftImage().Width, Shadow.GetTopLeftImage().Height));
                    StartX += Shadow.GetTopLeftImage().Width;
                }
                if (Shadow.GetTopRightImage() != null)
                {
                    g.DrawImage(ApplyIntensity(Shadow.GetTopRightImage(), Shadow.GetTopIntensity()), new Rectangle(EndX - Shadow.GetTopRightImage().Width, Header.Top, Shadow.GetTopRightImage().Width, Shadow.GetTopRightImage().Height));
                    EndX -= Shadow.GetTopRightImage().Width + 1;
                }
                if (Shadow.GetTopImage() != null)
                {
                    // The brightened top image is made once before the tiling loop rather than per
                    // pixel step, and is disposed afterwards only when it is a new object, never
                    // when it is the caller's bitmap.
                    Image TopImage = ApplyIntensity(Shadow.GetTopImage(), Shadow.GetTopIntensity());
                    for (int X = StartX; X <= EndX; X++)
                    {
                        g.DrawImage(TopImage, new Rectangle(X, Header.Top, Shadow.GetTopImage().Width, Shadow.GetTopImage().Height));
                    }
                    if (TopImage != Shadow.GetTopImage())
                    {
                        TopImage.Dispose();
                    }
                }
            }

            StartX = 0;
            EndX = Header.Width;
            if (Shadow.GetBottomVisible())
            {
                // The bottom row sits above the bottom padding. With the Metro header (top 0,
                // height 40) and padding 10 it starts at y 30.
                int BottomY = Header.Top + Header.Height - GetPadding().Bottom;
                // The line rectangle is as tall as the bottom image, lies under it, and is drawn
                // with smoothing off for sharp edges before high quality is restored.
                if (Shadow.GetBottomImage() != null && GetLineColor() != Color.Transparent)
                {
                    g.SmoothingMode = SmoothingMode.None;
                    TextPainter.DrawRectangle(g, new Rectangle(Header.Left, BottomY, Header.Width, Shadow.GetBottomImage().Height), new SolidBrush(GetLineColor()), GetLineColor(), 1);
                    g.SmoothingMode = SmoothingMode.HighQuality;
                }
                if (Shadow.GetBottomLeftImage() != null)
                {
                    g.DrawImage(Shadow.GetBottomLeftImage(), new Rectangle(Header.Left, BottomY, Shadow.GetBottomLeftImage().Width, Shadow.GetBottomLeftImage().Height));
                    StartX += Shadow.GetBottomLeftImage().Width;
                }
                if (Shadow.GetBottomRightImage() != null)
                {
                    g.DrawImage(Shadow.GetBottomRightImage(), new Rectangle(EndX - Shadow.GetBottomRightImage().Width, BottomY, Shadow.GetBottomRightImage().Width, Shadow.GetBottomRightImage().Height));
                    EndX -= Shadow.GetBottomRightImage().Width + 1;
                }
                if (Shadow.GetBottomImage() != null)
                {
                    for (int X = StartX; X <= EndX; X++)
                    {
                        g.DrawImage(Shadow.GetBottomImage(), new Rectangle(X, BottomY, Shadow.GetBottomImage().Width, Shadow.GetBottomImage().Height));
                    }
                }
            }

            // The left edge works like the top edge but vertically: its corner images trim StartY
            // and EndY before the left image is tiled down.
            int StartY = 0;
            int EndY = Header.Height;
            if (Shadow.GetLeftVisible())
            {
                if (Shadow.GetLeftTopImage() != null)
                {
                    g.DrawImage(Shadow.GetLeftTopImage(), new Rectangle(Header.Left, Header.Top, Shadow.GetLeftTopImage().Width, Shadow.GetLeftTopImage().Height));
                    StartY += Shadow.GetLeftTopImage().Height;
                }
                if (Shadow.GetLeftBottomImage() != null)
                {
                    g.DrawImage(Shadow.GetLeftBottomImage(), new Rectangle(Header.Left, Header.Top + Header.Height - Shadow.GetLeftBottomImage().Height, Shadow.GetLeftBottomImage().Width, Shadow.GetLeftBottomImage().Height));
                    EndY -= Shadow.GetLeftBottomImage().Height + 1;
                }
                if (Shadow.GetLeftImage() != null)
                {
                    for (int Y = StartY; Y <= EndY; Y++)
                    {
                        g.DrawImage(Shadow.GetLeftImage(), new Rectangle(Header.Left, Y, Shadow.GetLeftImage().Width, Shadow.GetLeftImage().Height));
                    }
                }
            }

            // The right edge is drawn against Header.Width rather than Header.Left plus the width,
            // with the same corner trimming as the other edges.
            StartY = 0;
            EndY = Header.Height;
            if (Shadow.GetRightVisible())
            {
                if (Shadow.GetRightTopImage() != null)
                {
                    g.DrawImage(Shadow.GetRightTopImage(), new Rectangle(Header.Width - Shadow.GetRightTopImage().Width, Header.Top, Shadow.GetRightTopImage().Width, Shadow.GetRightTopImage().Height));
                    StartY += Shadow.GetRightTopImage().Height;
                }
                if (Shadow.GetRightBottomImage() != null)
                {
                    g.DrawImage(Shadow.GetRightBottomImage(), new Rectangle(Header.Width - Shadow.GetRightBottomImage().Width, Header.Height - Shadow.GetRightBottomImage().Height, Shadow.GetRightBottomImage().Width, Shadow.GetRightBottomImage().Height));
                    EndY -= Shadow.GetRightBottomImage().Height + 1;
                }
                if (Shadow.GetRightImage() != null)
                {
                    for (int Y = StartY; Y <= EndY; Y++)
                    {
                        g.DrawImage(Shadow.GetRightImage(), new Rectangle(Header.Width - Shadow.GetRightImage().Width, Y, Shadow.GetRightImage().Width, Shadow.GetRightImage().Height));
                    }
                }
            }
        }

        /// <summary>
        /// Fills a solid strip for each visible border inside the header, inset by the padding,
        /// with smoothing off so the edges stay on whole pixels. Example, Metro header 0,0,W,40
        /// with bottom padding 10 and width 1: the bottom border sits at y 29 and the left border
        /// runs from y 0 for 30 px. Smoothing is set back to high quality at the end.
        /// </summary>
        private void Paint_Borders(Graphics g)
        {
            g.SmoothingMode = SmoothingMode.None;
            if (GetBorderProperties().GetLeftVisible())
            {
                g.FillRectangle(new SolidBrush(GetBorderProperties().GetLeftColor()), new Rectangle(GetHeaderBounds().Left + GetPadding().Left, GetHeaderBounds().Top + GetPadding().Top, GetBorderProperties().GetLeftWidth(), GetHeaderBounds().Top + GetHeaderBounds().Height - GetPadding().Top - GetPadding().Bottom));
            }
            if (GetBorderProperties().GetTopVisible())
            {
                g.FillRectangle(new SolidBrush(GetBorderProperties().GetTopColor()), new Rectangle(GetHeaderBounds().Left + GetPadding().Left, GetHeaderBounds().Top + GetPadding().Top, GetHeaderBounds().Left + GetHeaderBounds().Width - GetPadding().Left - GetPadding().Right, GetBorderProperties().GetTopWidth()));
            }
            if (GetBorderProperties().GetRightVisible())
            {
                g.FillRectangle(new SolidBrush(GetBorderProperties().GetRightColor()), new Rectangle(GetHeaderBounds().Left + GetHeaderBounds().Width - GetBorderProperties().GetRightWidth() - GetPadding().Right, GetHeaderBounds().Top, GetBorderProperties().GetRightWidth(), GetHeaderBounds().Top + GetHeaderBounds().Height));
            }
            if (GetBorderProperties().GetBottomVisible())
            {
                g.FillRectangle(new SolidBrush(GetBorderProperties().GetBottomColor()), new Rectangle(GetHeaderBounds().Left, GetHeaderBounds().Top + GetHeaderBounds().Height - GetBorderProperties().GetBottomWidth() - GetPadding().Bottom, GetHeaderBounds().Left + GetHeaderBounds().Width, GetBorderProperties().GetBottomWidth()));
            }
            g.SmoothingMode = SmoothingMode.HighQuality;
        }

        /// <summary>
        /// Draws a 2x2 dark dot one pixel up-left with a light dot at the point itself, giving one
        /// raised-looking grip dot.
        /// </summary>
        private void Paint_WaterMarkShadow(Graphics g, Point Loc)
        {
            g.FillEllipse(new SolidBrush(Color.FromArgb(60, 0, 0, 0)), new Rectangle(Loc.X - 1, Loc.Y - 1, 2, 2));
            g.FillEllipse(new SolidBrush(Color.FromArgb(60, 255, 255, 255)), new Rectangle(Loc.X, Loc.Y, 2, 2));
        }

        /// <summary>
        /// Draws one Metro tab under the same visibility rules as Standard tabs: an optional darker
        /// box behind the selected tab, then a column of grip dots, then the selected or hover
        /// underline, then up to two captions.
        /// </summary>
        private void Paint_WTabButton(Graphics g, int EachTabIndex)
        {
            if ((GetTabHeight() > 0) && (GetShowTabBar()) 
                || (GetTabHeight() > 0) && (!GetShowTabBar()) && (DesignMode))
            {
                if (GetTabs().GetTab(EachTabIndex).GetTabVisible())
                {
                    Rectangle ButtonRect = TabButtonBounds(EachTabIndex);
                    if ((EachTabIndex == GetActiveIndex()) && (GetFlatProperties().GetAutoSelectedTabBackColor()))
                    {
                        g.SmoothingMode = SmoothingMode.None;
                        // The selected tab's box uses the Metro tab colour with every channel
                        // lowered by 10, as both fill and edge, drawn 1 px smaller than the button
                        // so its right and bottom edges stay inside.
                        TextPainter.DrawRectangle(g, new Rectangle(ButtonRect.Left, ButtonRect.Top, ButtonRect.Width - 1, ButtonRect.Height - 1), new SolidBrush(DrawingHelper.AdjustColorChannels(GetFlatProperties().GetTabsColor(), -10)), DrawingHelper.AdjustColorChannels(GetFlatProperties().GetTabsColor(), -10), 1);
                        g.SmoothingMode = SmoothingMode.HighQuality;
                    }
                    // Grip dots run down from the grip location by the grip spacing. The defaults
                    // (2,4), 5 dots and spacing 4 put them at y offsets 4, 8, 12, 16 and 20.
                    for (int WM = 0; WM < GetFlatProperties().GetGripCount(); WM++)
                    {
                        Paint_WaterMarkShadow(g, new Point(ButtonRect.Left + GetFlatProperties().GetGripLocation().X, ButtonRect.Y + GetFlatProperties().GetGripLocation().Y + (WM * GetFlatProperties().GetGripSpace())));
                    }
                    g.SmoothingMode = SmoothingMode.None;
                    // The selected tab gets its line and the hovered tab another, drawn along the
                    // button bottom; selection wins when the mouse is over the selected tab.
                    if (EachTabIndex == GetActiveIndex())
                    {
                        TextPainter.DrawRectangle(g, new Rectangle(ButtonRect.Left, ButtonRect.Top + ButtonRect.Height - GetFlatProperties().GetSelectedTabColorLineWidth() - 1, ButtonRect.Width - 1, GetFlatProperties().GetSelectedTabColorLineWidth()), new SolidBrush(GetFlatProperties().GetSelectedTabLineColor()), DrawingHelper.AdjustColorChannels(GetFlatProperties().GetSelectedTabLineColor(), -5), 1);
                    }
                    else if (EachTabIndex == _TabsPanelsOverEnter)
                    {
                        TextPainter.DrawRectangle(g, new Rectangle(ButtonRect.Left, ButtonRect.Top + ButtonRect.Height - GetFlatProperties().GetOverTabColorLineWidth() - 1, ButtonRect.Width - 1, GetFlatProperties().GetOverTabColorLineWidth()), new SolidBrush(GetFlatProperties().GetOverTabLineColor()), GetFlatProperties().GetOverTabLineColor(), 1);
                    }
                    g.SmoothingMode = SmoothingMode.HighQuality;
                    // Captions are drawn only when not empty. Font and colour come from the
                    // selected settings, else the hover settings, else the panel's own values. The
                    // text box is the Metro text bound moved to the button origin and made 10 px
                    // wider.
                    if (!(GetTabs().GetTab(EachTabIndex).GetTabText() == string.Empty))
                    {
                        Font myFont = GetTabs().GetTab(EachTabIndex).GetTabFont();
                        if (EachTabIndex == GetActiveIndex())
                        {
                            myFont = GetFlatProperties().GetSelectedTabTextFont();
                        }
                        else if (EachTabIndex == _TabsPanelsOverEnter)
                        {
                            myFont = GetFlatProperties().GetOverTabTextFont();
                        }
                        Color myColor = GetTabs().GetTab(EachTabIndex).GetTabTextColor();
                        if (EachTabIndex == GetActiveIndex())
                        {
                            myColor = GetFlatProperties().GetSelectedTabTextColor();
                        }
                        else if (EachTabIndex == _TabsPanelsOverEnter)
                        {
                            myColor = GetFlatProperties().GetOverTabTextColor();
                        }
                        TextPainter.DrawText(g, GetTabs().GetTab(EachTabIndex).GetTabText(), myFont, myColor, GetFillColor(), 0, new Rectangle(GetFlatProperties().GetTabTextBound().Left + ButtonRect.Left, GetFlatProperties().GetTabTextBound().Top + ButtonRect.Top, GetFlatProperties().GetTabTextBound().Width + 10, GetFlatProperties().GetTabTextBound().Height), GetFlatProperties().GetTabTextAlignment(), GetTextRenderingHint(), GetStringTrimming());
                    }
                    // The second caption follows the same selected, hover, own-value order using
                    // the Text2 font, colour, bound and alignment.
                    if (!(GetTabs().GetTab(EachTabIndex).GetTabText2() == string.Empty))
                    {
                        Font myFont = GetTabs().GetTab(EachTabIndex).GetTabText2Font();
                        if (EachTabIndex == GetActiveIndex())
                        {
                            myFont = GetFlatProperties().GetSelectedTabText2Font();
                        }
                        else if (EachTabIndex == _TabsPanelsOverEnter)
                        {
                            myFont = GetFlatProperties().GetOverTabText2Font();
                        }
                        Color _TabText2Color = GetTabs().GetTab(EachTabIndex).GetTabText2Color();
                        if (EachTabIndex == GetActiveIndex())
                        {
                            _TabText2Color = GetFlatProperties().GetSelectedTabText2Color();
                        }
                        else if (EachTabIndex == _TabsPanelsOverEnter)
                        {
                            _TabText2Color = GetFlatProperties().GetOverTabText2Color();
                        }
                        TextPainter.DrawText(g, GetTabs().GetTab(EachTabIndex).GetTabText2(), myFont, _TabText2Color, GetFillColor(), 0, new Rectangle(GetFlatProperties().GetTabText2Bound().Left + ButtonRect.Left, GetFlatProperties().GetTabText2Bound().Top + ButtonRect.Top, GetFlatProperties().GetTabText2Bound().Width + 10, GetFlatProperties().GetTabText2Bound().Height), GetFlatProperties().GetTabText2Alignment(), GetTextRenderingHint(), GetStringTrimming());
                    }
                }
            }
        }

        /// <summary>
        /// Paints nothing without panels. Otherwise it draws borders, then the caption, then the
        /// shadows, then every tab, so each later layer covers the earlier ones where they overlap.
        /// </summary>
        private void Paint_TabButtonStyle_Metro(Graphics g)
        {
            if (GetTabCount() > 0)
            {
                Paint_Borders(g);
                if (GetShowText())
                {
                    TextPainter.DrawText(g, Text, GetTabFont(), GetTextColor(), GetShadowColor(), GetShadowOffset(), GetTextBounds(), GetTextAlignment(), GetTextRenderingHint(), StringTrimming.EllipsisCharacter);
                }
                Paint_Shadows(g);
                for (int i = 0; i < GetTabCount(); i++)
                {
                    Paint_WTabButton(g, i);
                }
            }
        }

        /// <summary>
        /// Builds one Standard tab outline from its button rectangle. The spacing arguments let the
        /// same shape be drawn again shifted by the gap as a shadow. The selected tab reaches 2 px
        /// further down so it covers the gap band painted before it.
        /// </summary>
        private GraphicsPath GetPath(int TabIndex, int PanelsSpacingX, int PanelsSpacingY)
        {
            GraphicsPath Res = new GraphicsPath();
            Res.Reset();
            Rectangle r = TabButtonBounds(TabIndex);
            int extraBorder = 0;
            if (TabIndex == GetSelectedIndex())
            {
                extraBorder = 2;
            }
            switch (GetShape())
            {
                case TabShape.Rectangle:
                    Res.AddRectangle(new Rectangle(PanelsSpacingX + r.Left, PanelsSpacingY + r.Top, r.Width, r.Height + extraBorder));
                    break;
                case TabShape.Curved:
                    // Four arcs trace the curved tab; GraphicsPath joins each arc to the next with
                    // a straight line, which forms the sides and bottom.
                    Res.AddArc(PanelsSpacingX + r.Left - 5, PanelsSpacingY + r.Top, 10, 10, -90f, 90f);
                    Res.AddArc(PanelsSpacingX + r.Left + 5, PanelsSpacingY + r.Bottom - 15 + extraBorder, 15, 15, 180f, -90f);
                    Res.AddArc(PanelsSpacingX + r.Right - 10, PanelsSpacingY + r.Bottom - 15 + extraBorder, 15, 15, 90f, -90f);
                    Res.AddArc(PanelsSpacingX + r.Right + 5, PanelsSpacingY + r.Top, 10, 10, 180f, 90f);
                    break;
                case TabShape.RoundedBottom:
                    // Straight sides with rounded bottom corners; the arcs start 15 px above the
                    // bottom and the side lines stop above them.
                    Res.AddLine(PanelsSpacingX + r.Left, PanelsSpacingY + r.Top, PanelsSpacingX + r.Left, PanelsSpacingY + r.Bottom - 25 + extraBorder);
                    Res.AddArc(PanelsSpacingX + r.Left, PanelsSpacingY + r.Bottom - 15 + extraBorder, 15, 15, 180f, -90f);
                    Res.AddArc(PanelsSpacingX + r.Right - 10, PanelsSpacingY + r.Bottom - 15 + extraBorder, 15, 15, 90f, -90f);
                    Res.AddLine(PanelsSpacingX + r.Right + 5, PanelsSpacingY + r.Bottom - 20 + extraBorder, PanelsSpacingX + r.Right + 5, PanelsSpacingY + r.Top);
                    break;
                case TabShape.Slanted:
                    // Slanted shapes exist only for Bottom and Right; on any other side the path
                    // stays empty and nothing is filled or outlined.
                    switch (GetSide())
                    {
                        case TabsSide.Bottom:
                            Res.AddLine(PanelsSpacingX + r.Left, PanelsSpacingY + r.Top, PanelsSpacingX + r.Left, PanelsSpacingY + r.Bottom + extraBorder);
                            Res.AddLine(PanelsSpacingX + r.Left, PanelsSpacingY + r.Bottom + extraBorder, PanelsSpacingX + r.Right - 5, PanelsSpacingY + r.Bottom + extraBorder);
                            Res.AddLine(PanelsSpacingX + r.Right + 5, PanelsSpacingY + r.Bottom - 5 + extraBorder, PanelsSpacingX + r.Right + 5, PanelsSpacingY + r.Top);
                            break;
                        case TabsSide.Right:
                            Res.AddLine(PanelsSpacingX + r.Left, PanelsSpacingY + r.Top, PanelsSpacingX + r.Right + extraBorder, PanelsSpacingY + r.Top);
                            Res.AddLine(PanelsSpacingX + r.Right + extraBorder, PanelsSpacingY + r.Top, PanelsSpacingX + r.Right + extraBorder, PanelsSpacingY + r.Bottom - 5);
                            Res.AddLine(PanelsSpacingX + r.Right - 5 + extraBorder, PanelsSpacingY + r.Bottom + 5, PanelsSpacingX + r.Left, PanelsSpacingY + r.Bottom + 5);
                            break;
                    }
                    break;
            }
            return Res;
        }

        /// <summary>
        /// Adds the same amount to R, G and B and clamps each to 0 through 255; the result is fully
        /// opaque whatever the input alpha was. Example: (250,100,5) with +10 gives (255,110,15).
        /// </summary>
        private Color ColorChageLevel(Color fColor, int Change)
        {
            int nR = fColor.R + Change;
            int nG = fColor.G + Change;
            int nB = fColor.B + Change;
            if (nR > 255)
            {
                nR = 255;
            }
            if (nG > 255)
            {
                nG = 255;
            }
            if (nB > 255)
            {
                nB = 255;
            }
            if (nR < 0)
            {
                nR = 0;
            }
            if (nG < 0)
            {
                nG = 0;
            }
            if (nB < 0)
            {
                nB = 0;
            }
            return Color.FromArgb(nR, nG, nB);
        }

        /// <summary>
        /// Returns the index of the first panel with the given name, or -1 when none matches.
        /// </summary>
        public int FindTabIndex(string TabPanelssName)
        {
            int Res = -1;
            for (int I = 0; I <= (GetTabCount() - 1); I++)
            {
                if (GetTabs().GetTab(I).Name == TabPanelssName)
                {
                    Res = I;
                    break;
                }
            }
            return Res;
        }

        /// <summary>
        /// Counts only visible panels. Five panels with one hidden give 4, and this is the divisor
        /// for every tab width and hit slot.
        /// </summary>
        private int TabCount()
        {
            int Tabs = 0;
            for (int I = 0; I <= (GetTabCount() - 1); I++)
            {
                if (GetTabs().GetTab(I).GetTabVisible())
                {
                    Tabs += 1;
                }
            }
            return Tabs;
        }

        /// <summary>
        /// Turns a collection index into a visible position by counting visible panels before it.
        /// The panel's own visibility is not counted. With visibility [on, off, on, on], index 3
        /// gives 2.
        /// </summary>
        private int FixPanelIndex(int IndexOF)
        {
            int Res = 0;
            for (int I = 0; I < IndexOF; I++)
            {
                if (GetTabs().GetTab(I).GetTabVisible())
                {
                    Res += 1;
                }
            }
            return Res;
        }

        /// <summary>
        /// The reverse of FixPanelIndex: it walks the visible panels and returns the collection
        /// index at the given visible position, or -1 past the last. With [on, off, on, on],
        /// position 2 gives 3 and position 3 gives -1.
        /// </summary>
        private int VBIndexToCS(int IndexOF)
        {
            int Res = -1;
            int CS = -1;
            for (int I = 0; I < GetTabCount(); I++)
            {
                if (GetTabs().GetTab(I).GetTabVisible())
                {
                    CS += 1;
                    if (CS == IndexOF)
                    {
                        Res = I;
                        break;
                    }
                }
            }
            return Res;
        }

        /// <summary>
        /// Divides the coordinate along the strip by the slot length to get a visible position,
        /// then maps that to a collection index. It returns -1 when nothing is visible or the
        /// position is past the last visible tab. Example, Top with Standard, Width 400, Margin 0
        /// and 4 visible: x = 250 gives 250 / 100 = 2. Only the coordinate along the strip is used.
        /// </summary>
        private int CurrentSelectedIndexFromPoint(Point _Location)
        {
            int Res = -1;
            int Visib = 0;
            if (TabCount() == 0)
            {
                return Res;
            }
            switch (GetSide())
            {
                case TabsSide.Top:
                    switch (GetStyle())
                    {
                        case TabsStyle.Standard:
                            Visib = _Location.X / ((Width - GetMargin()) / TabCount());
                            break;
                        case TabsStyle.Metro:
                            Visib = _Location.X / GetTabSize().Width;
                            break;
                    }
                    break;
                case TabsSide.Bottom:
                    Visib = _Location.X / ((Width - GetMargin()) / TabCount());
                    break;
                case TabsSide.Right:
                    Visib = _Location.Y / ((Height - GetMargin()) / TabCount());
                    break;
            }
            int NaturalIndex = VBIndexToCS(Visib);
            if ((NaturalIndex >= 0) && (NaturalIndex < _Panels.Count))
            {
                Res = NaturalIndex;
            }
            return Res;
        }

        /// <summary>
        /// Selects the tab under the point only when the hit test finds one, so clicks past the
        /// last visible tab leave the selection as it was.
        /// </summary>
        internal void SelectTabAt(Point _Location)
        {
            if (CurrentSelectedIndexFromPoint(_Location) != -1)
            {
                SetSelectedIndex(CurrentSelectedIndexFromPoint(_Location));
            }
        }

        /// <summary>
        /// Any mouse button selects, and the base handler runs first so MouseDown subscribers see
        /// the click before the selection changes.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            SelectTabAt(new Point(e.X, e.Y));
        }

        /// <summary>
        /// Every move recomputes the hover index and invalidates, so the Metro hover line follows
        /// the mouse.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            _LastInvalidateX = e.X;
            _LastInvalidateY = e.Y;
            _BodyMouseLocation = new Point(e.X, e.Y);
            _TabsPanelsOverEnter = CurrentSelectedIndexFromPoint(_BodyMouseLocation);
            Invalidate();
        }

        /// <summary>
        /// Clears the hover state on entry as well as on leave, so a stale highlight is not drawn
        /// before the first move.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            _BodyMouseLocation = new Point(0, 0);
            _TabsPanelsOverEnter = -1;
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            _BodyMouseLocation = new Point(0, 0);
            _TabsPanelsOverEnter = -1;
            Invalidate();
        }

        public void AddSelectedIndexChangedHandler(TabIndexChangedEventHandler handler)
        {
            _SelectedIndexChanged += handler;
        }

        public void RemoveSelectedIndexChangedHandler(TabIndexChangedEventHandler handler)
        {
            _SelectedIndexChanged -= handler;
        }

        /// <summary>
        /// Raises the event with this control as sender; nothing happens when no handler is
        /// attached.
        /// </summary>
        protected void OnSelectedIndexChanged(TabIndexChangedEventArgs e)
        {
            if (_SelectedIndexChanged != null)
            {
                _SelectedIndexChanged(this, e);
            }
        }

        /// <summary>
        /// Creates the container that Dispose later releases.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
        }

        /// <summary>
        /// Shadow images and intensities for the four header edges, each with two corner images.
        /// Only the bottom edge starts visible. The converter lets the designer expand it into its
        /// fields.
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [Serializable]
        public sealed class ShadowProperties
        {
            [Description("Ombre du gauche")]
            private bool _LeftVisible;
            [Description("Intensité de l'ombre de gauche")]
            private int _LeftIntensity;
            [Description("Image de l'ombre de gauche")]
            private Bitmap _LeftImage;
            [Description("Image de l'ombre de gauche en haut")]
            private Bitmap _LeftTopImage;
            [Description("Image de l'ombre de gauche en bas")]
            private Bitmap _LeftBottomImage;

            [Description("Ombre du haut")]
            private bool _TopVisible;
            /// <summary>
            /// Only the top intensity is passed through ApplyIntensity when painting.
            /// </summary>
            [Description("Intensité de l'ombre du haut")]
            private int _TopIntensity;
            [Description("Image de l'ombre du haut")]
            private Bitmap _TopImage;
            [Description("Image de l'ombre du haut à gauche")]
            private Bitmap _TopLeftImage;
            [Description("Image de l'ombre du haut à droite")]
            private Bitmap _TopRightImage;

            [Description("Ombre du droite")]
            private bool _RightVisible;
            [Description("Intensité de l'ombre de droite")]
            private int _RightIntensity;
            [Description("Image de l'ombre de droite")]
            private Bitmap _RightImage;
            [Description("Image de l'ombre de droite en haut")]
            private Bitmap _RightTopImage;
            [Description("Image de l'ombre de droite en bas")]
            private Bitmap _RightBottomImage;

            [Description("Ombre du bas")]
            private bool _BottomVisible = true;
            [Description("Intensité de l'ombre du bas")]
            private int _BottomIntensity;
            [Description("Image de l'ombre du bas")]
            private Bitmap _BottomImage;
            [Description("Image de l'ombre du haut à gauche")]
            private Bitmap _BottomLeftImage;
            [Description("Image de l'ombre du haut à droite")]
            private Bitmap _BottomRightImage;

            public bool GetLeftVisible()
            {
                return _LeftVisible;
            }
            public void SetLeftVisible(bool value)
            {
                _LeftVisible = value;
            }
            public int GetLeftIntensity()
            {
                return _LeftIntensity;
            }
            public void SetLeftIntensity(int value)
            {
                _LeftIntensity = value;
            }
            public Bitmap GetLeftImage()
            {
                return _LeftImage;
            }
            public void SetLeftImage(Bitmap value)
            {
                _LeftImage = value;
            }
            public Bitmap GetLeftTopImage()
            {
                return _LeftTopImage;
            }
            public void SetLeftTopImage(Bitmap value)
            {
                _LeftTopImage = value;
            }
            public Bitmap GetLeftBottomImage()
            {
                return _LeftBottomImage;
            }
            public void SetLeftBottomImage(Bitmap value)
            {
                _LeftBottomImage = value;
            }

            public bool GetTopVisible()
            {
                return _TopVisible;
            }
            public void SetTopVisible(bool value)
            {
                _TopVisible = value;
            }
            public int GetTopIntensity()
            {
                return _TopIntensity;
            }
            public void SetTopIntensity(int value)
            {
                _TopIntensity = value;
            }
            public Bitmap GetTopImage()
            {
                return _TopImage;
            }
            public void SetTopImage(Bitmap value)
            {
                _TopImage = value;
            }
            public Bitmap GetTopLeftImage()
            {
                return _TopLeftImage;
            }
            public void SetTopLeftImage(Bitmap value)
            {
                _TopLeftImage = value;
            }
            public Bitmap GetTopRightImage()
            {
                return _TopRightImage;
            }
            public void SetTopRightImage(Bitmap value)
            {
                _TopRightImage = value;
            }

            public bool GetRightVisible()
            {
                return _RightVisible;
            }
            public void SetRightVisible(bool value)
            {
                _RightVisible = value;
            }
            public int GetRightIntensity()
            {
                return _RightIntensity;
            }
            public void SetRightIntensity(int value)
            {
                _RightIntensity = value;
            }
            public Bitmap GetRightImage()
            {
                return _RightImage;
            }
            public void SetRightImage(Bitmap value)
            {
                _RightImage = value;
            }
            public Bitmap GetRightTopImage()
            {
                return _RightTopImage;
            }
            public void SetRightTopImage(Bitmap value)
            {
                _RightTopImage = value;
            }
            public Bitmap GetRightBottomImage()
            {
                return _RightBottomImage;
            }
            public void SetRightBottomImage(Bitmap value)
            {
                _RightBottomImage = value;
            }

            public bool GetBottomVisible()
            {
                return _BottomVisible;
            }
            public void SetBottomVisible(bool value)
            {
                _BottomVisible = value;
            }
            public int GetBottomIntensity()
            {
                return _BottomIntensity;
            }
            public void SetBottomIntensity(int value)
            {
                _BottomIntensity = value;
            }
            public Bitmap GetBottomImage()
            {
                return _BottomImage;
            }
            public void SetBottomImage(Bitmap value)
            {
                _BottomImage = value;
            }
            public Bitmap GetBottomLeftImage()
            {
                return _BottomLeftImage;
            }
            public void SetBottomLeftImage(Bitmap value)
            {
                _BottomLeftImage = value;
            }
            public Bitmap GetBottomRightImage()
            {
                return _BottomRightImage;
            }
            public void SetBottomRightImage(Bitmap value)
            {
                _BottomRightImage = value;
            }
        }
        
        /// <summary>
        /// Settings for Metro tabs: sizing, caption boxes, selected and hover looks, and grip dots.
        /// The converter lets the designer expand it in the property grid.
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [Serializable]
        public sealed class WebFlatProperties
        {
            [Description("Largueur  automatique des onglets")]
            private bool _AutoTabsWidth = true;
            /// <summary>
            /// Only the height is used while auto width is on; the width is used once auto width is
            /// turned off.
            /// </summary>
            [Description("Taille des onglets")]
            private Size _TabsSize = new Size(120, 30);
            [Description("Couleur des l'onglets")]
            private Color _TabsColor = Color.WhiteSmoke;

            /// <summary>
            /// Caption box relative to each tab's top-left corner; Paint_WTabButton offsets it by
            /// the button origin and adds 10 to its width.
            /// </summary>
            [Description("Rectangle contenant le texte de l'onglet")]
            private Rectangle _TabTextBound = new Rectangle(4, 0, 100, 30);
            [Description("Alignemant du texte de l'onglet")]
            private ContentAlignment _TabTextAlignment = ContentAlignment.MiddleLeft;
            [Description("Rectangle contenant le texte 2 de l'onglet")]
            private Rectangle _TabText2Bound = new Rectangle(4, 0, 100, 30);
            [Description("Alignemant du texte 2 de l'onglet")]
            private ContentAlignment _TabText2Alignment = ContentAlignment.MiddleLeft;

            /// <summary>
            /// When true, the selected Metro tab gets a filled box in the tab colour lowered by 10
            /// per channel.
            /// </summary>
            [Description("Couleur automatique de la du des onglets")]
            private bool _AutoSelectedTabBackColor = true;
            [Description("Couleur de la ligne de l'onglet sélectionné")]
            private Color _SelectedTabLineColor = Color.Gold;
            [Description("Epaisseur de la ligne de l'onglet sélectionné")]
            private int _SelectedTabColorLineWidth = 2;
            [Description("Police du texte de l'onglet sélectionné")]
            private Font _SelectedTabTextFont = new Font("Tahoma", 10F, FontStyle.Bold);
            [Description("Couleur du texte de l'onglet sélectionné")]
            private Color _SelectedTabTextColor = Color.Black;
            [Description("Police du texte 2 de l'onglet sélectionné")]
            private Font _SelectedTabText2Font = new Font("Tahoma", 10F, FontStyle.Bold);
            [Description("Couleur du texte 2 de l'onglet sélectionné")]
            private Color _SelectedTabText2Color = Color.Black;

            [Description("Couleur de la ligne de l'onglet survolé")]
            private Color _OverTabLineColor = Color.LightSteelBlue;
            [Description("Epaisseur de la ligne de l'onglet survolé")]
            private int _OverTabColorLineWidth = 1;
            [Description("Police du texte de l'onglet survolé")]
            private Font _OverTabTextFont = new Font("Tahoma", 10F);
            [Description("Couleur du texte de l'onglet survolé")]
            private Color _OverTabTextColor = Color.SteelBlue;
            [Description("Police du texte 2 de l'onglet survolé")]
            private Font _OverTabText2Font = new Font("Tahoma", 10F);
            [Description("Couleur du texte 2 de l'onglet survolé")]
            private Color _OverTabText2Color = Color.SteelBlue;

            [Description("Zone d'accroche visible")]
            private bool _GripVisible = true;
            /// <summary>
            /// Offset of the first grip dot from the tab's top-left corner; further dots go down by
            /// the spacing.
            /// </summary>
            [Description("Position de départ de la zone d'accroche")]
            private Point _GripLocation = new Point(2, 4);
            [Description("Nombre de points dans de la zone d'accroche")]
            private int _GripCount = 5;
            [Description("Espace entre les points de la zone d'accroche")]
            private int _GripSpace = 4;

            public bool GetAutoTabsWidth()
            {
                return _AutoTabsWidth;
            }
            public void SetAutoTabsWidth(bool value)
            {
                _AutoTabsWidth = value;
            }
            public Size GetTabsSize()
            {
                return _TabsSize;
            }
            public void SetTabsSize(Size value)
            {
                _TabsSize = value;
            }
            public Color GetTabsColor()
            {
                return _TabsColor;
            }
            public void SetTabsColor(Color value)
            {
                _TabsColor = value;
            }
            public Rectangle GetTabTextBound()
            {
                return _TabTextBound;
            }
            public void SetTabTextBound(Rectangle value)
            {
                _TabTextBound = value;
            }
            public ContentAlignment GetTabTextAlignment()
            {
                return _TabTextAlignment;
            }
            public void SetTabTextAlignment(ContentAlignment value)
            {
                _TabTextAlignment = value;
            }
            public Rectangle GetTabText2Bound()
            {
                return _TabText2Bound;
            }
            public void SetTabText2Bound(Rectangle value)
            {
                _TabText2Bound = value;
            }
            public ContentAlignment GetTabText2Alignment()
            {
                return _TabText2Alignment;
            }
            public void SetTabText2Alignment(ContentAlignment value)
            {
                _TabText2Alignment = value;
            }

            public bool GetAutoSelectedTabBackColor()
            {
                return _AutoSelectedTabBackColor;
            }
            public void SetAutoSelectedTabBackColor(bool value)
            {
                _AutoSelectedTabBackColor = value;
            }
            public Color GetSelectedTabLineColor()
            {
                return _SelectedTabLineColor;
            }
            public void SetSelectedTabLineColor(Color value)
            {
                _SelectedTabLineColor = value;
            }
            public int GetSelectedTabColorLineWidth()
            {
                return _SelectedTabColorLineWidth;
            }
            public void SetSelectedTabColorLineWidth(int value)
            {
                _SelectedTabColorLineWidth = value;
            }
            public Font GetSelectedTabTextFont()
            {
                return _SelectedTabTextFont;
            }
            public void SetSelectedTabTextFont(Font value)
            {
                _SelectedTabTextFont = value;
            }
            public Color GetSelectedTabTextColor()
            {
                return _SelectedTabTextColor;
            }
            public void SetSelectedTabTextColor(Color value)
            {
                _SelectedTabTextColor = value;
            }
            public Font GetSelectedTabText2Font()
            {
                return _SelectedTabText2Font;
            }
            public void SetSelectedTabText2Font(Font value)
            {
                _SelectedTabText2Font = value;
            }
            public Color GetSelectedTabText2Color()
            {
                return _SelectedTabText2Color;
            }
            public void SetSelectedTabText2Color(Color value)
            {
                _SelectedTabText2Color = value;
            }
            public Color GetOverTabLineColor()
            {
                return _OverTabLineColor;
            }
            public void SetOverTabLineColor(Color value)
            {
                _OverTabLineColor = value;
            }
            public int GetOverTabColorLineWidth()
            {
                return _OverTabColorLineWidth;
            }
            public void SetOverTabColorLineWidth(int value)
            {
                _OverTabColorLineWidth = value;
            }
            public Font GetOverTabTextFont()
            {
                return _OverTabTextFont;
            }
            public void SetOverTabTextFont(Font value)
            {
                _OverTabTextFont = value;
            }
            public Color GetOverTabTextColor()
            {
                return _OverTabTextColor;
            }
            public void SetOverTabTextColor(Color value)
            {
                _OverTabTextColor = value;
            }
            public Font GetOverTabText2Font()
            {
                return _OverTabText2Font;
            }
            public void SetOverTabText2Font(Font value)
            {
                _OverTabText2Font = value;
            }
            public Color GetOverTabText2Color()
            {
                return _OverTabText2Color;
            }
            public void SetOverTabText2Color(Color value)
            {
                _OverTabText2Color = value;
            }

            public bool GetGripVisible()
            {
                return _GripVisible;
            }
            public void SetGripVisible(bool value)
            {
                _GripVisible = value;
            }
            public Point GetGripLocation()
            {
                return _GripLocation;
            }
            public void SetGripLocation(Point value)
            {
                _GripLocation = value;
            }
            public int GetGripCount()
            {
                return _GripCount;
            }
            public void SetGripCount(int value)
            {
                _GripCount = value;
            }
            public int GetGripSpace()
            {
                return _GripSpace;
            }
            public void SetGripSpace(int value)
            {
                _GripSpace = value;
            }
        }
        
        /// <summary>
        /// Four optional solid header borders, each with its own colour and width; all start
        /// hidden, Gainsboro and 1 px wide.
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [Serializable]
        public sealed class BorderProperties
        {
            [Description("Bord gauche")]
            private bool _LeftVisible;
            [Description("Bord haut")]
            private bool _TopVisible;
            [Description("Bord droit")]
            private bool _RightVisible;
            [Description("Bord bas")]
            private bool _BottomVisible;
            [Description("Couleur du bord gauche")]
            private Color _LeftColor = Color.Gainsboro;
            [Description("Epaisseur du bord gauche")]
            private int _LeftWidth = 1;
            [Description("Couleur du bord haut")]
            private Color _TopColor = Color.Gainsboro;
            [Description("Epaisseur du bord haut")]
            private int _TopWidth = 1;
            [Description("Couleur du bord droit")]
            private Color _RightColor = Color.Gainsboro;
            [Description("Epaisseur du bord droit")]
            private int _RightWidth = 1;
            [Description("Couleur du bord bas")]
            private Color _BottomColor = Color.Gainsboro;
            [Description("Epaisseur du bord bas")]
            private int _BottomWidth = 1;

            public bool GetLeftVisible()
            {
                return _LeftVisible;
            }
            public void SetLeftVisible(bool value)
            {
                _LeftVisible = value;
            }
            public Color GetLeftColor()
            {
                return _LeftColor;
            }
            public void SetLeftColor(Color value)
            {
                _LeftColor = value;
            }
            public int GetLeftWidth()
            {
                return _LeftWidth;
            }
            public void SetLeftWidth(int value)
            {
                _LeftWidth = value;
            }

            public bool GetTopVisible()
            {
                return _TopVisible;
            }
            public void SetTopVisible(bool value)
            {
                _TopVisible = value;
            }
            public Color GetTopColor()
            {
                return _TopColor;
            }
            public void SetTopColor(Color value)
            {
                _TopColor = value;
            }
            public int GetTopWidth()
            {
                return _TopWidth;
            }
            public void SetTopWidth(int value)
            {
                _TopWidth = value;
            }

            public bool GetRightVisible()
            {
                return _RightVisible;
            }
            public void SetRightVisible(bool value)
            {
                _RightVisible = value;
            }
            public Color GetRightColor()
            {
                return _RightColor;
            }
            public void SetRightColor(Color value)
            {
                _RightColor = value;
            }
            public int GetRightWidth()
            {
                return _RightWidth;
            }
            public void SetRightWidth(int value)
            {
                _RightWidth = value;
            }

            public bool GetBottomVisible()
            {
                return _BottomVisible;
            }
            public void SetBottomVisible(bool value)
            {
                _BottomVisible = value;
            }
            public Color GetBottomColor()
            {
                return _BottomColor;
            }
            public void SetBottomColor(Color value)
            {
                _BottomColor = value;
            }
            public int GetBottomWidth()
            {
                return _BottomWidth;
            }
            public void SetBottomWidth(int value)
            {
                _BottomWidth = value;
            }
        }

        /// <summary>
        /// Event data for a selection change; it is built in SetSelectedIndex with the previous and
        /// new collection indexes.
        /// </summary>
        public sealed class TabIndexChangedEventArgs : EventArgs
        {
            private int _OldIndex;
            private int _NewIndex;

            public TabIndexChangedEventArgs(int OldIndex, int NewIndex)
            {
                _OldIndex = OldIndex;
                _NewIndex = NewIndex;
            }

            /// <summary>
            /// The index of the tab that is now selected.
            /// </summary>
            public int GetIndex()
            {
                return _NewIndex;
            }
        }

        /// <summary>
        /// Signature the selection-changed handlers must match, receiving the control as sender.
        /// </summary>
        public delegate void TabIndexChangedEventHandler(object sender, TabIndexChangedEventArgs e);

        /// <summary>
        /// The side of the control that holds the tab bar.
        /// </summary>
        public enum TabsSide
        {
            Top,
            Bottom,
            Right,
            /// <summary>
            /// No switch in the control has a Left case, so Left takes each method's starting
            /// value, for example the whole control as header bounds.
            /// </summary>
            Left
        }

        /// <summary>
        /// The outline drawn for each tab in the Standard style.
        /// </summary>
        public enum TabShape
        {
            Rectangle,
            Curved,
            RoundedBottom,
            Slanted
        }

        /// <summary>
        /// Standard draws shaped tabs on any side; Metro draws flat tabs on top, styled by
        /// WebFlatProperties.
        /// </summary>
        public enum TabsStyle
        {
            Standard,
            /// <summary>
            /// Metro needs the strip on top for tab rectangles; SetStyle moves it there when this
            /// style is chosen.
            /// </summary>
            Metro
        }

    }
}
