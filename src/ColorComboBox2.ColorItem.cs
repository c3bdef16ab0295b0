using System.Drawing;

public sealed partial class ColorComboBox2
{
    /// <summary>
    /// The item's values as the pickers read them: the third AddItem argument is the fore colour,
    /// the fourth the back colour (white meaning no colour).
    /// </summary>
    public sealed partial class ColorItem
    {
        public int Value
        {
            get { return this.value; }
        }

        public string Text
        {
            get { return this.text; }
        }

        public Color ForeColor
        {
            get { return this.color; }
        }

        public Color BackColor
        {
            get { return this.textColor; }
        }
    }
}
