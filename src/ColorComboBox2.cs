/*
 * Owner-draws a drop-down list of colour entries, each shown as a small bordered colour swatch
 * followed by its label. AddItem wraps an integer value, a label and two colours in a ColorItem.
 * FindItemIndex and SelectedColorItem read items back by value or by selection. OnDrawItem paints
 * each list row and the closed box from the same items, using the border colour, empty value and
 * shadow flag set through the paired getter and setter methods. An item whose value equals the
 * empty value gets only its background, with no swatch or label.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

public sealed partial class ColorComboBox2 : ComboBox
{
    public sealed partial class ColorItem
    {
        /// <summary>
        /// These defaults are never seen, because the only constructor assigns all four fields.
        /// </summary>
        private int value = -1;
        private string text = string.Empty;
        private Color color = Color.Black;
        private Color textColor = Color.White;

        public ColorItem(int value, string text,
                Color color, Color textColor)
        {
            this.value = value;
            this.text = text;
            this.color = color;
            this.textColor = textColor;
        }

        /// <summary>
        /// The base ComboBox uses this text wherever it turns an item into a string, so it matches
        /// the label painted in OnDrawItem.
        /// </summary>
        public override string ToString()
        {
            return this.text;
        }

        public int GetValue()
        {
            return this.value;
        }

        public string GetText()
        {
            return this.text;
        }

        public Color GetColor()
        {
            return this.color;
        }

        public Color GetTextColor()
        {
            return this.textColor;
        }
    }

    public ColorComboBox2()
    {
        // Layout is suspended while the font and name are set, then resumed without forcing an
        // immediate layout pass.
        SuspendLayout();
        Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        Name = StringTable.GetText(-399859173);
        ResumeLayout(false);

        // Unsorted keeps items in the order of the AddItem calls, so the indexes returned by
        // FindItemIndex follow that order.
        this.Sorted = false;

        // OwnerDrawFixed sends all painting through OnDrawItem with one fixed row height.
        // DropDownList blocks typing, so the shown value is always an item or nothing.
        this.DrawMode = DrawMode.OwnerDrawFixed;
        this.DropDownStyle = ComboBoxStyle.DropDownList;
    }

    private bool showShadow;
    private Color borderColor = Color.Black;
    /// <summary>
    /// Items carrying this value are drawn blank in OnDrawItem. The default is -99 until
    /// EmptyValue(int) changes it.
    /// </summary>
    private int emptyValue = -99;

    public Color BorderColor()
    {
        return this.borderColor;
    }

    public void BorderColor(Color color)
    {
        this.borderColor = color;
    }

    public bool ShowShadow()
    {
        return this.showShadow;
    }

    public void ShowShadow(bool show)
    {
        this.showShadow = show;
    }

    public int EmptyValue()
    {
        return this.emptyValue;
    }

    public void EmptyValue(int value)
    {
        this.emptyValue = value;
    }

    public void AddItem(int value, string text,
                Color color, Color textColor)
    {
        this.Items.Add(new ColorItem(value, text, color, textColor));
    }

    /// <summary>
    /// Scans the items in order and returns the first index whose value matches. It returns -1 for
    /// an empty list or no match, and with duplicate values the earlier item wins. Every item must
    /// be a ColorItem, as AddItem adds, or the cast throws.
    /// </summary>
    public int FindItemIndex(int value)
    {
        int index = -1;

        if (this.Items.Count > 0)
        {
            for (int i = 0; i < this.Items.Count; i++)
            {
                if (((ColorItem)this.Items[i]).GetValue() == value)
                {
                    index = i;
                    break;
                }
            }
        }

        return index;
    }

    public ColorItem SelectedColorItem()
    {
        ColorItem item = null;

        // With nothing selected, SelectedIndex is -1 and null is returned.
        if (this.SelectedIndex > -1)
        {
            item = (ColorItem)this.Items[this.SelectedIndex];
        }

        return item;
    }

    protected override void OnDrawItem( DrawItemEventArgs e ) {
        Color color  = BackColor;
        Color color2 = ForeColor;

        // A selected row uses the system highlight colours for both background and label. Any
        // other row uses the control's own colours.
        if( ( e.State & DrawItemState.Selected ) != 0 ) {
            color  = SystemColors.Highlight;
            color2 = SystemColors.HighlightText;
        }
        
        e.Graphics.FillRectangle( new SolidBrush( color ), e.Bounds );

        if (e.Index != -1)
        {
            if (((ColorItem)this.Items[e.Index]).GetValue() != EmptyValue())
            {
                // The swatch is inset 2 pixels and is 20 wide. For example, a row 15 high at Left
                // 0 gives a 20 by 11 box at x 2, and the label starts at x 25, 3 pixels past the
                // swatch.
                e.Graphics.FillRectangle( new SolidBrush( ((ColorItem)this.Items[e.Index]).GetColor() ), new Rectangle(e.Bounds.Left + 2, e.Bounds.Top + 2, 20, e.Bounds.Height - 4));
                e.Graphics.DrawRectangle(new Pen( BorderColor() ), new Rectangle(e.Bounds.Left + 2, e.Bounds.Top + 2, 20, e.Bounds.Height - 4));

                e.Graphics.DrawString( ((ColorItem)this.Items[e.Index]).GetText(), PrinterFontScaler.ScaleFontToDpi( e.Graphics, e.Font ), new SolidBrush( color2 ), e.Bounds.Left + 25, e.Bounds.Top );

                if (ShowShadow())
                {
                    // With the shadow flag on, a table string is drawn centred inside the swatch
                    // box, in the item's text colour plus a black with alpha 20 of 255.
                    TextPainter.DrawText( e.Graphics, StringTable.GetText(-399871869), new Font( StringTable.GetText(-399803699), 7.0f, FontStyle.Regular ), ((ColorItem)Items[e.Index]).GetTextColor(), System.Drawing.Color.FromArgb(20, 0, 0, 0), 0, new Rectangle(e.Bounds.Left + 2, e.Bounds.Top + 2, 20, e.Bounds.Height - 4), System.Drawing.ContentAlignment.MiddleCenter, TextRenderingHint.AntiAliasGridFit, System.Drawing.StringTrimming.EllipsisCharacter);
                }
            }
        }
        else
        {
            // Index -1 means the closed box itself is being painted, so the current selection is
            // drawn there with the same layout as its list row.
            if (this.SelectedIndex != -1 && ((ColorItem)this.Items[this.SelectedIndex]).GetValue() != EmptyValue())
            {
                e.Graphics.FillRectangle(new SolidBrush(((ColorItem)this.Items[this.SelectedIndex]).GetColor()), new Rectangle(e.Bounds.Left + 2, e.Bounds.Top + 2, 20, e.Bounds.Height - 4));
                e.Graphics.DrawRectangle(new Pen(BorderColor()), new Rectangle(e.Bounds.Left + 2, e.Bounds.Top + 2, 20, e.Bounds.Height - 4));
                e.Graphics.DrawString(((ColorItem)this.Items[this.SelectedIndex]).GetText(), PrinterFontScaler.ScaleFontToDpi( e.Graphics, e.Font ), new SolidBrush(color2), e.Bounds.Left + 25, e.Bounds.Top);

                if (ShowShadow())
                {
                    TextPainter.DrawText( e.Graphics, StringTable.GetText(-399871869), new Font( StringTable.GetText(-399803699), 7.0f, FontStyle.Regular ), ((ColorItem)Items[this.SelectedIndex]).GetTextColor(), System.Drawing.Color.FromArgb(20, 0, 0, 0), 0, new Rectangle(e.Bounds.Left + 2, e.Bounds.Top + 2, 20, e.Bounds.Height - 4), System.Drawing.ContentAlignment.MiddleCenter, TextRenderingHint.AntiAliasGridFit, System.Drawing.StringTrimming.EllipsisCharacter);
                }
            }
        }

        // Called after the custom painting, so DrawItem handlers draw on top of it.
        base.OnDrawItem(e);
    }

    protected override void OnDropDown(EventArgs e)
    {
        // Both remaining overrides only forward to the base class.
        base.OnDropDown(e);
    }

    protected override void OnSelectedValueChanged(EventArgs e)
    {
        base.OnSelectedValueChanged(e);
    }
}
