/*
 * Stores the settings for one chart axis: title, scale, numeric base and range, axis type, format
 * string, and text rendering and trimming. Each setting is a private field with a Get/Set pair
 * that stores the value exactly as given, with no checks or copies. The class is marked
 * serializable and carries ExpandableObjectConverter. Title and scale are nested objects, and each
 * AxisProperties instance creates its own.
 */
using System;
namespace ChartCtrl
{
    [Serializable]
    [global::System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public sealed class AxisProperties
    {
        [global::System.ComponentModel.Description("Titre")]
        private AxisTitleProperties _Title = new AxisTitleProperties();
        [global::System.ComponentModel.Description("Echelle")]
        private ScaleProperties _Scale = new ScaleProperties();
        [global::System.ComponentModel.Description("Base de l'axe")]
        private double _Base = 1.0;
        [global::System.ComponentModel.Description("Valeur minimale")]
        private double _Min = 1.0;
        [global::System.ComponentModel.Description("Valeur Maximale")]
        private double _Max = 1.0;
        [global::System.ComponentModel.Description("Type")]
        private TAxisType _Type = TAxisType.Numeric;
        [global::System.ComponentModel.Description("Format")]
        private string _Format = StringTable.GetText(-399804234);
        [global::System.ComponentModel.Description("Qualité du Texte")]
        private global::System.Drawing.Text.TextRenderingHint _TextRendering = global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        [global::System.ComponentModel.Description("Méthode de découpe du texte")]
        private global::System.Drawing.StringTrimming _TextTrimming = global::System.Drawing.StringTrimming.EllipsisCharacter;
        public AxisTitleProperties GetTitle()
        {
            return _Title;
        }
        public void SetTitle(AxisTitleProperties value)
        {
            _Title = value;
        }
        public ScaleProperties GetScale()
        {
            return _Scale;
        }
        public void SetScale(ScaleProperties value)
        {
            _Scale = value;
        }
        public double GetBase()
        {
            return _Base;
        }
        public void SetBase(double value)
        {
            _Base = value;
        }
        public double GetMin()
        {
            return _Min;
        }
        public void SetMin(double value)
        {
            _Min = value;
        }
        public double GetMax()
        {
            return _Max;
        }
        public void SetMax(double value)
        {
            _Max = value;
        }
        public TAxisType GetAxisKind()
        {
            return _Type;
        }
        public void SetAxisKind(TAxisType value)
        {
            _Type = value;
        }
        public string GetFormat()
        {
            return _Format;
        }
        public void SetFormat(string value)
        {
            _Format = value;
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
    }
}
