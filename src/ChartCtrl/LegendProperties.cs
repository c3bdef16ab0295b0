/*
 * Collects the legend settings: a gradient background with a border, font, text colour and shadow,
 * a format string, text rendering and trimming, item width, margin to the graph, position,
 * visibility and padding. Defaults come from field initializers, two of which read StringTable for
 * each instance. Every setting is exposed through a Get/Set pair that stores the value without
 * checks. The class is marked serializable and carries ExpandableObjectConverter.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using GfxLib;
namespace ChartCtrl
{
    [Serializable]
    [global::System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public sealed class LegendProperties
    {
        [global::System.ComponentModel.Description("")]
        private Color _BackgroundColor1 = Color.FromArgb(0x1e, 0, 0, 0);
        [global::System.ComponentModel.Description("")]
        private Color _BackgroundColor2 = Color.FromArgb(0x1e, 0, 0, 0);
        /// <summary>
        /// Vertical runs the gradient from top to bottom. This only becomes visible once the two
        /// background colours differ.
        /// </summary>
        [global::System.ComponentModel.Description("")]
        private LinearGradientMode _BackgroundGradientMode = LinearGradientMode.Vertical;
        /// <summary>
        /// White at alpha 0x14, which is 20 of 255 or about 8% opacity, drawn at a border width of
        /// 1.
        /// </summary>
        [global::System.ComponentModel.Description("")]
        private Color _BackgroundBorderColor = Color.FromArgb(0x14, 0xff, 0xff, 0xff);
        [global::System.ComponentModel.Description("")]
        private int _BackgroundBorderWidth = 1;
        /// <summary>
        /// Each instance builds its own 8pt bold Font. The family name comes from the same
        /// StringTable entry as every other font in these classes.
        /// </summary>
        [global::System.ComponentModel.Description("")]
        private Font _Font = new Font(StringTable.GetText(-399803699), 8f, FontStyle.Bold);
        /// <summary>
        /// Alpha 0xff makes the text fully opaque black.
        /// </summary>
        [global::System.ComponentModel.Description("")]
        private Color _TextColor = Color.FromArgb(0xff, 0, 0, 0);
        /// <summary>
        /// Alpha 50 of 255, about 20% opacity, which is stronger than the 30 used by the axis title
        /// and scale shadows.
        /// </summary>
        [global::System.ComponentModel.Description("")]
        private Color _TextShadowColor = Color.FromArgb(50, 0, 0, 0);
        [global::System.ComponentModel.Description("")]
        private int _TextShadowDepth = 1;
        /// <summary>
        /// Read from StringTable when each instance is created.
        /// </summary>
        [global::System.ComponentModel.Description("")]
        private string _TextFormatString = StringTable.GetText(-399806317);
        /// <summary>
        /// AntiAliasGridFit draws antialiased glyphs with hinting. AxisProperties defaults to
        /// ClearTypeGridFit instead.
        /// </summary>
        [global::System.ComponentModel.Description("Qualité du Texte")]
        private global::System.Drawing.Text.TextRenderingHint _TextRendering = global::System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
        /// <summary>
        /// EllipsisCharacter cuts text at the nearest character and appends an ellipsis when it
        /// does not fit its bounds.
        /// </summary>
        [global::System.ComponentModel.Description("Méthode de découpe du texte")]
        private global::System.Drawing.StringTrimming _TextTrimming = global::System.Drawing.StringTrimming.EllipsisCharacter;
        /// <summary>
        /// Starts at 100. SetItemWidth accepts any int, including zero or negative values.
        /// </summary>
        [global::System.ComponentModel.Description("")]
        private int _ItemWidth = 100;
        [global::System.ComponentModel.Description("")]
        private int _GraphMargin = 10;
        /// <summary>
        /// The legend defaults to the right-hand side.
        /// </summary>
        [global::System.ComponentModel.Description("")]
        private TPosition _Position = TPosition.Right;
        [global::System.ComponentModel.Description("")]
        private bool _Visible = true;
        /// <summary>
        /// Padding is a struct, so GetMargin hands out a copy. Only SetMargin changes the stored
        /// value.
        /// </summary>
        [global::System.ComponentModel.Description("Marges du contenu")]
        private Padding _Margin = new Padding(0, 0, 0, 0);
        public Color GetBackgroundColor1()
        {
            return _BackgroundColor1;
        }
        public void SetBackgroundColor1(Color value)
        {
            _BackgroundColor1 = value;
        }
        public Color GetBackgroundColor2()
        {
            return _BackgroundColor2;
        }
        public void SetBackgroundColor2(Color value)
        {
            _BackgroundColor2 = value;
        }
        public LinearGradientMode GetBackgroundGradientMode()
        {
            return _BackgroundGradientMode;
        }
        public void SetBackgroundGradientMode(LinearGradientMode value)
        {
            _BackgroundGradientMode = value;
        }
        public Color GetBackgroundBorderColor()
        {
            return _BackgroundBorderColor;
        }
        public void SetBackgroundBorderColor(Color value)
        {
            _BackgroundBorderColor = value;
        }
        public int GetBackgroundBorderWidth()
        {
            return _BackgroundBorderWidth;
        }
        public void SetBackgroundBorderWidth(int value)
        {
            // Accepts any int, with no lower bound.
            _BackgroundBorderWidth = value;
        }
        public Font GetFont()
        {
            return _Font;
        }
        public void SetFont(Font value)
        {
            // Stores the Font reference it is handed, without copying it.
            _Font = value;
        }
        public Color GetTextColor()
        {
            return _TextColor;
        }
        public void SetTextColor(Color value)
        {
            _TextColor = value;
        }
        public Color GetTextShadowColor()
        {
            return _TextShadowColor;
        }
        public void SetTextShadowColor(Color value)
        {
            _TextShadowColor = value;
        }
        public int GetTextShadowDepth()
        {
            return _TextShadowDepth;
        }
        public void SetTextShadowDepth(int value)
        {
            _TextShadowDepth = value;
        }
        public string GetTextFormat()
        {
            return _TextFormatString;
        }
        public void SetTextFormat(string value)
        {
            _TextFormatString = value;
        }
        public global::System.Drawing.Text.TextRenderingHint GetTextRendering()
        {
            return _TextRendering;
        }
        public void SetTextRendering(global::System.Drawing.Text.TextRenderingHint value)
        {
            _TextRendering = value;
        }
        public global::System.Drawing.StringTrimming GetTextTrimming()
        {
            return _TextTrimming;
        }
        public void SetTextTrimming(global::System.Drawing.StringTrimming value)
        {
            _TextTrimming = value;
        }
        public int GetItemWidth()
        {
            return _ItemWidth;
        }
        public void SetItemWidth(int value)
        {
            _ItemWidth = value;
        }
        public int GetGraphMargin()
        {
            return _GraphMargin;
        }
        public void SetGraphMargin(int value)
        {
            _GraphMargin = value;
        }
        public TPosition GetPosition()
        {
            return _Position;
        }
        public void SetPosition(TPosition value)
        {
            _Position = value;
        }
        public bool GetVisible()
        {
            return _Visible;
        }
        public void SetVisible(bool value)
        {
            _Visible = value;
        }
        public Padding GetMargin()
        {
            return _Margin;
        }
        public void SetMargin(Padding value)
        {
            _Margin = value;
        }
    }
}
