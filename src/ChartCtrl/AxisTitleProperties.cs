/*
 * Holds the display settings for an axis title: text, colour, font, shadow, alignment, margin to
 * the graph, visibility and inner padding. Each setting has a Get/Set pair that stores the value
 * unchanged.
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
    public sealed class AxisTitleProperties
    {
        [global::System.ComponentModel.Description("")]
        private string _Text = StringTable.GetText(-399805905);
        [global::System.ComponentModel.Description("")]
        private Color _TextColor = Color.Navy;
        [global::System.ComponentModel.Description("")]
        private Font _Font = new Font(StringTable.GetText(-399803699), 16f, FontStyle.Regular);
        [global::System.ComponentModel.Description("")]
        private Color _ShadowColor = Color.FromArgb(0x1e, 0, 0, 0);
        [global::System.ComponentModel.Description("")]
        private int _ShadowDepth = 1;
        [global::System.ComponentModel.Description("")]
        private TTextAligment _Aligment = TTextAligment.Center;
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
