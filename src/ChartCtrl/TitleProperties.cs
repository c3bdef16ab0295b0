/*
 * Holds the chart title settings: text, colour, font, shadow, alignment, text rendering, trimming,
 * margin to the graph, visibility and inner padding. It has the same shape as AxisTitleProperties
 * plus rendering and trimming, but with different defaults: gold 18pt bold text and a stronger
 * shadow. Each setting goes through a Get/Set pair that stores the value unchanged. The class is
 * marked serializable with ExpandableObjectConverter.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;
using GfxLib;
namespace ChartCtrl
{
    [Serializable]
    [global::System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public sealed class TitleProperties
    {
        [global::System.ComponentModel.Description("")]
        private string _Text = StringTable.GetText(-399806000);
        [global::System.ComponentModel.Description("")]
        private Color _TextColor = Color.Gold;
        [global::System.ComponentModel.Description("")]
        private Font _Font = new Font(StringTable.GetText(-399803699), 18f, FontStyle.Bold);
        [global::System.ComponentModel.Description("")]
        private Color _ShadowColor = Color.FromArgb(50, 0, 0, 0);
        [global::System.ComponentModel.Description("")]
        private int _ShadowDepth = 1;
        [global::System.ComponentModel.Description("")]
        private TTextAligment _Aligment = TTextAligment.Center;
        [global::System.ComponentModel.Description("Qualité du Texte")]
        private global::System.Drawing.Text.TextRenderingHint _TextRendering = global::System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
        [global::System.ComponentModel.Description("Méthode de découpe du texte")]
        private global::System.Drawing.StringTrimming _TextTrimming = global::System.Drawing.StringTrimming.EllipsisCharacter;
        [global::System.ComponentModel.Description("")]
        private int _GraphMargin = 10;
        [global::System.ComponentModel.Description("")]
        private bool _Visible = true;
        [global::System.ComponentModel.Description("Marges du contenu")]
        private Padding _Margin = new Padding(0, 0, 0, 0);
        public string GetText()
        {
            return _Text;
        }
        public void SetText(string value)
        {
            _Text = value;
        }
        public Color GetTextColor()
        {
            return _TextColor;
        }
        public void SetTextColor(Color value)
        {
            _TextColor = value;
        }
        public Font GetFont()
        {
            return _Font;
        }
        public void SetFont(Font value)
        {
            _Font = value;
        }
        public Color GetShadowColor()
        {
            return _ShadowColor;
        }
        public void SetShadowColor(Color value)
        {
            _ShadowColor = value;
        }
        public int GetShadowDepth()
        {
            return _ShadowDepth;
        }
        public void SetShadowDepth(int value)
        {
            _ShadowDepth = value;
        }
        public TTextAligment GetAlignment()
        {
            return _Aligment;
        }
        public void SetAlignment(TTextAligment value)
        {
            _Aligment = value;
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
        public int GetGraphMargin()
        {
            return _GraphMargin;
        }
        public void SetGraphMargin(int value)
        {
            _GraphMargin = value;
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
