/*
 * Describes a chart background as a two-colour linear gradient plus a transparency flag. Each
 * setting is stored as given through its Get/Set pair.
 */
using System;
namespace ChartCtrl
{
    [Serializable]
    [global::System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public sealed class BackgroundProperties
    {
        [global::System.ComponentModel.Description("")]
        private bool _Transparent = false;
        [global::System.ComponentModel.Description("")]
        private global::System.Drawing.Drawing2D.LinearGradientMode _GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
        [global::System.ComponentModel.Description("")]
        private global::System.Drawing.Color _Color1 = global::System.Drawing.Color.FromArgb(255, 240, 240, 255);
        [global::System.ComponentModel.Description("")]
        private global::System.Drawing.Color _Color2 = global::System.Drawing.Color.FromArgb(255, 128, 128, 255);
        public bool GetTransparent()
        {
            return _Transparent;
        }
        public void SetTransparent(bool value)
        {
            _Transparent = value;
        }
        public global::System.Drawing.Drawing2D.LinearGradientMode GetGradientMode()
        {
            return _GradientMode;
        }
        public void SetGradientMode(global::System.Drawing.Drawing2D.LinearGradientMode value)
        {
            _GradientMode = value;
        }
        public global::System.Drawing.Color GetColor1()
        {
            return _Color1;
        }
        public void SetColor1(global::System.Drawing.Color value)
        {
            _Color1 = value;
        }
        public global::System.Drawing.Color GetColor2()
        {
            return _Color2;
        }
        public void SetColor2(global::System.Drawing.Color value)
        {
            _Color2 = value;
        }
    }
}
