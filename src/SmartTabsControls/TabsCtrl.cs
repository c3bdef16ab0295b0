using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing.Drawing2D;

namespace SmartTabsControls
{
    /// <summary>
    /// Contrôle d'onglets avancés de type Web Flat
    /// </summary>
    [ToolboxBitmap(typeof(TabControl))]
    public sealed partial class TabsCtrl: UserControl
    {
        #region Déclaration des variables
        private ArrowButtonState _GripBarMouseStatus;
        private ArrowButtonState _GripBarMouseStatus2;
        private int _MouseX = -1;
        private int _MouseY = -1;
        private Point _MouseLocation = new Point(0, 0);
        /// <summary>
        /// Index de l'onglet survolé
        /// </summary>
        private int _IndexOfMouseAtPagesTab = -1;
        private string _MouseLocationInfo = string.Empty;
        /// <summary>
        /// Index du premier onglet affiché
        /// </summary>
        private int _FirstVisibleTab;
        /// <summary>
        /// Propriétés des bords
        /// </summary>
        private BorderProperties _Border = new BorderProperties();
        /// <summary>
        /// Propriétés de l'ombre
        /// </summary>
        private ShadowProperties _Shadow = new ShadowProperties();
        /// <summary>
        /// Propriétés du contrôle
        /// </summary>
        private WebFlatProperties _WebFlatProperties = new WebFlatProperties();
        /// <summary>
        /// Mode de tracé des onglets
        /// </summary>
        private TabsCtrl.LayoutMode2 _LayoutMode;
        /// <summary>
        /// Alignement des onglets
        /// </summary>
        private TabsCtrl.TabPosition2 _TabsAlignment = TabsCtrl.TabPosition2.Top;
        /// <summary>
        /// Forme des onglets
        /// </summary>
        private TabsCtrl.TabShape2 _TabShape = TabsCtrl.TabShape2.Rounded;
        /// <summary>
        /// Hauteur des onglets
        /// </summary>
        [Browsable(true)]
        private int _TabHeight = 20;
        /// <summary>
        /// Largeur du bouton de défilement de gauche
        /// </summary>
        [Browsable(true)]
        private int _GripEpaisseurLeft = 20;
        /// <summary>
        /// Largeur du bouton de défilement de droite
        /// </summary>
        [Browsable(true)]
        private int _GripEpaisseurRight = 20;
        /// <summary>
        /// Largeur fixe des onglets
        /// </summary>
        [Browsable(true)]
        private int _TabsSize = -1;
        [Browsable(true)]
        private int _CornerRadius = 3;
        private System.Drawing.Text.TextRenderingHint _BorderTextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        private StringTrimming _StringTrimming = StringTrimming.EllipsisCharacter;
        private Color _StripColor = Color.FromArgb(50, 0, 0, 0);
        private int _StripThickness = 1;
        [Browsable(true)]
        private int _SelectedIndex;
        private TabCollection2 _TabsCollection;
        [Browsable(true)]
        private int _ReservedSpace;
        [Browsable(true)]
        private int _TextPadding;
        [Browsable(true)]
        private int _ContentOffsetX;
        [Browsable(true)]
        private int _ContentOffsetY;
        [Browsable(true)]
        private bool _ShowSelectedBackground;
        private Color _SelectedBackColor = Color.White;
        private Font _SelectedFont = new Font(StringTable.GetText(-399803699), 10f);
        private Color _SelectedTextColor = Color.Black;
        private System.ComponentModel.IContainer components;
        #endregion

        #region Evènements
        private SelectedIndexChangedHandler _SelectedIndexChanged;
        #endregion

        #region Constructeur
        /// <summary>
        /// Constructeur de la classe TabsCtrl
        /// </summary>
        public TabsCtrl()
        {
            this.InitializeComponent();
            // Double buffering, together with painting everything in WM_PAINT, avoids flicker.
            // This matters because every mouse move invalidates the control.
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            // UserPaint is needed so that OnPaint draws the whole control.
            this.SetStyle(ControlStyles.UserPaint, true);
            // ResizeRedraw repaints the control on resize, because every tab width depends on the
            // control size.
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SuspendLayout();

            this.Name = StringTable.GetText(-399871822);
            this.Size = new Size(200, 25);
            this.ResumeLayout(false);
            this.TabStop = false;

            this._TabsCollection = new TabCollection2(this);
            this.TabStop = false;
        }

        #endregion

        #region Gestion des propriétés

        /// <summary>
        /// Retourne les propriétés de la barre de titre web flat
        /// </summary>
        /// <returns></returns>
        public WebFlatProperties FlatProperties()
        {
            return this._WebFlatProperties;
        }
        /// <summary>
        /// Donne le propriétés de la barre de titre web flat
        /// </summary>
        /// <param name="value">Données</param>
        public void FlatProperties(WebFlatProperties value)
        {
            this._WebFlatProperties = value; this.Invalidate();
        }
        /// <summary>
        /// Retourne les propriétés des l'ombres
        /// </summary>
        /// <returns></returns>
        public ShadowProperties ShadowProperties2()
        {
            return this._Shadow;
        }
        /// <summary>
        /// Donne le propriétés des l'ombres
        /// </summary>
        /// <param name="value">Données</param>
        public void ShadowProperties3(ShadowProperties value)
        {
            this._Shadow = value;
        }
        /// <summary>
        /// Retourne les propriétés des bords
        /// </summary>
        /// <returns></returns>
        public BorderProperties BorderProperties2()
        {
            return this._Border;
        }
        /// <summary>
        /// Donne le propriétés des bords
        /// </summary>
        /// <param name="value">Données</param>
        public void BorderProperties3(BorderProperties value)
        {
            this._Border = value;
        }
        /// <summary>
        /// Retourne le mode de tracé des onglets
        /// </summary>
        /// <returns></returns>
        public TabsCtrl.LayoutMode2 LayoutMode()
        {
            return this._LayoutMode;
        }
        /// <summary>
        /// Donne le mode de tracé des onglets
        /// </summary>
        /// <param name="value">Données</param>
        public void LayoutMode(TabsCtrl.LayoutMode2 value)
        {
            // A layout mode change repaints the control at design time only. At run time the new
            // mode shows on the next repaint.
            this._LayoutMode = value; if (this.DesignMode) { this.Invalidate(); }
        }
        /// <summary>
        /// Retourne l'alignement des onglets
        /// </summary>
        /// <returns></returns>
        public TabsCtrl.TabPosition2 TabPosition()
        {
            return this._TabsAlignment;
        }
        /// <summary>
        /// Donne l'alignement des onglets
        /// </summary>
        /// <param name="value">Données</param>
        public void TabPosition(TabsCtrl.TabPosition2 value)
        {
            this._TabsAlignment = value; this.Refresh();
        }
        /// <summary>
        /// Retourne la forme des onglets
        /// </summary>
        /// <returns></returns>
        public TabsCtrl.TabShape2 TabShape()
        {
            return this._TabShape;
        }
        /// <summary>
        /// Donne la forme des onglets
        /// </summary>
        /// <param name="value">Données</param>
        public void TabShape(TabsCtrl.TabShape2 value)
        {
            this._TabShape = value; this.Refresh();
        }
        /// <summary>
        /// Retourne la hauteur des onglets
        /// </summary>
        /// <returns></returns>
        public int TabHeight()
        {
            return this._TabHeight;
        }
        /// <summary>
        /// Donne la hauteur des onglets
        /// </summary>
        /// <param name="value">Données</param>
        public void TabHeight(int value)
        {
            this._TabHeight = value; this.Refresh();
        }
        /// <summary>
        /// Retourne la largeur du bouton de défilement de gauche
        /// </summary>
        /// <returns></returns>
        public int LeftButtonWidth()
        {
            return this._GripEpaisseurLeft;
        }
        /// <summary>
        /// Donne la largeur du bouton de défilement de gauche
        /// </summary>
        /// <param name="value">Données</param>
        public void LeftButtonWidth(int value)
        {
            this._GripEpaisseurLeft = value;
        }
        /// <summary>
        /// Retourne la largeur du bouton de défilement de droite
        /// </summary>
        /// <returns></returns>
        public int RightButtonWidth()
        {
            return this._GripEpaisseurRight;
        }
        /// <summary>
        /// Donne la largeur du bouton de défilement de droite
        /// </summary>
        /// <param name="value">Données</param>
        public void RightButtonWidth(int value)
        {
            this._GripEpaisseurRight = value;
        }
        /// <summary>
        /// Retourne la largeur fixe des onglets
        /// </summary>
        /// <returns></returns>
        public int FixedTabWidth()
        {
            return this._TabsSize;
        }
        /// <summary>
        /// Donne la largeur fixe des onglets
        /// </summary>
        /// <param name="value">Données</param>
        public void FixedTabWidth(int value)
        {
            this._TabsSize = value; this.Refresh();
        }
        /// <summary>
        /// Retourne le décalage de l'ombre des onglets
        /// </summary>
        /// <returns></returns>
        public int CornerRadius()
        {
            return this._CornerRadius;
        }
        /// <summary>
        /// Donne le décalage de l'ombre des onglets
        /// </summary>
        /// <param name="value">Données</param>
        public void CornerRadius(int value)
        {
            this._CornerRadius = value; this.Refresh();
        }
        /// <summary>
        /// Retourne l'espace réservé dans le calcul de la largeur des onglets
        /// </summary>
        /// <returns></returns>
        public int ReservedSpace()
        {
            return this._ReservedSpace;
        }
        /// <summary>
        /// Donne l'espace réservé dans le calcul de la largeur des onglets
        /// </summary>
        /// <param name="value">Données</param>
        public void ReservedSpace(int value)
        {
            this._ReservedSpace = value; this.Refresh();
        }
        /// <summary>
        /// Retourne l'espacement du texte des onglets
        /// </summary>
        /// <returns></returns>
        public int TextPadding()
        {
            return this._TextPadding;
        }
        /// <summary>
        /// Donne l'espacement du texte des onglets
        /// </summary>
        /// <param name="value">Données</param>
        public void TextPadding(int value)
        {
            this._TextPadding = value;
            this.Refresh();
        }
        /// <summary>
        /// Retourne le décalage du texte en horizontal dans la zone de l'onglet
        /// </summary>
        /// <returns></returns>
        public int ContentOffsetX()
        {
            return this._ContentOffsetX;
        }
        /// <summary>
        /// Donne le décalage du texte en horizontal dans la zone de l'onglet
        /// </summary>
        /// <param name="value">Données</param>
        public void ContentOffsetX(int value)
        {
            this._ContentOffsetX = value;
            this.Refresh();
        }
        /// <summary>
        /// Retourne le décalage du texte en vertical dans la zone de l'onglet
        /// </summary>
        /// <returns></returns>
        public int ContentOffsetY()
        {
            return this._ContentOffsetY;
        }
        /// <summary>
        /// Donne le décalage du texte en vertical dans la zone de l'onglet
        /// </summary>
        /// <param name="value">Données</param>
        public void ContentOffsetY(int value)
        {
            this._ContentOffsetY = value;
            this.Refresh();
        }
        /// <summary>
        /// Retourne la qualité du rendu du texte
        /// </summary>
        /// <returns></returns>
        public System.Drawing.Text.TextRenderingHint TextRenderingHint()
        {
            return this._BorderTextRenderingHint;
        }
        /// <summary>
        /// Donne la qualité du rendu du texte
        /// </summary>
        /// <param name="value">Données</param>
        public void TextRenderingHint(System.Drawing.Text.TextRenderingHint value)
        {
            this._BorderTextRenderingHint = value;
            this.Refresh();
        }
        /// <summary>
        /// Retourne le rendu des trois points
        /// </summary>
        /// <returns></returns>
        public StringTrimming TextTrimming()
        {
            return this._StringTrimming;
        }
        /// <summary>
        /// Donne le rendu des trois points
        /// </summary>
        /// <param name="value">Données</param>
        public void TextTrimming(StringTrimming value)
        {
            this._StringTrimming = value; this.Refresh();
        }
        /// <summary>
        /// Retourne la couleur de la barre
        /// </summary>
        /// <returns></returns>
        public Color StripColor()
        {
            return this._StripColor;
        }
        /// <summary>
        /// Donne la couleur de la barre
        /// </summary>
        /// <param name="value">Données</param>
        public void StripColor(Color value)
        {
            this._StripColor = value;
            this.Refresh();
        }
        /// <summary>
        /// Retourne l'épaisseur de la barre
        /// </summary>
        /// <returns></returns>
        public int StripThickness()
        {
            return this._StripThickness;
        }
        /// <summary>
        /// Donne l'épaisseur de la barre
        /// </summary>
        /// <param name="value">Données</param>
        public void StripThickness(int value)
        {
            this._StripThickness = value;
            this.Refresh();
        }
        /// <summary>
        /// Retourne la collection des onglets
        /// </summary>
        /// <returns></returns>
        public TabCollection2 TabItems()
        {
            return this._TabsCollection;
        }
        /// <summary>
        /// Retourne l'index en cours
        /// </summary>
        /// <returns></returns>
        public int SelectedIndex()
        {
            return this._SelectedIndex;
        }
        /// <summary>
        /// Donne l'index en cours
        /// </summary>
        /// <param name="value">Données</param>
        public void SelectedIndex(int value)
        {
            // The old value is kept so that the event can report both indexes. The field is
            // updated first, so handlers already read the new index.
            int _Index = this._SelectedIndex;
            this._SelectedIndex = value;

            // The event is raised only on a real change. The value is stored without any range
            // check.
            if (_Index != value)
                OnSelectedIndexChanged(new TabsCtrl.SelectedIndexChangedEventArgs(_Index, value));

            // The control repaints even when the index does not change.
            this.Refresh();
        }
        /// <summary>
        /// Capacité de la collection des onglets
        /// </summary>
        /// <returns></returns>
        public int TabCount()
        {
            return this._TabsCollection.Count;
        }
        /// <summary>
        /// Retourne si le fond de l'onglet sélectionné est affiché
        /// </summary>
        /// <returns></returns>
        public bool ShowSelectedBackground()
        {
            return this._ShowSelectedBackground;
        }
        /// <summary>
        /// Donne si le fond de l'onglet sélectionné est affiché
        /// </summary>
        /// <param name="value">Données</param>
        public void ShowSelectedBackground(bool value)
        {
            this._ShowSelectedBackground = value;
            this.Refresh();
        }
        /// <summary>
        /// Retourne la couleur de fond de l'onglet sélectionné
        /// </summary>
        /// <returns></returns>
        public Color SelectedBackColor()
        {
            return this._SelectedBackColor;
        }
        /// <summary>
        /// Donne la couleur de fond de l'onglet sélectionné
        /// </summary>
        /// <param name="value">Données</param>
        public void SelectedBackColor(Color value)
        {
            this._SelectedBackColor = value;
        }
        /// <summary>
        /// Retourne la police de l'onglet sélectionné
        /// </summary>
        /// <returns></returns>
        public Font SelectedFont()
        {
            return this._SelectedFont;
        }
        /// <summary>
        /// Donne la police de l'onglet sélectionné
        /// </summary>
        /// <param name="value">Données</param>
        public void SelectedFont(Font value)
        {
            this._SelectedFont = value;
        }
        /// <summary>
        /// Retourne la couleur du texte de l'onglet sélectionné
        /// </summary>
        /// <returns></returns>
        public Color SelectedTextColor()
        {
            return this._SelectedTextColor;
        }
        /// <summary>
        /// Donne la couleur du texte de l'onglet sélectionné
        /// </summary>
        /// <param name="value">Données</param>
        public void SelectedTextColor(Color value)
        {
            this._SelectedTextColor = value;
        }
        /// <summary>
        /// Retourne l'index en cours
        /// </summary>
        /// <returns></returns>
        public int CurrentTabIndex()
        {
            return this.SelectedIndex();
        }


        /// <summary>
        /// Retourne le rectangle du bouton de défilement de gauche
        /// </summary>
        /// <returns></returns>
        public Rectangle LeftButtonBounds()
        {
            // The left button spans the full tab height at the left edge of the control.
            int _TitleBarHeight = this.TabHeight();

            Rectangle l = new Rectangle(0, 0, this.LeftButtonWidth(), _TitleBarHeight);

            return l;
        }
        /// <summary>
        /// Retourne le rectangle du bouton de défilement de droite
        /// </summary>
        /// <returns></returns>
        public Rectangle RightButtonBounds()
        {
            int _TitleBarHeight = this.TabHeight();

            // The right button sits flush with the right edge of the control.
            Rectangle l = new Rectangle(this.Width - this.RightButtonWidth(), 0, this.RightButtonWidth(), _TitleBarHeight);

            return l;
        }

        /// <summary>
        /// Retourne le rectangle du contrôle
        /// </summary>
        /// <returns></returns>
        public Rectangle HeaderBounds()
        {
            Rectangle r = new Rectangle(0, 0, this.Width, this.Height);

            return r;
        }
        /// <summary>
        ///  Retourne la hauteur maximum des images d'ombres du bas
        /// </summary>
        /// <returns></returns>
        public int BottomShadowHeight()
        {
            // This is the tallest of the three bottom shadow images. It is 0 when the bottom
            // shadow is hidden or has no images.
            int l = 0;

            if (this.ShadowProperties2().BottomVisible())
            {
                if (this.ShadowProperties2().BottomLeftImage() != null && this.ShadowProperties2().BottomLeftImage().Height > l)
                {
                    l = this.ShadowProperties2().BottomLeftImage().Height;
                }
                if (this.ShadowProperties2().BottomRightImage() != null && this.ShadowProperties2().BottomRightImage().Height > l)
                {
                    l = this.ShadowProperties2().BottomRightImage().Height;
                }
                if (this.ShadowProperties2().BottomImage() != null && this.ShadowProperties2().BottomImage().Height > l)
                {
                    l = this.ShadowProperties2().BottomImage().Height;
                }
            }

            return l;
        }

        /// <summary>
        /// Retourne le décalage dû aux ombres selon l'alignement des onglets
        /// </summary>
        /// <returns></returns>
        public int StripOffset()
        {
            int l = 0;

            // Only Top alignment reserves room for the bottom shadow. Every other alignment
            // returns 0.
            switch (this.TabPosition())
            {
                case TabsCtrl.TabPosition2.Top:
                    l = this.BottomShadowHeight(); break;
                case TabsCtrl.TabPosition2.Bottom:
                    break;
                case TabsCtrl.TabPosition2.Right:
                    break;
                case TabsCtrl.TabPosition2.Left:
                    break;
            }

            return l;
        }
        #endregion

        #region Evènements
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Running OnResize at load gives any size-dependent handling a first pass once the
            // control is loaded.
            this.OnResize(e);
        }
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Evènement de tracé
        /// </summary>
        /// <param name="e">Evènement</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // These quality settings apply to the whole paint. Methods that switch SmoothingMode
            // off for crisp fills set it back to HighQuality afterwards.
            e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            switch (this.LayoutMode())
            {
                case TabsCtrl.LayoutMode2.Rounded:
                    {
                        this.OnPaintRounded(e);
                        break;
                    }
                case TabsCtrl.LayoutMode2.Web:
                    {
                        this.OnPaintAllTabs(e.Graphics);
                        break;
                    }
                default:
                    {
                        break;
                    }
            }

            // Scroll arrows are drawn only in scroll mode. They come after the tabs so that they
            // stay on top.
            if (this.TabMode())
            {
                this.OnPaintClose(e); OnPaintOver(e);
            }

        }

        /// <summary>
        /// Evènement de tracé global
        /// </summary>
        /// <param name="e">Evènement</param>
        private void OnPaintRounded(System.Windows.Forms.PaintEventArgs e)
        {
            if (this.TabCount() > 0)
            {
                int i, j, k, l;

                // When the selected tab is in view, the other tabs are painted from both outer
                // ends inward and the selected tab is painted last. Each neighbour then overlaps
                // the one further out, and the selected tab sits on top of all of them.
                if (this.OverTabIndex())
                {
                    for (i = _FirstVisibleTab; i < this.SelectedIndex(); i++)
                    {
                        OnPaintRounded(e, i);
                    }

                    for (j = this.GetRight(); j > this.SelectedIndex(); j--)
                    {
                        OnPaintRounded(e, j);
                    }
                }
                else
                {
                    // When the selected tab is scrolled out of view, the whole window is painted
                    // from the side away from it. The tab nearest the selected one is then drawn
                    // last.
                    if (this.SelectedIndex() < _FirstVisibleTab)
                    {
                        for (k = this.GetRight(); k >= _FirstVisibleTab; k--)
                        {
                            OnPaintRounded(e, k);
                        }
                    }
                    else if (this.SelectedIndex() > this.GetRight())
                    {
                        for (l = _FirstVisibleTab; l <= this.GetRight(); l++)
                        {
                            OnPaintRounded(e, l);
                        }
                    }
                }

                // This default is a horizontal strip along the top. Only Left alignment turns it
                // into a vertical strip, so Bottom and Right keep the top strip.
                Rectangle r = new Rectangle(0, 0, this.Width, this.StripThickness());

                switch (this.TabPosition())
                {
                    case TabsCtrl.TabPosition2.Top:
                        {
                            r = new Rectangle(0, 0, this.Width, this.StripThickness());
                            break;
                        }
                    case TabsCtrl.TabPosition2.Left:
                        {
                            r = new Rectangle(0, 0, this.StripThickness(), this.Height);
                            break;
                        }
                }

                e.Graphics.FillRectangle(new SolidBrush(this.StripColor()), r);

                // The selected tab is painted after the strip so that its 2-pixel extension covers
                // the strip.
                if (this.OverTabIndex())
                {
                    OnPaintRounded(e, this.SelectedIndex());
                }
            }
        }

        /// <summary>
        /// Evènement de trace des onglets
        /// </summary>
        /// <param name="e">Evènement</param>
        /// <param name="Index">Index</param>
        private void OnPaintRounded(PaintEventArgs e, int Index)
        {
            // Out-of-range indexes, hidden tabs and a zero tab height are all skipped without
            // drawing. This makes it harmless for the callers' loops to run past the ends of the
            // collection.
            if (Index >= 0 && Index < this.TabItems().Count && this.TabHeight() > 0 && this.TabItems().GetTab(Index).IsVisible())
            {
                Color _Color = this.SelectedIndex() == Index && this.ShowSelectedBackground() ? this.SelectedBackColor() : this.TabItems().GetTab(Index).TabBackColor();

                Rectangle _BackBounds = this.GetTabBounds(Index);

                // The path offset by CornerRadius on both axes is filled with the strip colour
                // before the tab itself. Only its offset edge stays visible, and it acts as the
                // tab's shadow.
                GraphicsPath _ShadowBackPath = this.GetCustomTabPath(Index, this.CornerRadius(), this.CornerRadius());

                e.Graphics.FillPath(new SolidBrush(this.StripColor()), _ShadowBackPath);

                GraphicsPath _BackPath = this.GetCustomTabPath(Index, 0, 0);

                e.Graphics.FillPath(new SolidBrush(_Color), _BackPath);

                // The outline is the fill colour with its channels lowered by 20, so it always
                // follows the tab's own colour.
                e.Graphics.DrawPath(new Pen(DrawingHelper.AdjustColorChannels(_Color, -20)), _BackPath);

                Point _TextPoint = new Point(_BackBounds.Left + _BackBounds.Width / 2, _BackBounds.Top - _BackBounds.Height / 2);

                switch (this.TabPosition())
                {
                    case TabsCtrl.TabPosition2.Top:
                        {
                            // The text is centred vertically from the font size in points, not
                            // measured pixels. For example, a tab 20 high with a 10 pt font and a
                            // 1-pixel strip starts at (20 - 10 - 1 - 2) / 2 = 3.5, truncated to 3.
                            _TextPoint = new Point(_BackBounds.Left + _BackBounds.Width / 2 + this.ContentOffsetX(), _BackBounds.Top + (int)((_BackBounds.Height - this.TabItems().GetTab(Index).TabFont().SizeInPoints - this.StripThickness() - 2f) / 2f) + this.ContentOffsetY());
                            break;
                        }
                    case TabsCtrl.TabPosition2.Left:
                        {
                            // For Left alignment the same centring is done along the horizontal
                            // axis, measured back from the tab's right edge.
                            _TextPoint = new Point(_BackBounds.Left + _BackBounds.Width - (int)((_BackBounds.Width - this.TabItems().GetTab(Index).TabFont().SizeInPoints - this.StripThickness() - 2f) / 2f) + this.ContentOffsetX(), _BackBounds.Top + _BackBounds.Height / 2 + this.ContentOffsetY());
                            break;
                        }
                }

                TextPainter.DrawText(e.Graphics
                    , this.TabItems().GetTab(Index).TabText()
                    , this.TextPadding(), this.SelectedIndex() == Index && this.ShowSelectedBackground() ? this.SelectedFont() : this.TabItems().GetTab(Index).TabFont()
                    , this.SelectedIndex() == Index && this.ShowSelectedBackground() ? this.SelectedTextColor() : this.TabItems().GetTab(Index).TabTextColor()
                    , this.StripColor(), this.StripThickness()
                    , _TextPoint, GfxLib.TTextAligment.Center, this.TextRenderingHint(), this.TextTrimming());
            }
        }

        /// <summary>
        /// Retourne un élément GraphicsPath personnalisé pour un onglet donné
        /// </summary>
        /// <param name="Index">Index</param>
        /// <param name="W">Décalage horizontal</param>
        /// <param name="H">Décalage vertical</param>
        /// <returns>GraphicsPath</returns>
        private GraphicsPath GetCustomTabPath(int Index, int W, int H)
        {
            GraphicsPath _Path = new GraphicsPath();

            _Path.Reset();

            Rectangle r = this.GetTabBounds(Index); int I = 0;

            // The selected tab's path is made 2 pixels longer so that it reaches over the strip
            // line.
            if (Index == this.SelectedIndex()) { I = 2; }

            switch (this.TabShape())
            {
                case TabsCtrl.TabShape2.Web:
                    {
                        // W and H shift the whole shape. GetCustomTabPath is called with the
                        // corner radius for the shadow and with 0 for the tab itself.
                        _Path.AddRectangle(new Rectangle(W + r.Left, H + r.Top, r.Width, r.Height + I)); 
                        break;
                    }
                case TabsCtrl.TabShape2.Rounded:
                    {
                        // These arcs flare outward past both top corners by 5 pixels and round
                        // inward at the bottom, which gives the rounded tab outline.
                        _Path.AddArc(W + r.Left - 5, H + r.Top, 10, 10, 270, 90);
                        _Path.AddArc(W + r.Left + 5, H + r.Bottom - 15 + I, 15, 15, 180, -90);
                        _Path.AddArc(W + r.Right - 10, H + r.Bottom - 15 + I, 15, 15, 90, -90);
                        _Path.AddArc(W + r.Right + 5, H + r.Top, 10, 10, 180, 90);
                        break;
                    }
                case TabsCtrl.TabShape2.Angled:
                    {
                        // The Angled shape has straight sides and rounded bottom corners only.
                        _Path.AddLine(W + r.Left, H + r.Top, W + r.Left, H + r.Bottom - 25 + I);
                        _Path.AddArc(W + r.Left, H + r.Bottom - 15 + I, 15, 15, 180, -90);
                        _Path.AddArc(W + r.Right - 10, H + r.Bottom - 15 + I, 15, 15, 90, -90);
                        _Path.AddLine(W + r.Right + 5, H + r.Bottom - 20 + I, W + r.Right + 5, H + r.Top);
                        break;
                    }
                case TabsCtrl.TabShape2.Modern:
                    {
                        // The Modern shape is defined only for Top and Left alignment. For other
                        // alignments the path stays empty and nothing is filled.
                        switch (this.TabPosition())
                        {
                            case TabsCtrl.TabPosition2.Top:
                                {
                                    _Path.AddLine(W + r.Left, H + r.Top, W + r.Left, H + r.Bottom +I);
                                    _Path.AddLine(W + r.Left, H + r.Bottom + I, W + r.Right - 5, H + r.Bottom + I);
                                    _Path.AddLine(W + r.Right + 5, H + r.Bottom - 5 + I, W + r.Right + 5, H + r.Top);
                                    break;
                                }
                            case TabsCtrl.TabPosition2.Left:
                                {
                                    _Path.AddLine(W + r.Left, H + r.Top, W + r.Right + I, H + r.Top);
                                    _Path.AddLine(W + r.Right + I, H + r.Top, W + r.Right + I, H + r.Bottom - 5);
                                    _Path.AddLine(W + r.Right - 5 + I, H + r.Bottom + 5, W + r.Left, H + r.Bottom + 5);
                                    break;
                                }
                        }
                        break;
                    }
                default:
                    {
                        break;
                    }
            }

            return _Path;
        }

        /// <summary>
        /// Retourne la flèche de défilement vers la gauche
        /// </summary>
        /// <param name="X">Position horizontale</param>
        /// <param name="Y">Position verticale</param>
        /// <returns>GraphicsPath</returns>
        private GraphicsPath GetCustomTabPathClose(int X, int Y)
        {
            GraphicsPath _Path = new GraphicsPath();

            _Path.Reset();

            // These three lines form a 10 by 10 triangle whose point faces left. It is used for
            // the left scroll arrow.
            _Path.AddLine(new Point(X + 10, Y), new Point(X + 10, Y + 10));

            _Path.AddLine(new Point(X + 10, Y + 10), new Point(X, Y + 5));

            _Path.AddLine(new Point(X, Y + 5), new Point(X + 10, Y));

            return _Path;
        }

        /// <summary>
        /// Evènement de tracé de la flèche de défilement de gauche
        /// </summary>
        /// <param name="e">Evènement</param>
        private void OnPaintClose(PaintEventArgs e)
        {
            Color _Color = Color.Black;

            if (_GripBarMouseStatus == ArrowButtonState.Hover) { _Color = Color.SteelBlue; }
            // Disabled or unable to scroll takes priority over hover, so a hovered arrow still
            // looks inactive at the end of the list.
            if (!this.Enabled || !this.CanScrollLeft()) { _Color = Color.Gainsboro; }

            // The arrow is drawn at a fixed offset of (5, 3) inside the left button area.
            e.Graphics.FillPath(new SolidBrush(_Color), GetCustomTabPathClose(5, 3));
        }

        /// <summary>
        /// Retourne la flèche de défilement vers la droite
        /// </summary>
        /// <param name="X">Position horizontale</param>
        /// <param name="Y">Position verticale</param>
        /// <returns>GraphicsPath</returns>
        private GraphicsPath GetCustomTabPathOver(int X, int Y)
        {
            GraphicsPath _Path = new GraphicsPath();

            _Path.Reset();

            // This is the mirror triangle, with its point facing right.
            _Path.AddLine(new Point(X, Y), new Point(X, Y + 10));

            _Path.AddLine(new Point(X, Y + 10), new Point(X + 10, Y + 5));

            _Path.AddLine(new Point(X + 10, Y + 5), new Point(X, Y));

            return _Path;
        }
        /// <summary>
        /// Evènement de tracé de la flèche de défilement de droite
        /// </summary>
        /// <param name="e">Evènement</param>
        private void OnPaintOver(PaintEventArgs e)
        {
            Color _Color = Color.Black;

            if (_GripBarMouseStatus2 == ArrowButtonState.Hover) { _Color = Color.SteelBlue; }

            if (!this.Enabled || !this.CanScrollRight()) { _Color = Color.Gainsboro; }

            // The right arrow is placed 5 pixels inside the right button, whatever width that
            // button has.
            e.Graphics.FillPath(new SolidBrush(_Color), GetCustomTabPathOver(this.Width-this.RightButtonWidth()+5, 3));
        }

        /// <summary>
        ///  Evènement de tracé des ombres de la barre principale web flat
        /// </summary>
        /// <param name="g">Evènement</param>
        private void OnPaintWeb(Graphics g)
        {
            int _APosition = 0;
            int _BPosition;
            int _CPosition;
            int _LargeurBarre, _imgWidth, _imgHeight;

            Rectangle r = HeaderBounds();

            _BPosition = r.Width;
            _CPosition = 0;
            _LargeurBarre = HeaderBounds().Height;

            if (this.ShadowProperties2().TopVisible())
            {
                if (this.ShadowProperties2().TopLeftImage() != null)
                {
                    if (this.ShadowProperties2().TopIntensity() != 0)
                    {
                        // A non-zero intensity makes a brightness-adjusted copy of the image each
                        // time it is drawn. A zero intensity draws the image unchanged.
                        g.DrawImage(ImageHelper.AdjustBrightness(this.ShadowProperties2().TopLeftImage(), this.ShadowProperties2().TopIntensity()), new Rectangle(this.HeaderBounds().Left, this.HeaderBounds().Top, this.ShadowProperties2().TopLeftImage().Width, this.ShadowProperties2().TopLeftImage().Height));
                    }
                    else
                    {
                        g.DrawImage(this.ShadowProperties2().TopLeftImage(), new Rectangle(this.HeaderBounds().Left, this.HeaderBounds().Top, this.ShadowProperties2().TopLeftImage().Width, this.ShadowProperties2().TopLeftImage().Height));
                    }
                    _APosition = _APosition + this.ShadowProperties2().TopLeftImage().Width;
                }

                if (this.ShadowProperties2().TopRightImage() != null)
                {
                    if (this.ShadowProperties2().TopIntensity() != 0)
                    {
                        g.DrawImage(ImageHelper.AdjustBrightness(this.ShadowProperties2().TopRightImage(), this.ShadowProperties2().TopIntensity()), new Rectangle(_BPosition - this.ShadowProperties2().TopRightImage().Width, this.HeaderBounds().Top, this.ShadowProperties2().TopRightImage().Width, this.ShadowProperties2().TopRightImage().Height));
                    }
                    else
                    {
                        g.DrawImage(this.ShadowProperties2().TopRightImage(), new Rectangle(_BPosition - this.ShadowProperties2().TopRightImage().Width, this.HeaderBounds().Top, this.ShadowProperties2().TopRightImage().Width, this.ShadowProperties2().TopRightImage().Height));
                    }
                    // The right corner image's width plus one pixel is removed from the range that
                    // the middle image tiles.
                    _BPosition = _BPosition - this.ShadowProperties2().TopRightImage().Width - 1;
                }

                if (this.ShadowProperties2().TopImage() != null)
                {
                    // The middle image is drawn once per pixel, from the end of the left corner to
                    // the reduced right limit, inclusive. Each copy is drawn at full width, so the
                    // copies overlap.
                    Image adjustedTop = this.ShadowProperties2().TopIntensity() != 0 ? ImageHelper.AdjustBrightness(this.ShadowProperties2().TopImage(), this.ShadowProperties2().TopIntensity()) : null;
                    for (_imgWidth = _APosition; _imgWidth <= _BPosition; _imgWidth++)
                    {
                        if (this.ShadowProperties2().TopIntensity() != 0)
                        {
                            g.DrawImage(adjustedTop, new Rectangle(_imgWidth, this.HeaderBounds().Top, this.ShadowProperties2().TopImage().Width, this.ShadowProperties2().TopImage().Height));
                        }
                        else
                        {
                            g.DrawImage(this.ShadowProperties2().TopImage(), new Rectangle(_imgWidth, this.HeaderBounds().Top, this.ShadowProperties2().TopImage().Width, this.ShadowProperties2().TopImage().Height));
                        }
                    }
                    if (adjustedTop != null)
                    {
                        adjustedTop.Dispose();
                    }
                }
            }

            // The horizontal range is reset before the bottom pass, so the bottom edge does not
            // inherit the top corner widths.
            _APosition = 0;

            Rectangle p = HeaderBounds();
            _BPosition = p.Width;

            if (this.ShadowProperties2().BottomVisible())
            {
                // The bottom shadow band is filled only when there is a shadow height and the
                // colour is not Transparent. Smoothing is switched off so that the band has crisp
                // pixel edges.
                if (this.BottomShadowHeight() > 0 && this.FlatProperties().ShadowBackColor() != Color.Transparent)
                {
                    g.SmoothingMode = SmoothingMode.None;

                    TextPainter.DrawRectangle(g, new Rectangle(this.HeaderBounds().Left, this.HeaderBounds().Height - this.BottomShadowHeight(), this.HeaderBounds().Width, this.BottomShadowHeight()), new SolidBrush(this.FlatProperties().ShadowBackColor()), this.FlatProperties().ShadowBackColor(), 1);

                    g.SmoothingMode = SmoothingMode.HighQuality;
                }

                if (this.ShadowProperties2().BottomLeftImage() != null)
                {
                    // Each bottom image is aligned to the bottom edge of the control using its own
                    // height.
                    _CPosition = this.HeaderBounds().Height - this.ShadowProperties2().BottomLeftImage().Height;

                    if (this.ShadowProperties2().BottomIntensity() != 0)
                    {
                        g.DrawImage(ImageHelper.AdjustBrightness(this.ShadowProperties2().BottomLeftImage(), this.ShadowProperties2().BottomIntensity()), new Rectangle(this.HeaderBounds().Left, _CPosition, this.ShadowProperties2().BottomLeftImage().Width, this.ShadowProperties2().BottomLeftImage().Height));
                    }
                    else
                    {
                        g.DrawImage(this.ShadowProperties2().BottomLeftImage(), new Rectangle(this.HeaderBounds().Left, _CPosition, this.ShadowProperties2().BottomLeftImage().Width, this.ShadowProperties2().BottomLeftImage().Height));
                    }

                    _APosition = _APosition + this.ShadowProperties2().BottomLeftImage().Width;
                }

                if (this.ShadowProperties2().BottomRightImage() != null)
                {
                    _CPosition = this.HeaderBounds().Height - this.ShadowProperties2().BottomRightImage().Height;

                    if (this.ShadowProperties2().BottomIntensity() != 0)
                    {
                        g.DrawImage(ImageHelper.AdjustBrightness(this.ShadowProperties2().BottomRightImage(), this.ShadowProperties2().BottomIntensity()), new Rectangle(_BPosition - this.ShadowProperties2().BottomRightImage().Width, _CPosition, this.ShadowProperties2().BottomRightImage().Width, this.ShadowProperties2().BottomRightImage().Height));
                    }
                    else
                    {
                        g.DrawImage(this.ShadowProperties2().BottomRightImage(), new Rectangle(_BPosition - this.ShadowProperties2().BottomRightImage().Width, _CPosition, this.ShadowProperties2().BottomRightImage().Width, this.ShadowProperties2().BottomRightImage().Height));
                    }
                    _BPosition = _BPosition - this.ShadowProperties2().BottomRightImage().Width - 1;
                }

                if (this.ShadowProperties2().BottomImage() != null)
                {
                    _CPosition = this.HeaderBounds().Height - this.ShadowProperties2().BottomImage().Height;
                    Image adjustedBottom = this.ShadowProperties2().BottomIntensity() != 0 ? ImageHelper.AdjustBrightness(this.ShadowProperties2().BottomImage(), this.ShadowProperties2().BottomIntensity()) : null;

                    for (_imgWidth = _APosition; _imgWidth <= _BPosition; _imgWidth++)
                    {
                        if (this.ShadowProperties2().BottomIntensity() != 0)
                        {
                            g.DrawImage(adjustedBottom, new Rectangle(_imgWidth, _CPosition, this.ShadowProperties2().BottomImage().Width, this.ShadowProperties2().BottomImage().Height));
                        }
                        else
                        {
                            g.DrawImage(this.ShadowProperties2().BottomImage(), new Rectangle(_imgWidth, _CPosition, this.ShadowProperties2().BottomImage().Width, this.ShadowProperties2().BottomImage().Height));
                        }
                    }
                    if (adjustedBottom != null)
                    {
                        adjustedBottom.Dispose();
                    }
                }
            }

            _CPosition = 0;
            _LargeurBarre = this.HeaderBounds().Height;

            // The left and right shadow images are drawn as they are, with no intensity
            // adjustment.
            if (this.ShadowProperties2().LeftVisible())
            {
                if (this.ShadowProperties2().LeftTopImage() != null)
                {
                    g.DrawImage(this.ShadowProperties2().LeftTopImage(), new Rectangle(this.HeaderBounds().Left, this.HeaderBounds().Top, this.ShadowProperties2().LeftTopImage().Width, this.ShadowProperties2().LeftTopImage().Height));

                    _CPosition = _CPosition + this.ShadowProperties2().LeftTopImage().Height;
                }

                if (this.ShadowProperties2().LeftBottomImage() != null)
                {
                    g.DrawImage(this.ShadowProperties2().LeftBottomImage(), new Rectangle(this.HeaderBounds().Left, this.HeaderBounds().Top + this.HeaderBounds().Height - this.ShadowProperties2().LeftBottomImage().Height, this.ShadowProperties2().LeftBottomImage().Width, this.ShadowProperties2().LeftBottomImage().Height));

                    _LargeurBarre = _LargeurBarre - this.ShadowProperties2().LeftBottomImage().Height - 1;
                }

                if (this.ShadowProperties2().LeftImage() != null)
                {
                    // The side image is drawn once per pixel, down from below the top corner image
                    // to above the bottom one.
                    for (_imgHeight = _CPosition; _imgHeight <= _LargeurBarre; _imgHeight++)
                    {
                        g.DrawImage(this.ShadowProperties2().LeftImage(), new Rectangle(this.HeaderBounds().Left, _imgHeight, this.ShadowProperties2().LeftImage().Width, this.ShadowProperties2().LeftImage().Height));
                    }
                }
            }

            _CPosition = 0;
            _LargeurBarre = this.HeaderBounds().Height;

            if (this.ShadowProperties2().RightVisible())
            {
                if (this.ShadowProperties2().RightTopImage() != null)
                {
                    g.DrawImage(this.ShadowProperties2().RightTopImage(), new Rectangle(this.HeaderBounds().Width - this.ShadowProperties2().RightTopImage().Width
                        , this.HeaderBounds().Top, this.ShadowProperties2().RightTopImage().Width, this.ShadowProperties2().RightTopImage().Height));

                    _CPosition = _CPosition + this.ShadowProperties2().RightTopImage().Height;
                }

                if (this.ShadowProperties2().RightBottomImage() != null)
                {
                    g.DrawImage(this.ShadowProperties2().RightBottomImage(), new Rectangle(this.HeaderBounds().Width - this.ShadowProperties2().RightBottomImage().Width
                        , this.HeaderBounds().Height - this.ShadowProperties2().RightBottomImage().Height, this.ShadowProperties2().RightBottomImage().Width, this.ShadowProperties2().RightBottomImage().Height));

                    _LargeurBarre = _LargeurBarre - this.ShadowProperties2().RightBottomImage().Height - 1;
                }

                if (this.ShadowProperties2().RightImage() != null)
                {
                    for (_imgHeight = _CPosition; _imgHeight <= _LargeurBarre; _imgHeight++)
                    {
                        g.DrawImage(this.ShadowProperties2().RightImage(), new Rectangle(this.HeaderBounds().Width - this.ShadowProperties2().RightImage().Width
                            , _imgHeight, this.ShadowProperties2().RightImage().Width, this.ShadowProperties2().RightImage().Height));
                    }
                }
            }
        }

        /// <summary>
        /// Evènement de tracé de bordure de la barre principale web flat
        /// </summary>
        /// <param name="g">Evènement</param>
        private void OnPaintBorder(Graphics g)
        {
            // Borders are filled with smoothing off so that their widths land on whole pixels.
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;

            if (this.BorderProperties2().LeftVisible())
            {
                g.FillRectangle(new SolidBrush(this.BorderProperties2().LeftColor()), new Rectangle(this.HeaderBounds().Left, this.HeaderBounds().Top, this.BorderProperties2().LeftWidth(), this.HeaderBounds().Top + this.HeaderBounds().Height));
            }
            if (this.BorderProperties2().TopVisible())
            {
                g.FillRectangle(new SolidBrush(this.BorderProperties2().TopColor()), new Rectangle(this.HeaderBounds().Left, this.HeaderBounds().Top, this.HeaderBounds().Left + this.HeaderBounds().Width, this.BorderProperties2().TopWidth()));
            }
            if (this.BorderProperties2().RightVisible())
            {
                g.FillRectangle(new SolidBrush(this.BorderProperties2().RightColor()), new Rectangle(this.HeaderBounds().Left + this.HeaderBounds().Width - this.BorderProperties2().RightWidth()
                    , this.HeaderBounds().Top, this.BorderProperties2().RightWidth(), this.HeaderBounds().Top + this.HeaderBounds().Height));
            }
            if (this.BorderProperties2().BottomVisible())
            {
                g.FillRectangle(new SolidBrush(this.BorderProperties2().BottomColor()), new Rectangle(this.HeaderBounds().Left, this.HeaderBounds().Top + this.HeaderBounds().Height - this.BorderProperties2().BottomWidth()
                    , this.HeaderBounds().Left + HeaderBounds().Width, this.BorderProperties2().BottomWidth()));
            }

            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
        }

        /// <summary>
        /// Evènement de tracé des points  d'accroches
        /// </summary>
        /// <param name="g">Evènement</param>
        /// <param name="Location">Positions</param>
        private void OnPaintGripBar(Graphics g, Point Location)
        {
            g.FillEllipse(new SolidBrush(Color.FromArgb(60, 0, 0, 0)), new Rectangle((Location.X) - 1, (Location.Y) - 1, 2, 2));
            g.FillEllipse(new SolidBrush(Color.FromArgb(60, 255, 255, 255)), new Rectangle(Location.X, Location.Y, 2, 2));
        }
        /// <summary>
        /// Evènement de tracé web flat
        /// </summary>
        /// <param name="g">Evènement</param>
        /// <param name="index">Index</param>
        private void OnPaintWebFlat(Graphics g, int index)
        {
            Rectangle r = GetTabBounds(index);
            // The automatic selected background is the tab colour darkened by 10. It is inset by 1
            // and 2 pixels so that it stays inside the tab.
            if (index == this.CurrentTabIndex() && this.FlatProperties().AutoSelectedTabBackColor())
            {
                g.SmoothingMode = SmoothingMode.None;
                TextPainter.DrawRectangle(g, new Rectangle(r.Left, r.Top, r.Width - 1, r.Height - 2), new SolidBrush(DrawingHelper.AdjustColorChannels(this.FlatProperties().TabsColor(), -10)), DrawingHelper.AdjustColorChannels(this.FlatProperties().TabsColor(), -10), 1);
                g.SmoothingMode = SmoothingMode.HighQuality;
            }

            // Grip points are stacked vertically from GripLocation, GripSpace apart. With the
            // defaults (2, 4), 4 points and spacing 4, they sit at y = 4, 8, 12 and 16 within the
            // tab. GripVisible is not consulted here.
            for (int j = 0; j < this.FlatProperties().GripCount(); j++)
            {
                OnPaintGripBar(g, new Point(r.Left + this.FlatProperties().GripLocation().X, r.Y + this.FlatProperties().GripLocation().Y + j * this.FlatProperties().GripSpace()));
            }

            g.SmoothingMode = SmoothingMode.None;

            Point nTabsPosColor = new Point(r.Left, r.Top);

            if (index == this.CurrentTabIndex())
            {
                // With Bottom alignment the highlight line moves to the bottom edge of the tab. It
                // stays inside the tab by 1 pixel.
                TabsCtrl.TabPosition2 Align = TabPosition(); if (Align == TabsCtrl.TabPosition2.Bottom) { nTabsPosColor.Y = r.Top + r.Height - 1 - this.FlatProperties().SelectedTabLineWidth(); }
                TextPainter.DrawRectangle(g, new Rectangle(nTabsPosColor.X, nTabsPosColor.Y, r.Width - 1, this.FlatProperties().SelectedTabLineWidth()), new SolidBrush(this.FlatProperties().SelectedTabLineColor()), DrawingHelper.AdjustColorChannels(this.FlatProperties().SelectedTabLineColor(), -5), 1);
            }
            else if (index == _IndexOfMouseAtPagesTab)
            {
                TabsCtrl.TabPosition2 Align = TabPosition(); if (Align == TabsCtrl.TabPosition2.Bottom) { nTabsPosColor.Y = r.Top + r.Height - 1 - this.FlatProperties().OverTabLineWidth(); }
                TextPainter.DrawRectangle(g, new Rectangle(nTabsPosColor.X, nTabsPosColor.Y, r.Width - 1, this.FlatProperties().OverTabLineWidth()), new SolidBrush(this.FlatProperties().OverTabLineColor()), this.FlatProperties().OverTabLineColor(), 1);
            }

            g.SmoothingMode = SmoothingMode.HighQuality;

            Image _ImageTab = this.TabItems().GetTab(index).TabImage();

            if (_ImageTab != null)
            {
                g.DrawImage(_ImageTab, new Rectangle(this.FlatProperties().ImageRect().Left + r.Left, this.FlatProperties().ImageRect().Top + r.Top, this.FlatProperties().ImageRect().Width, this.FlatProperties().ImageRect().Height));
            }

            // An empty text skips drawing completely, so no font or colour is chosen for it.
            if (this.TabItems().GetTab(index).TabText() != string.Empty)
            {
                Font _Font = this.TabItems().GetTab(index).TabFont();
                if (index == this.CurrentTabIndex()) { _Font = this.FlatProperties().SelectedTabFont(); }
                else if (index == _IndexOfMouseAtPagesTab) { _Font = this.FlatProperties().OverTabFont(); }

                Color _Clr = this.TabItems().GetTab(index).TabTextColor();
                if (index == this.CurrentTabIndex()) { _Clr = this.FlatProperties().SelectedTabTextColor(); }
                else if (index == _IndexOfMouseAtPagesTab) { _Clr = this.FlatProperties().OverTabTextColor(); }

                Rectangle _Rect = this.FlatProperties().TabTextBound();

                // The text rectangle is relative to the tab and is widened by 10 pixels.
                Rectangle R = new Rectangle(_Rect.Left + r.Left, this.FlatProperties().TabTextBound().Top + r.Top, this.FlatProperties().TabTextBound().Width + 10, this.FlatProperties().TabTextBound().Height);

                // A tab's own text bound replaces the shared one, but only for the first text.
                if (this.TabItems().GetTab(index).HasTextBound())
                {
                    Rectangle _Rectb = this.TabItems().GetTab(index).TextBound();
                    R = new Rectangle(_Rectb.Left + r.Left, this.TabItems().GetTab(index).TextBound().Top + r.Top, this.TabItems().GetTab(index).TextBound().Width + 10, this.TabItems().GetTab(index).TextBound().Height);
                }

                TextPainter.DrawText(g, this.TabItems().GetTab(index).TabText(), _Font, _Clr, this.StripColor(), 0, R, this.FlatProperties().TabTextAlignment(), this.TextRenderingHint(), this.TextTrimming());
            }

            if (this.TabItems().GetTab(index).TabText2() != string.Empty)
            {
                Font _Font2 = this.TabItems().GetTab(index).Text2Font();
                if (index == this.CurrentTabIndex()) { _Font2 = this.FlatProperties().SelectedTabText2Font(); }
                else if (index == _IndexOfMouseAtPagesTab) { _Font2 = this.FlatProperties().OverTabText2Font(); }
                Color _Clr2 = this.TabItems().GetTab(index).Text2Color();
                if (index == this.CurrentTabIndex()) { _Clr2 = this.FlatProperties().SelectedTabText2Color(); }
                else if (index == _IndexOfMouseAtPagesTab) { _Clr2 = this.FlatProperties().OverTabText2Color(); }

                TextPainter.DrawText(g, this.TabItems().GetTab(index).TabText2(), _Font2, _Clr2, this.StripColor(), 0, new Rectangle(this.FlatProperties().TabText2Bound().Left + r.Left, this.FlatProperties().TabText2Bound().Top + r.Top, this.FlatProperties().TabText2Bound().Width + 10, this.FlatProperties().TabText2Bound().Height), this.FlatProperties().TabText2Alignment(), this.TextRenderingHint(), this.TextTrimming());
            }
        }
        /// <summary>
        /// Evènement de tracé des onglets
        /// </summary>
        /// <param name="g">Evènement</param>
        private void OnPaintAllTabs(Graphics g)
        {
            if (this.TabCount() > 0)
            {
                this.OnPaintBorder(g);
                // Web mode draws every visible tab, not just a scroll window. Borders go first and shadows
                // last, so the shadows lie over the tabs.
                for (int i = 0; i < this.TabCount(); i++)
                {
                    if (this.TabItems().GetTab(i).IsVisible()) { this.OnPaintWebFlat(g, i); }
                }
                OnPaintWeb(g);
            }
        }

        /// <summary>
        /// Vide la collection des onglets
        /// </summary>
        public void ResetTabs()
        {
            // The scroll window and the selection are reset before clearing. Any change event is
            // therefore raised while the tabs still exist.
            this._FirstVisibleTab = 0;
            this.SelectedIndex(0);
            this.TabItems().Clear();
        }

        /// <summary>
        /// Retourne le rectangle d'un onglet
        /// </summary>
        /// <param name="Index">Index</param>
        /// <returns>Rectangle de l'onglet</returns>
        private Rectangle GetTabBounds(int Index)
        {
            Rectangle r = new Rectangle(0, 0, this.Width, this.Height);

            int L = 0;
            int H = -1;

            switch (LayoutMode())
            {
                case TabsCtrl.LayoutMode2.Rounded:
                    {
                        int W = this.Width;
                        if (this.TabPosition() == TabsCtrl.TabPosition2.Right || this.TabPosition() == TabsCtrl.TabPosition2.Left) { W = this.Height; }

                        // Each tab gets the fixed width when one is set (any value above -1).
                        // Otherwise the free length is shared equally among the visible tabs. For
                        // example, with a length of 300, ReservedSpace 20 and 4 visible tabs, each
                        // tab is (300 - 20) / 4 = 70 wide.
                        L = this.FixedTabWidth() > -1 ? this.FixedTabWidth() : (W - this.ReservedSpace()) / GetVisiblePages;
                        // This is the slot number among visible tabs, counted from the first tab
                        // of the scroll window. Hidden tabs take no slot. A tab that is scrolled
                        // out to the left gets a negative slot, so it is placed before the
                        // control's left edge.
                        H = GetVisibleIndex(Index) - this._FirstVisibleTab;
                        // This default applies to the Bottom and Right alignments. It puts the tab
                        // 2 pixels above the bottom edge of the control.
                        r = new Rectangle(L * H, this.Height - TabHeight() - 2, L, TabHeight());

                        switch (this.TabPosition())
                        {
                            case TabsCtrl.TabPosition2.Top:
                                {
                                    // The left arrow button's width is added only in scroll mode.
                                    // Otherwise the first tab would be drawn under the arrow.
                                    r = new Rectangle(L * H + (this.TabMode() ? this.LeftButtonWidth() : 0), 0, L, TabHeight());
                                    break;
                                }
                            case TabsCtrl.TabPosition2.Left:
                                {
                                    // With Left alignment the axes swap. The tab length runs down
                                    // the control and TabHeight becomes the width.
                                    r = new Rectangle(0, L * H, TabHeight(), L);
                                    break;
                                }
                        }
                        break;
                    }
                case TabsCtrl.LayoutMode2.Web:
                    {
                        if (this.FlatProperties().AutoTabsWidth())
                        {
                            // With automatic width in web mode, ReservedSpace is taken off the
                            // control width only. Tab alignment does not change this.
                            L = (this.Width - this.ReservedSpace()) / GetVisiblePages;
                        }
                        else
                        {
                            Size _Taille = this.FlatProperties().TabsSize();
                            L = _Taille.Width;
                        }

                        H = GetVisibleIndex(Index);
                        switch (this.TabPosition())
                        {
                            case TabsCtrl.TabPosition2.Bottom:
                                {
                                    // StripOffset is non-zero only for Top alignment, so for
                                    // Bottom this subtracts nothing.
                                    r = new Rectangle(L * H, 0, L, this.FlatProperties().TabsSize().Height - this.StripOffset());
                                    break;
                                }
                            case TabsCtrl.TabPosition2.Top:
                                {
                                    r = new Rectangle(L * H, 0, L, this.FlatProperties().TabsSize().Height);
                                    break;
                                }
                        }

                        break;
                    }
            }

            return r;
        }

        public int FindLastTabIndexByText(string key)
        {
            // This returns -1 when nothing matches. A later match overrides an earlier one.
            int _Index = -1;

            for (int i = 0; i <= this.TabItems().Count - 1; i++)
            {
                if (this.TabItems().GetTab(i).TabText() == key)
                {
                    _Index = i;
                }
            }

            return _Index;
        }

        public int FindTabIndexByName(string key)
        {
            // This returns -1 when no key matches. When several tabs share a key, the last one
            // wins.
            int _Index = -1;

            for (int i = 0; i <= this.TabItems().Count - 1; i++)
            {
                if (this.TabItems().GetTab(i).TabKey() == key)
                {
                    _Index = i;
                }
            }

            return _Index;
        }

        public int FindFirstTabIndexByName(string key)
        {
            // This returns -1 when no key matches.
            int _Index = -1;

            for (int i = 0; i <= this.TabItems().Count - 1; i++)
            {
                if (this.TabItems().GetTab(i).TabKey() == key)
                {
                    _Index = i;
                    break;
                }
            }

            return _Index;
        }

        /// <summary>
        /// Hidden tabs are not counted. Every tab width formula divides by this count.
        /// </summary>
        private int GetVisiblePages
        {
            get
            {
                int _Index = 0;

                for (int i = 0; i <= this.TabCount() - 1; i++)
                {
                    if (this.TabItems().GetTab(i).IsVisible()) { ++_Index; }
                }

                return _Index;
            }
        }

        /// <summary>
        /// This counts the visible tabs before the index, which is the tab's slot when there is no
        /// scrolling.
        /// </summary>
        private int GetVisibleIndex(int index)
        {
            int _Index = 0;

            for (int i = 0; i < index; i++)
            {
                if (this.TabItems().GetTab(i).IsVisible()) { ++_Index; }
            }

            return _Index;
        }

        /// <summary>
        /// This maps an ordinal among visible tabs to its collection index. It returns -1 when
        /// fewer tabs are visible than requested.
        /// </summary>
        private int GetIndex(int index)
        {
            int _Index = -1;

            int j = -1;

            for (int i = 0; i < this.TabCount(); i++)
            {
                if (this.TabItems().GetTab(i).IsVisible())
                {
                    ++j;

                    if (j == index) { _Index = i; break; }
                }
            }

            return _Index;
        }
        private int GetVisibleCount()
        {
            // Outside scroll mode, every tab is counted as fitting, hidden ones included.
            int _Index = this.TabCount();

            if (TabMode())
            {
                int _Right = this.Width;

                _Right -= this.LeftButtonWidth();

                _Right -= this.RightButtonWidth();

                // The divisor is at least 1 here. TabMode only returns true when visible count
                // times the fixed width exceeds the width, and a width of 0 can never pass that
                // test. For example, a control 300 wide with 20-pixel arrows and 70-pixel tabs
                // gives 260 / 70 = 3 tabs in view.
                _Index = _Right / this.FixedTabWidth();
            }

            return _Index;
        }

        private int GetRight()
        {
            // This is the index of the last tab in the scroll window. For example, with the first
            // visible tab at 2 and 3 tabs fitting, it is 4.
            return this._FirstVisibleTab + this.GetVisibleCount() - 1;
        }

        public bool CanScrollLeft()
        {
            return this._FirstVisibleTab > 0 ? true : false;
        }

        public bool CanScrollRight()
        {
            return this.GetRight() < this.TabCount() - 1 ? true : false;
        }

        private bool TabMode()
        {
            bool _Ret = false;

            // Scroll mode needs a fixed tab width and visible tabs that together are wider than
            // the control. For example, 5 tabs of 70 give 350, which is more than 300.
            if (this.FixedTabWidth() > -1 && GetVisiblePages * this.FixedTabWidth() > this.Width)
            {
                _Ret = true;
            }

            return _Ret;
        }

        private bool OverTabIndex()
        {
            bool _Ret = false;

            // This is true when the selected tab lies within the current scroll window, ends
            // included.
            if (this.SelectedIndex() >= _FirstVisibleTab && this.SelectedIndex() <= GetRight())
            {
                _Ret = true;
            }

            return _Ret;
        }

        private int MouseTabIndex(Point location)
        {
            int l = -1;

            int _Index = 0;

            // With no visible tab there is no width to divide by, so no tab is reported.
            if (GetVisiblePages == 0) { return l; }

            int _Index0 = this.Width;

            if (this.TabPosition() == TabsCtrl.TabPosition2.Right || this.TabPosition() == TabsCtrl.TabPosition2.Left) { _Index0 = this.Height; }

            // This width must match the one used by GetTabBounds, so that hits line up with what
            // is painted.
            int _Iindex = this.FixedTabWidth() > -1 ? this.FixedTabWidth() : (_Index0 - this.ReservedSpace()) / GetVisiblePages;

            switch (this.LayoutMode())
            {
                case TabsCtrl.LayoutMode2.Web:
                    {
                        if (this.FlatProperties().AutoTabsWidth())
                        {
                            _Iindex = (this.Width - this.ReservedSpace()) / GetVisiblePages;
                        }
                        else
                        {
                            _Iindex = this.FlatProperties().TabsSize().Width;
                        }
                        break;
                    }
                case TabsCtrl.LayoutMode2.Rounded:
                    {
                        break;
                    }
            }

            switch (TabPosition())
            {
                case TabsCtrl.TabPosition2.Top:
                    {
                        // For example, a click at x = 150 with a 20-pixel left button and 70-pixel
                        // tabs falls in slot (150 - 20) / 70 = 1.
                        _Index = (location.X - (this.TabMode() ? this.LeftButtonWidth() : 0)) / _Iindex;
                        break;
                    }
                case TabsCtrl.TabPosition2.Bottom:
                    {
                        _Index = (location.X - (this.TabMode() ? this.LeftButtonWidth() : 0)) / _Iindex;
                        break;
                    }
                case TabsCtrl.TabPosition2.Left:
                    {
                        // Left alignment hit-tests on y with no arrow offset. For Right alignment
                        // the slot stays 0.
                        _Index = location.Y / _Iindex;
                        break;
                    }
            }

            // The slot is shifted by the scroll window start and then turned into a collection
            // index among visible tabs. The result is accepted only if it falls inside the
            // collection.
            int k = GetIndex(_Index + _FirstVisibleTab);

            if (k >= 0 && k < _TabsCollection.Count)
            {
                l = k;
            }

            return l;
        }
        internal void SelectTabAt(Point location)
        {
            // The hit-test is run a second time to get the index it has just checked.
            if (MouseTabIndex(location) != -1)
                SelectedIndex(MouseTabIndex(location));
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // In scroll mode, a click inside an arrow button scrolls and does not select a tab.
            if (!this.TabMode() || (!DrawingHelper.IsPointInRect(new Point(e.X, e.Y), LeftButtonBounds()) && !DrawingHelper.IsPointInRect(new Point(e.X, e.Y), RightButtonBounds())))
                SelectTabAt(new Point(e.X, e.Y));
            if (this.TabMode())
            {
                if (DrawingHelper.IsPointInRect(new Point(e.X, e.Y), LeftButtonBounds()))
                { _GripBarMouseStatus = ArrowButtonState.Down; if (_FirstVisibleTab > 0) { _FirstVisibleTab--; } }
                if (DrawingHelper.IsPointInRect(new Point(e.X, e.Y), RightButtonBounds()))
                { _GripBarMouseStatus2 = ArrowButtonState.Down; if (_FirstVisibleTab + this.GetVisibleCount() < this.TabCount()) { _FirstVisibleTab++; } }
            }
            Invalidate();
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            _GripBarMouseStatus = ArrowButtonState.Up;
            _GripBarMouseStatus2 = ArrowButtonState.Up;
            Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // The hover state of each arrow is refreshed on every move, so a highlight drops off
            // as soon as the mouse leaves the button.
            if (DrawingHelper.IsPointInRect(new Point(e.X, e.Y), this.LeftButtonBounds()))
            { _GripBarMouseStatus = ArrowButtonState.Hover; }
            else { _GripBarMouseStatus = ArrowButtonState.Up; }

            if (DrawingHelper.IsPointInRect(new Point(e.X, e.Y), RightButtonBounds()))
            { _GripBarMouseStatus2 = ArrowButtonState.Hover; }
            else { _GripBarMouseStatus2 = ArrowButtonState.Up; }

            _MouseX = e.X;
            _MouseY = e.Y;

            _MouseLocation = new Point(e.X, e.Y);

            // The hovered index is kept for the web-mode hover line and hover fonts. It is -1 when
            // the mouse is over no tab.
            _IndexOfMouseAtPagesTab = MouseTabIndex(_MouseLocation);

            // This holds the mouse position, the selected index and the hovered index joined by a
            // separator.
            _MouseLocationInfo = string.Concat(new string[] { _MouseLocation.ToString(), StringTable.GetText(-399777923), this.CurrentTabIndex().ToString(), StringTable.GetText(-399777923), _IndexOfMouseAtPagesTab.ToString() });

            Invalidate();
        }
        /// <summary>
        /// Entering and leaving the control both clear hover and arrow states, so nothing stays
        /// highlighted from before.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            _GripBarMouseStatus = ArrowButtonState.Up;
            _GripBarMouseStatus2 = ArrowButtonState.Up;

            _MouseLocation = new Point(0, 0);

            _IndexOfMouseAtPagesTab = -1;

            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            _GripBarMouseStatus = ArrowButtonState.Up;
            _GripBarMouseStatus2 = ArrowButtonState.Up;

            _MouseLocation = new Point(0, 0);

            _IndexOfMouseAtPagesTab = -1;

            Invalidate();
        }
        #endregion

        #region Gestion des évènements
        /// <summary>
        /// Abonne une méthode au changement de l'index de l'onglet
        /// </summary>
        /// <param name="value">Méthode</param>
        public void AddSelectedIndexChanged(SelectedIndexChangedHandler value)
        {
            // The handler is combined and swapped in with CompareExchange. If another thread
            // changed the list between the read and the swap, the loop retries with the newer
            // list.
            SelectedIndexChangedHandler _Current = this._SelectedIndexChanged;
            SelectedIndexChangedHandler _EventHandler;
            do
            {
                _EventHandler = _Current;
                SelectedIndexChangedHandler _EventHandler2 = (SelectedIndexChangedHandler)System.Delegate.Combine(_EventHandler, value);
                _Current = System.Threading.Interlocked.CompareExchange<SelectedIndexChangedHandler>(ref this._SelectedIndexChanged, _EventHandler2, _EventHandler);
            } while (_Current != _EventHandler);
        }
        /// <summary>
        /// Désabonne une méthode du changement de l'index de l'onglet
        /// </summary>
        /// <param name="value">Méthode</param>
        public void RemoveSelectedIndexChanged(SelectedIndexChangedHandler value)
        {
            // Removal uses the same retry loop as adding. Removing a handler that is not
            // subscribed leaves the list unchanged.
            SelectedIndexChangedHandler _Current = this._SelectedIndexChanged;
            SelectedIndexChangedHandler _EventHandler;
            do
            {
                _EventHandler = _Current;
                SelectedIndexChangedHandler _EventHandler2 = (SelectedIndexChangedHandler)System.Delegate.Remove(_EventHandler, value);
                _Current = System.Threading.Interlocked.CompareExchange<SelectedIndexChangedHandler>(ref this._SelectedIndexChanged, _EventHandler2, _EventHandler);
            } while (_Current != _EventHandler);
        }
        /// <summary>
        /// Evènement de changement de l'index de l'onglet
        /// </summary>
        /// <param name="value">Données</param>
        protected void OnSelectedIndexChanged(SelectedIndexChangedEventArgs value)
        {
            // The event is raised only when at least one handler is subscribed.
            if (this._SelectedIndexChanged != null)
            {
                this._SelectedIndexChanged(this, value);
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        }
        #endregion

        #region Events declaration
        /// <summary>
        /// Représente la méthode qui gérera le changement d'index des onglets
        /// </summary>
        public delegate void SelectedIndexChangedHandler(object sender, SelectedIndexChangedEventArgs e);

        #endregion

        #region Enumérations
        /// <summary>
        /// Rounded draws shaped tabs over a strip; Web draws flat tabs styled by WebFlatProperties.
        /// </summary>
        public enum LayoutMode2
        {
            Rounded,
            Web
        }

        public enum TabPosition2
        {
            Top,
            Bottom,
            Right,
            Left
        }

        /// <summary>
        /// Outline of each tab in the Rounded layout.
        /// </summary>
        public enum TabShape2
        {
            Web,
            Rounded,
            Angled,
            Modern
        }
        #endregion

        #region Classes
        /// <summary>
        /// Arguments de la méthode qui gérera le changement d'index des onglets
        /// </summary>
        public sealed class SelectedIndexChangedEventArgs : EventArgs
        {
            #region Variables
            /// <summary>
            /// The indexes are stored exactly as they are passed in.
            /// </summary>
            private int _OldIndex;
            private int _NewIndex;
            #endregion

            #region Constructeur
            /// <summary>
            /// Initialise une nouvelle instance de la classe SelectedIndexChangedEventArgs
            /// </summary>
            /// <param name="OldIndex">Ancien index</param>
            /// <param name="NewIndex">Nouvel index</param>
            public SelectedIndexChangedEventArgs(int OldIndex, int NewIndex)
            {
                this._OldIndex = OldIndex;
                this._NewIndex = NewIndex;
            }
            #endregion
        }

        #region Classe de la couleur des bords de barre principale web flat
        /// <summary>
        /// Définit les propriétés des bords
        /// </summary>
        [Serializable, TypeConverter(typeof(ExpandableObjectConverter))]
        public sealed class BorderProperties
        {
            #region Variables
            /// <summary>
            /// Visibilité du bord de gauche
            /// </summary>
            [Description("Bord gauche")]
            private bool _LeftVisible = false;
            /// <summary>
            /// Visibilité du bord de haut
            /// </summary>
            [Description("Bord haut")]
            private bool _TopVisible = false;
            /// <summary>
            /// Visibilité du bord de droit
            /// </summary>
            [Description("Bord droit")]
            private bool _RightVisible = false;
            /// <summary>
            /// Visibilité du bord de bas
            /// </summary>
            [Description("Bord bas")]
            private bool _BottomVisible = false;
            /// <summary>
            /// Couleur du bord de gauche
            /// </summary>
            [Description("Couleur du bord gauche")]
            private Color _LeftColor = Color.Gainsboro;
            /// <summary>
            /// Epaisseur du bord de gauche
            /// </summary>
            [Description("Epaisseur du bord gauche")]
            private int _LeftWidth = 1;
            /// <summary>
            /// Couleur du bord de haut
            /// </summary>
            [Description("Couleur du bord haut")]
            private Color _TopColor = Color.Gainsboro;
            /// <summary>
            /// Epaisseur du bord de haut
            /// </summary>
            [Description("Epaisseur du bord haut")]
            private int _TopWidth = 1;
            /// <summary>
            /// Couleur du bord de droit
            /// </summary>
            [Description("Couleur du bord droit")]
            private Color _RightColor = Color.Gainsboro;
            /// <summary>
            /// Epaisseur du bord de droit
            /// </summary>
            [Description("Epaisseur du bord droit")]
            private int _RightWidth = 1;
            /// <summary>
            /// Couleur du bord de bas
            /// </summary>
            [Description("Couleur du bord bas")]
            private Color _BottomColor = Color.Gainsboro;
            /// <summary>
            /// Epaisseur du bord de bas
            /// </summary>
            [Description("Epaisseur du bord bas")]
            private int _BottomWidth = 1;
            #endregion

            #region Gestion des propriétés
            /// <summary>
            /// Retourne si la bordure à gauche est visible
            /// </summary>
            /// <returns></returns>
            public bool LeftVisible()
            {
                return this._LeftVisible;
            }
            /// <summary>
            /// Donne la visibilité de la bordure à gauche
            /// </summary>
            /// <param name="value">Données</param>
            public void LeftVisible(bool value)
            {
                this._LeftVisible = value;
            }
            /// <summary>
            /// Retourne la couleur du bord de gauche
            /// </summary>
            /// <returns></returns>
            public Color LeftColor()
            {
                return this._LeftColor;
            }
            /// <summary>
            /// Donne la couleur du bord de gauche
            /// </summary>
            /// <param name="value">Données</param>
            public void LeftColor(Color value)
            {
                this._LeftColor = value;
            }
            /// <summary>
            /// Retourne la largeur du bord de gauche
            /// </summary>
            /// <returns></returns>
            public int LeftWidth()
            {
                return this._LeftWidth;
            }
            /// <summary>
            /// Donne la largeur du bord de gauche
            /// </summary>
            /// <param name="value">Données</param>
            public void LeftWidth(int value)
            {
                this._LeftWidth = value;
            }

            /// <summary>
            /// Retourne si la bordure en haut est visible
            /// </summary>
            /// <returns></returns>
            public bool TopVisible()
            {
                return this._TopVisible;
            }
            /// <summary>
            /// Donne la visibilité de la bordure en haut
            /// </summary>
            /// <param name="value">Données</param>
            public void TopVisible(bool value)
            {
                this._TopVisible = value;
            }
            /// <summary>
            /// Retourne la couleur du bord de haut
            /// </summary>
            /// <returns></returns>
            public Color TopColor()
            {
                return this._TopColor;
            }
            /// <summary>
            /// Donne la couleur du bord de haut
            /// </summary>
            /// <param name="value">Données</param>
            public void TopColor(Color value)
            {
                this._TopColor = value;
            }
            /// <summary>
            /// Retourne la largeur du bord de haut
            /// </summary>
            /// <returns></returns>
            public int TopWidth()
            {
                return this._TopWidth;
            }
            /// <summary>
            /// Donne la Largeur du bord de haut
            /// </summary>
            /// <param name="value">Données</param>
            public void TopWidth(int value)
            {
                this._TopWidth = value;
            }
            /// <summary>
            /// Retourne si la bordure à droite est visible
            /// </summary>
            /// <returns></returns>
            public bool RightVisible()
            {
                return this._RightVisible;
            }
            /// <summary>
            /// Donne la visibilité de la bordure à droite
            /// </summary>
            /// <param name="value">Données</param>
            public void RightVisible(bool value)
            {
                this._RightVisible = value;
            }
            /// <summary>
            /// Retourne la couleur du bord de droite
            /// </summary>
            /// <returns></returns>
            public Color RightColor()
            {
                return this._RightColor;
            }
            /// <summary>
            /// Donne la couleur du bord de droite
            /// </summary>
            /// <param name="value">Données</param>
            public void RightColor(Color value)
            {
                this._RightColor = value;
            }
            /// <summary>
            /// Retourne la largeur du bord de droite
            /// </summary>
            /// <returns></returns>
            public int RightWidth()
            {
                return this._RightWidth;
            }
            /// <summary>
            /// Donne la largeur du bord de droite
            /// </summary>
            /// <param name="value">Données</param>
            public void RightWidth(int value)
            {
                this._RightWidth = value;
            }
            /// <summary>
            /// Retourne si la bordure de bas est visible
            /// </summary>
            /// <returns></returns>
            public bool BottomVisible()
            {
                return this._BottomVisible;
            }
            /// <summary>
            /// Donne la visibilité de la bordure de bas
            /// </summary>
            /// <param name="value">Données</param>
            public void BottomVisible(bool value)
            {
                this._BottomVisible = value;
            }
            /// <summary>
            /// Retourne la couleur du bord de bas
            /// </summary>
            /// <returns></returns>
            public Color BottomColor()
            {
                return this._BottomColor;
            }
            /// <summary>
            /// Donne la couleur du bord de bas
            /// </summary>
            /// <param name="value">Données</param>
            public void BottomColor(Color value)
            {
                this._BottomColor = value;
            }
            /// <summary>
            /// Retourne la largeur du bord de bas
            /// </summary>
            /// <returns></returns>
            public int BottomWidth()
            {
                return this._BottomWidth;
            }
            /// <summary>
            /// Donne la largeur du bord de bas
            /// </summary>
            /// <param name="value">Données</param>
            public void BottomWidth(int value)
            {
                this._BottomWidth = value;
            }
            #endregion
        }
        #endregion

        #region Classe de la couleur des ombres de la barre principale web flat
        /// <summary>
        /// Définit les propriétés des ombres
        /// </summary>
        [Serializable, TypeConverter(typeof(ExpandableObjectConverter))]
        public sealed class ShadowProperties
        {
            #region Variables
            /// <summary>
            /// Affichage de l'ombre du gauche
            /// </summary>
            [Description("Ombre du gauche")]
            private bool _LeftVisible;
            /// <summary>
            /// Intensité de l'ombre de gauche
            /// </summary>
            [Description("Intensité de l'ombre de gauche")]
            private int _LeftIntensity;
            /// <summary>
            /// Image de l'ombre de gauche
            /// </summary>
            [Description("Image de l'ombre de gauche")]
            private Bitmap _LeftImage;
            /// <summary>
            /// Image de l'ombre de gauche en haut
            /// </summary>
            [Description("Image de l'ombre de gauche en haut")]
            private Bitmap _LeftTopImage;
            /// <summary>
            /// Image de l'ombre de gauche en bas
            /// </summary>
            [Description("Image de l'ombre de gauche en bas")]
            private Bitmap _LeftBottomImage;
            /// <summary>
            /// Affichage de l'ombre du haut
            /// </summary>
            [Description("Ombre du haut")]
            private bool _TopVisible;
            /// <summary>
            /// Intensité de l'ombre du haut
            /// </summary>
            [Description("Intensité de l'ombre du haut")]
            private int _TopIntensity;
            /// <summary>
            /// Image de l'ombre du haut
            /// </summary>
            [Description("Image de l'ombre du haut")]
            private Bitmap _TopImage;
            /// <summary>
            /// Image de l'ombre du haut à gauche
            /// </summary>
            [Description("Image de l'ombre du haut à gauche")]
            private Bitmap _TopLeftImage;
            /// <summary>
            /// Image de l'ombre du haut à droite
            /// </summary>
            [Description("Image de l'ombre du haut à droite")]
            private Bitmap _TopRightImage;

            /// <summary>
            /// Affichage de l'ombre du droite
            /// </summary>
            [Description("Ombre du droite")]
            private bool _RightVisible;
            /// <summary>
            /// Intensité de l'ombre de droite
            /// </summary>
            [Description("Intensité de l'ombre de droite")]
            private int _RightIntensity;
            /// <summary>
            /// Image de l'ombre de droite
            /// </summary>
            [Description("Image de l'ombre de droite")]
            private Bitmap _RightImage;
            /// <summary>
            /// Image de l'ombre de droite en haut
            /// </summary>
            [Description("Image de l'ombre de droite en haut")]
            private Bitmap _RightTopImage;
            /// <summary>
            /// Image de l'ombre de droite en bas
            /// </summary>
            [Description("Image de l'ombre de droite en bas")]
            private Bitmap _RightBottomImage;

            /// <summary>
            /// Affichage de l'ombre du bas
            /// </summary>
            [Description("Ombre du bas")]
            private bool _BottomVisible = true;
            /// <summary>
            /// Intensité de l'ombre du bas
            /// </summary>
            [Description("Intensité de l'ombre du bas")]
            private int _BottomIntensity;
            /// <summary>
            /// Image de l'ombre du bas
            /// </summary>
            [Description("Image de l'ombre du bas")]
            private Bitmap _BottomImage;
            /// <summary>
            /// Image de l'ombre du bas à gauche
            /// </summary>
            [Description("Image de l'ombre du haut à gauche")]
            private Bitmap _BottomLeftImage;
            /// <summary>
            /// Image de l'ombre du bas à droite
            /// </summary>
            [Description("Image de l'ombre du haut à droite")]
            private Bitmap _BottomRightImage;
            #endregion

            #region Gestion des propriétés

            /// <summary>
            /// Retourne si l'ombre à gauche est visible
            /// </summary>
            /// <returns></returns>
            public bool LeftVisible()
            {
                return this._LeftVisible;
            }
            /// <summary>
            /// Donne la visibilité de l'ombre à gauche
            /// </summary>
            /// <param name="value">Données</param>
            public void LeftVisible(bool value)
            {
                this._LeftVisible = value;
            }
            /// <summary>
            /// Retourne l'intensité de l'ombre de gauche
            /// </summary>
            /// <returns></returns>
            public int LeftIntensity()
            {
                return this._LeftIntensity;
            }
            /// <summary>
            /// Donne l'intensité de l'ombre de gauche
            /// </summary>
            /// <param name="value">Données</param>
            public void LeftIntensity(int value)
            {
                this._LeftIntensity = value;
            }
            /// <summary>
            /// Retourne l'image de l'ombre de gauche
            /// </summary>
            /// <returns></returns>
            public Bitmap LeftImage()
            {
                return this._LeftImage;
            }
            /// <summary>
            /// Donne l'image de l'ombre de gauche
            /// </summary>
            /// <param name="value">Données</param>
            public void LeftImage(Bitmap value)
            {
                this._LeftImage = value;
            }

            /// <summary>
            /// Retourne l'image de l'ombre de gauche du haut
            /// </summary>
            /// <returns></returns>
            public Bitmap LeftTopImage()
            {
                return this._LeftTopImage;
            }
            /// <summary>
            /// Donne l'image de l'ombre de gauche du haut
            /// </summary>
            /// <param name="value">Données</param>
            public void LeftTopImage(Bitmap value)
            {
                this._LeftTopImage = value;
            }
            /// <summary>
            /// Retourne l'image de l'ombre de gauche du bas
            /// </summary>
            /// <returns></returns>
            public Bitmap LeftBottomImage()
            {
                return this._LeftBottomImage;
            }
            /// <summary>
            /// Donne l'image de l'ombre de gauche du bas
            /// </summary>
            /// <param name="value">Données</param>
            public void LeftBottomImage(Bitmap value)
            {
                this._LeftBottomImage = value;
            }

            /// <summary>
            /// Retourne si l'ombre en haut est visible
            /// </summary>
            /// <returns></returns>
            public bool TopVisible()
            {
                return this._TopVisible;
            }
            /// <summary>
            /// Donne la visibilité de l'ombre en haut
            /// </summary>
            /// <param name="value">Données</param>
            public void TopVisible(bool value)
            {
                this._TopVisible = value;
            }
            /// <summary>
            /// Retourne l'intensité de l'ombre du haut
            /// </summary>
            /// <returns></returns>
            public int TopIntensity()
            {
                return this._TopIntensity;
            }
            /// <summary>
            /// Donne l'intensité de l'ombre du haut
            /// </summary>
            /// <param name="value">Données</param>
            public void TopIntensity(int value)
            {
                this._TopIntensity = value;
            }
            /// <summary>
            /// Retourne l'image de l'ombre du haut
            /// </summary>
            /// <returns></returns>
            public Bitmap TopImage()
            {
                return this._TopImage;
            }
            /// <summary>
            /// Donne l'image de l'ombre du haut
            /// </summary>
            /// <param name="value">Données</param>
            public void TopImage(Bitmap value)
            {
                this._TopImage = value;
            }
            /// <summary>
            /// Retourne l'image de l'ombre du haut à gauche
            /// </summary>
            /// <returns></returns>
            public Bitmap TopLeftImage()
            {
                return this._TopLeftImage;
            }
            /// <summary>
            /// Donne l'image de l'ombre du haut à gauche
            /// </summary>
            /// <param name="value">Données</param>
            public void TopLeftImage(Bitmap value)
            {
                this._TopLeftImage = value;
            }
            /// <summary>
            /// Retourne l'image de l'ombre du haut à droite
            /// </summary>
            /// <returns></returns>
            public Bitmap TopRightImage()
            {
                return this._TopRightImage;
            }
            /// <summary>
            /// Donne l'image de l'ombre du haut à droite
            /// </summary>
            /// <param name="value">Données</param>
            public void TopRightImage(Bitmap value)
            {
                this._TopRightImage = value;
            }
            /// <summary>
            /// Retourne si l'ombre à droite est visible
            /// </summary>
            /// <returns></returns>
            public bool RightVisible()
            {
                return this._RightVisible;
            }
            /// <summary>
            /// Donne la visibilité de l'ombre à droite
            /// </summary>
            /// <param name="value">Données</param>
            public void RightVisible(bool value)
            {
                this._RightVisible = value;
            }
            /// <summary>
            /// Retourne l'intensité de l'ombre de droite
            /// </summary>
            /// <returns></returns>
            public int RightIntensity()
            {
                return this._RightIntensity;
            }
            /// <summary>
            /// Donne l'intensité de l'ombre de droite
            /// </summary>
            /// <param name="value">Données</param>
            public void RightIntensity(int value)
            {
                this._RightIntensity = value;
            }
            /// <summary>
            /// Retourne l'image de l'ombre de droite
            /// </summary>
            /// <returns></returns>
            public Bitmap RightImage()
            {
                return this._RightImage;
            }
            /// <summary>
            /// Donne l'image de l'ombre de droite
            /// </summary>
            /// <param name="value">Données</param>
            public void RightImage(Bitmap value)
            {
                this._RightImage = value;
            }
            /// <summary>
            /// Retourne l'image de l'ombre de droite en haut
            /// </summary>
            /// <returns></returns>
            public Bitmap RightTopImage()
            {
                return this._RightTopImage;
            }
            /// <summary>
            /// Donne l'image de l'ombre de droite en haut
            /// </summary>
            /// <param name="value">Données</param>
            public void RightTopImage(Bitmap value)
            {
                this._RightTopImage = value;
            }
            /// <summary>
            /// Retourne l'image de l'ombre de droite en bas
            /// </summary>
            /// <returns></returns>
            public Bitmap RightBottomImage()
            {
                return this._RightBottomImage;
            }
            /// <summary>
            /// Donne l'image de l'ombre de droite en bas
            /// </summary>
            /// <param name="value">Données</param>
            public void RightBottomImage(Bitmap value)
            {
                this._RightBottomImage = value;
            }
            /// <summary>
            /// Retourne si l'ombre du bas est visible
            /// </summary>
            /// <returns></returns>
            public bool BottomVisible()
            {
                return this._BottomVisible;
            }
            /// <summary>
            /// Donne la visibilité de l'ombre du bas
            /// </summary>
            /// <param name="value">Données</param>
            public void BottomVisible(bool value)
            {
                this._BottomVisible = value;
            }
            /// <summary>
            /// Retourne l'intensité de l'ombre de bas
            /// </summary>
            /// <returns></returns>
            public int BottomIntensity()
            {
                return this._BottomIntensity;
            }
            /// <summary>
            /// Donne l'intensité de l'ombre de bas
            /// </summary>
            /// <param name="value">Données</param>
            public void BottomIntensity(int value)
            {
                this._BottomIntensity = value;
            }
            /// <summary>
            /// Retourne l'image de l'ombre de bas
            /// </summary>
            /// <returns></returns>
            public Bitmap BottomImage()
            {
                return this._BottomImage;
            }
            /// <summary>
            /// Donne l'image de l'ombre de bas
            /// </summary>
            /// <param name="value">Données</param>
            public void BottomImage(Bitmap value)
            {
                this._BottomImage = value;
            }
            /// <summary>
            /// Retourne l'image de l'ombre de bas à gauche
            /// </summary>
            /// <returns></returns>
            public Bitmap BottomLeftImage()
            {
                return this._BottomLeftImage;
            }
            /// <summary>
            /// Donne l'image de l'ombre de bas à gauche
            /// </summary>
            /// <param name="value">Données</param>
            public void BottomLeftImage(Bitmap value)
            {
                this._BottomLeftImage = value;
            }
            /// <summary>
            /// Retourne l'image de l'ombre de bas à droite
            /// </summary>
            /// <returns></returns>
            public Bitmap BottomRightImage()
            {
                return this._BottomRightImage;
            }
            /// <summary>
            /// Donne l'image de l'ombre de bas à droite
            /// </summary>
            /// <param name="value">Données</param>
            public void BottomRightImage(Bitmap value)
            {
                this._BottomRightImage = value;
            }
            #endregion
        }
        #endregion

        #region Classe des propriétés des onglets web flat
        /// <summary>
        /// Définit les propriétés des onglets
        /// </summary>
        [Serializable, TypeConverter(typeof(ExpandableObjectConverter))]
        public sealed class WebFlatProperties
        {
            #region Variables
            /// <summary>
            /// Largeur automatique des onglets
            /// </summary>
            [Description("Largueur  automatique des onglets")]
            private bool _AutoTabsWidth = false;
            /// <summary>
            /// Dimensions des onglets
            /// </summary>
            [Description("Taille des onglets")]
            private System.Drawing.Size _TabsSize = new Size(40, 30);
            /// <summary>
            /// Couleur des onglets
            /// </summary>
            [Description("Couleur des l'onglets")]
            private Color _TabsColor = Color.WhiteSmoke;

            /// <summary>
            /// Zone d'affichage du texte
            /// </summary>
            [Description("Rectangle contenant le texte de l'onglet")]
            private Rectangle _TabTextBound = new Rectangle(4, 4, 40, 30);
            /// <summary>
            /// Alignement du texte
            /// </summary>
            [Description("Alignemant du texte de l'onglet")]
            private ContentAlignment _TabTextAlignment = ContentAlignment.TopLeft;
            /// <summary>
            /// Zone d'affichage du texte descriptif
            /// </summary>
            [Description("Rectangle contenant le texte 2 de l'onglet")]
            private Rectangle _TabText2Bound = new Rectangle(4, 0, 100, 30);
            /// <summary>
            /// Alignement du texte descriptif
            /// </summary>
            [Description("Alignemant du texte 2 de l'onglet")]
            private ContentAlignment _TabText2Alignment = ContentAlignment.MiddleLeft;
            /// <summary>
            /// Font de l'onglet principal
            /// </summary>
            [Description("Police du texte de l'onglet")]
            private Font _TabTextFont = new Font(StringTable.GetText(-399803699), 10f);
            /// <summary>
            /// Couleur de l'onglet principal
            /// </summary>
            [Description("Couleur du texte de l'onglet")]
            private Color _TabTextColor = Color.Black;

            /// <summary>
            /// Couleur de sélection d'onglet automatique
            /// </summary>
            [Description("Couleur automatique de la du des onglets")]
            private bool _AutoSelectedTabBackColor = true;
            /// <summary>
            /// Couleur de la ligne de l'onglet sélectionné
            /// </summary>
            [Description("Couleur de la ligne de l'onglet sélectionné")]
            private Color _SelectedTabLineColor = Color.Gold;
            /// <summary>
            /// Epaisseur de la ligne de l'onglet sélectionné
            /// </summary>
            [Description("Epaisseur de la ligne de l'onglet sélectionné")]
            private int _SelectedTabColorLineWidth = 1;
            /// <summary>
            /// Font de l'onglet sélectionné
            /// </summary>
            [Description("Police du texte de l'onglet sélectionné")]
            private Font _SelectedTabTextFont = new Font(StringTable.GetText(-399803699), 10f, FontStyle.Bold);
            /// <summary>
            /// Couleur de l'onglet sélectionné
            /// </summary>
            [Description("Couleur du texte de l'onglet sélectionné")]
            private Color _SelectedTabTextColor = Color.Black;
            /// <summary>
            /// Font du texte 2 de l'onglet sélectionné
            /// </summary>
            [Description("Police du texte 2 de l'onglet sélectionné")]
            private Font _SelectedTabText2Font = new Font(StringTable.GetText(-399803699), 10f, FontStyle.Bold);
            /// <summary>
            /// Couleur du texte 2 de l'onglet sélectionné
            /// </summary>
            [Description("Couleur du texte 2 de l'onglet sélectionné")]
            private Color _SelectedTabText2Color = Color.Black;

            /// <summary>
            /// Couleur de la ligne de l'onglet survolé
            /// </summary>
            [Description("Couleur de la ligne de l'onglet survolé")]
            private Color _OverTabLineColor = Color.LightSteelBlue;
            /// <summary>
            /// Epaisseur de la ligne de l'onglet survolé
            /// </summary>
            [Description("Epaisseur de la ligne de l'onglet survolé")]
            private int _OverTabColorLineWidth = 1;
            /// <summary>
            /// Font de l'onglet survolé
            /// </summary>
            [Description("Police du texte de l'onglet survolé")]
            private Font _OverTabTextFont = new Font(StringTable.GetText(-399803699), 10f);
            /// <summary>
            /// Couleur du texte de l'onglet survolé
            /// </summary>
            [Description("Couleur du texte de l'onglet survolé")]
            private Color _OverTabTextColor = Color.SteelBlue;
            /// <summary>
            /// Font du texte 2 de l'onglet survolé
            /// </summary>
            [Description("Police du texte 2 de l'onglet survolé")]
            private Font _OverTabText2Font = new Font(StringTable.GetText(-399803699), 10f);
            /// <summary>
            /// Couleur du texte 2 de l'onglet survolé
            /// </summary>
            [Description("Couleur du texte 2 de l'onglet survolé")]
            private Color _OverTabText2Color = Color.SteelBlue;

            /// <summary>
            /// GripBar visible
            /// </summary>
            [Description("Zone d'accroche visible")]
            private bool _GripVisible = true;
            /// <summary>
            /// Position de départ du GripBar
            /// </summary>
            [Description("Position de départ de la zone d'accroche")]
            private Point _GripLocation = new Point(2, 4);
            /// <summary>
            /// Nombre de points du GripBar
            /// </summary>
            [Description("Nombre de points dans de la zone d'accroche")]
            private int _GripCount = 4;
            /// <summary>
            /// Espacement entre les points du GripBar
            /// </summary>
            [Description("Espace entre les points de la zone d'accroche")]
            private int _GripSpace = 4;
            /// <summary>
            /// Rectangle contenant l'image
            /// </summary>
            [Description("Rectangle contenant l'image")]
            private Rectangle _ImageRect = new Rectangle(5, 5, 16, 16);

            /// <summary>
            /// Couleur du dessous de l'ombre
            /// </summary>
            [Description("Couleur du dessous de l'ombre")]
            private Color _ShadowBackColor = Color.Transparent;
            #endregion

            #region Gestion des propriétés
            /// <summary>
            /// Retourne la largeur automatique des onglets
            /// </summary>
            /// <returns></returns>
            public bool AutoTabsWidth()
            {
                return this._AutoTabsWidth;
            }
            /// <summary>
            /// Donne la largeur automatique des onglets
            /// </summary>
            /// <param name="value">Données</param>
            public void AutoTabsWidth(bool value)
            {
                this._AutoTabsWidth = value;
            }
            /// <summary>
            /// Retourne les dimensions des onglets
            /// </summary>
            /// <returns></returns>
            public Size TabsSize()
            {
                return this._TabsSize;
            }
            /// <summary>
            /// Donne les dimensions des onglets
            /// </summary>
            /// <param name="value">Données</param>
            public void TabsSize(Size value)
            {
                this._TabsSize = value;
            }
            /// <summary>
            /// Retourne la couleur des onglets
            /// </summary>
            /// <returns></returns>
            public Color TabsColor()
            {
                return this._TabsColor;
            }
            /// <summary>
            /// Donne la couleur des onglets
            /// </summary>
            /// <param name="value">Données</param>
            public void TabsColor(Color value)
            {
                this._TabsColor = value;
            }
            /// <summary>
            /// Retourne le rectangle du texte de l'onglet
            /// </summary>
            /// <returns></returns>
            public Rectangle TabTextBound()
            {
                return this._TabTextBound;
            }
            /// <summary>
            /// Donne le rectangle du texte de l'onglet
            /// </summary>
            /// <param name="value">Données</param>
            public void TabTextBound(Rectangle value)
            {
                this._TabTextBound = value;
            }
            /// <summary>
            /// Retourne l'alignment du texte de l'onglet
            /// </summary>
            /// <returns></returns>
            public ContentAlignment TabTextAlignment()
            {
                return this._TabTextAlignment;
            }
            /// <summary>
            /// Donne l'alignment du texte de l'onglet
            /// </summary>
            /// <param name="value">Données</param>
            public void TabTextAlignment(ContentAlignment value)
            {
                this._TabTextAlignment = value;
            }
            /// <summary>
            /// Retourne le rectangle du texte 2 de l'onglet
            /// </summary>
            /// <returns></returns>
            public Rectangle TabText2Bound()
            {
                return this._TabText2Bound;
            }
            /// <summary>
            /// Donne le rectangle du texte 2 de l'onglet
            /// </summary>
            /// <param name="value">Données</param>
            public void TabText2Bound(Rectangle value)
            {
                this._TabText2Bound = value;
            }
            /// <summary>
            /// Retourne l'alignment du texte 2 de l'onglet
            /// </summary>
            /// <returns></returns>
            public ContentAlignment TabText2Alignment()
            {
                return this._TabText2Alignment;
            }
            /// <summary>
            /// Donne l'alignment du texte 2 de l'onglet
            /// </summary>
            /// <param name="value">Données</param>
            public void TabText2Alignment(ContentAlignment value)
            {
                this._TabText2Alignment = value;
            }
            /// <summary>
            /// Retourne la police du texte de l'onglet
            /// </summary>
            /// <returns></returns>
            public Font TabTextFont()
            {
                return this._TabTextFont;
            }
            /// <summary>
            /// Donne la police du texte de l'onglet
            /// </summary>
            /// <param name="value">Données</param>
            public void TabTextFont(Font value)
            {
                this._TabTextFont = value;
            }
            /// <summary>
            /// Retourne la couleur du texte de l'onglet
            /// </summary>
            /// <returns></returns>
            public Color TabTextColor()
            {
                return this._TabTextColor;
            }
            /// <summary>
            /// Donne la couleur du texte de l'onglet
            /// </summary>
            /// <param name="value">Données</param>
            public void TabTextColor(Color value)
            {
                this._TabTextColor = value;
            }
            /// <summary>
            /// Retourne la couleur de fond automatique de l'onglet sélectionné
            /// </summary>
            /// <returns></returns>
            public bool AutoSelectedTabBackColor()
            {
                return this._AutoSelectedTabBackColor;
            }
            /// <summary>
            /// Donne la couleur de fond automatique de l'onglet sélectionné
            /// </summary>
            /// <param name="value">Données</param>
            public void AutoSelectedTabBackColor(bool value)
            {
                this._AutoSelectedTabBackColor = value;
            }
            /// <summary>
            /// Retourne la couleur de la ligne de l'onglet sélectionné
            /// </summary>
            /// <returns></returns>
            public Color SelectedTabLineColor()
            {
                return this._SelectedTabLineColor;
            }
            /// <summary>
            /// Donne la couleur de la ligne de l'onglet sélectionné
            /// </summary>
            /// <param name="value">Données</param>
            public void SelectedTabLineColor(Color value)
            {
                this._SelectedTabLineColor = value;
            }
            /// <summary>
            /// Retourne l'épaisseur de la ligne de l'onglet sélectionné
            /// </summary>
            /// <returns></returns>
            public int SelectedTabLineWidth()
            {
                return this._SelectedTabColorLineWidth;
            }
            /// <summary>
            /// Donne l'épaisseur de la ligne de l'onglet sélectionné
            /// </summary>
            /// <param name="value">Données</param>
            public void SelectedTabLineWidth(int value)
            {
                this._SelectedTabColorLineWidth = value;
            }
            /// <summary>
            /// Retourne la police du texte de l'onglet sélectionné
            /// </summary>
            /// <returns></returns>
            public Font SelectedTabFont()
            {
                return this._SelectedTabTextFont;
            }
            /// <summary>
            /// Donne la police du texte de l'onglet sélectionné
            /// </summary>
            /// <param name="value">Données</param>
            public void SelectedTabFont(Font value)
            {
                this._SelectedTabTextFont = value;
            }
            /// <summary>
            /// Retourne la couleur du texte de l'onglet sélectionné
            /// </summary>
            /// <returns></returns>
            public Color SelectedTabTextColor()
            {
                return this._SelectedTabTextColor;
            }
            /// <summary>
            /// Donne la couleur du texte de l'onglet sélectionné
            /// </summary>
            /// <param name="value">Données</param>
            public void SelectedTabTextColor(Color value)
            {
                this._SelectedTabTextColor = value;
            }
            /// <summary>
            /// Retourne la police du texte 2 de l'onglet sélectionné
            /// </summary>
            /// <returns></returns>
            public Font SelectedTabText2Font()
            {
                return this._SelectedTabText2Font;
            }
            /// <summary>
            /// Donne la police du texte 2 de l'onglet sélectionné
            /// </summary>
            /// <param name="value">Données</param>
            public void SelectedTabText2Font(Font value)
            {
                this._SelectedTabText2Font = value;
            }
            /// <summary>
            /// Retourne la couleur du texte 2 de l'onglet sélectionné
            /// </summary>
            /// <returns></returns>
            public Color SelectedTabText2Color()
            {
                return this._SelectedTabText2Color;
            }
            /// <summary>
            /// Donne la couleur du texte 2 de l'onglet sélectionné
            /// </summary>
            /// <param name="value">Données</param>
            public void SelectedTabText2Color(Color value)
            {
                this._SelectedTabText2Color = value;
            }
            /// <summary>
            /// Retourne la couleur de la ligne de l'onglet survolé
            /// </summary>
            /// <returns></returns>
            public Color OverTabLineColor()
            {
                return this._OverTabLineColor;
            }
            /// <summary>
            /// Donne la couleur de la ligne de l'onglet survolé
            /// </summary>
            /// <param name="value">Données</param>
            public void OverTabLineColor(Color value)
            {
                this._OverTabLineColor = value;
            }
            /// <summary>
            /// Retourne l'épaisseur de la ligne de l'onglet survolé
            /// </summary>
            /// <returns></returns>
            public int OverTabLineWidth()
            {
                return this._OverTabColorLineWidth;
            }
            /// <summary>
            /// Donne l'épaisseur de la ligne de l'onglet survolé
            /// </summary>
            /// <param name="value">Données</param>
            public void OverTabLineWidth(int value)
            {
                this._OverTabColorLineWidth = value;
            }
            /// <summary>
            /// Retourne la police du texte de l'onglet survolé
            /// </summary>
            /// <returns></returns>
            public Font OverTabFont()
            {
                return this._OverTabTextFont;
            }
            /// <summary>
            /// Donne la police du texte de l'onglet survolé
            /// </summary>
            /// <param name="value">Données</param>
            public void OverTabFont(Font value)
            {
                this._OverTabTextFont = value;
            }
            /// <summary>
            /// Retourne la couleur du texte de l'onglet survolé
            /// </summary>
            /// <returns></returns>
            public Color OverTabTextColor()
            {
                return this._OverTabTextColor;
            }
            /// <summary>
            /// Donne la couleur du texte de l'onglet survolé
            /// </summary>
            /// <param name="value">Données</param>
            public void OverTabTextColor(Color value)
            {
                this._OverTabTextColor = value;
            }
            /// <summary>
            /// Retourne la police du texte 2 de l'onglet survolé
            /// </summary>
            /// <returns></returns>
            public Font OverTabText2Font()
            {
                return this._OverTabText2Font;
            }
            /// <summary>
            /// Donne la police du texte 2 de l'onglet survolé
            /// </summary>
            /// <param name="value">Données</param>
            public void OverTabText2Font(Font value)
            {
                this._OverTabText2Font = value;
            }
            /// <summary>
            /// Retourne la couleur du texte 2 de l'onglet survolé
            /// </summary>
            /// <returns></returns>
            public Color OverTabText2Color()
            {
                return this._OverTabText2Color;
            }
            /// <summary>
            /// Donne la couleur du texte 2 de l'onglet survolé
            /// </summary>
            /// <param name="value">Données</param>
            public void OverTabText2Color(Color value)
            {
                this._OverTabText2Color = value;
            }
            /// <summary>
            /// Retourne la visibilité du GripBar
            /// </summary>
            /// <returns></returns>
            public bool GripVisible()
            {
                return this._GripVisible;
            }
            /// <summary>
            /// Donne la visibilité du GripBar
            /// </summary>
            /// <param name="value">Données</param>
            public void GripVisible(bool value)
            {
                this._GripVisible = value;
            }
            /// <summary>
            /// Retourne la position du GripBar
            /// </summary>
            /// <returns></returns>
            public Point GripLocation()
            {
                return this._GripLocation;
            }
            /// <summary>
            /// Donne la position du GripBar
            /// </summary>
            /// <param name="value">Données</param>
            public void GripLocation(Point value)
            {
                this._GripLocation = value;
            }
            /// <summary>
            /// Retourne le nombre de points du GripBar
            /// </summary>
            /// <returns></returns>
            public int GripCount()
            {
                return this._GripCount;
            }
            /// <summary>
            /// Donne le nombre de points du GripBar
            /// </summary>
            /// <param name="value">Données</param>
            public void GripCount(int value)
            {
                this._GripCount = value;
            }
            /// <summary>
            /// Retourne l'espacement entre les points du GripBar
            /// </summary>
            /// <returns></returns>
            public int GripSpace()
            {
                return this._GripSpace;
            }
            /// <summary>
            /// Donne l'espace entre les points du GripBar
            /// </summary>
            /// <param name="value">Données</param>
            public void GripSpace(int value)
            {
                this._GripSpace = value;
            }
            /// <summary>
            /// Retourne le rectangle de l'image
            /// </summary>
            /// <returns></returns>
            public Rectangle ImageRect()
            {
                return this._ImageRect;
            }
            /// <summary>
            /// Donne le rectangle de l'image
            /// </summary>
            /// <param name="value">Données</param>
            public void ImageRect(Rectangle value)
            {
                this._ImageRect = value;
            }
            /// <summary>
            /// Retourne la couleur du fond de l'ombre
            /// </summary>
            /// <returns></returns>
            public Color ShadowBackColor()
            {
                return this._ShadowBackColor;
            }
            /// <summary>
            /// Donne la couleur du fond de l'ombre
            /// </summary>
            /// <param name="value">Données</param>
            public void ShadowBackColor(Color value)
            {
                this._ShadowBackColor = value;
            }
            #endregion
        }
        #endregion
        #endregion
    }
}
