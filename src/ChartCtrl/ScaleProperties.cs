/*
 * Holds the appearance of an axis scale's labels: text colour, font, shadow colour and depth,
 * alignment and visibility. Each has a Get/Set pair that stores values without checks.
 * AxisProperties creates one instance per axis.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using GfxLib;
namespace ChartCtrl
{
    [Serializable]
    [global::System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public sealed class ScaleProperties
    {
        [global::System.ComponentModel.Description("")]
        private int _ShadowDepth = 0;
        [global::System.ComponentModel.Description("")]
        private Color _TextColor = Color.Black;
        [global::System.ComponentModel.Description("")]
        private Font _Font = new Font(StringTable.GetText(-399803699), 8f, FontStyle.Bold);
        [global::System.ComponentModel.Description("")]
        private Color _ShadowColor = Color.FromArgb(0x1e, 0, 0, 0);
        [global::System.ComponentModel.Description("")]
        private TTextAligment _Aligment = TTextAligment.Center;
        [global::System.ComponentModel.Description("")]
        private bool _Visible = true;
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
        public bool GetVisible()
        {
            return _Visible;
        }
        public void SetVisible(bool value)
        {
            _Visible = value;
        }
    }
}
