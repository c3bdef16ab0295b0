using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

[Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(System.ComponentModel.Design.IDesigner))]
public sealed partial class IconListControl : UserControl
{
    public sealed partial class ItemModel
    {
        public ItemModel()
        {
        }

        public sealed class ItemCollection : List<ItemOptions>
        {
        }

        public sealed partial class ItemOptions
        {
            private bool showFirst = true;

            private bool showSecond = true;

            private bool showThird = true;

            private bool showFourth = true;

            /// <summary>
            /// The attribute sits on a private field, so designer serialization goes through the
            /// members that wrap it.
            /// </summary>
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
            private string caption = string.Empty;

            public ItemOptions()
            {
            }

            public ItemOptions(bool first, bool second, bool third, bool fourth, string text)
            {
                SetFirstFlag(first);
                SetSecondFlag(second);
                SetThirdFlag(third);
                SetFourthFlag(fourth);
                SetCaption(text);
            }
        }
    }

    private bool isLoaded;

    private ItemModel.ItemCollection items;

    private Bitmap backgroundImage;

    private TextRenderingHint primaryTextHint = TextRenderingHint.ClearTypeGridFit;

    private bool showFirstLabel = true;

    private string firstLabelText = "SipNo";

    private bool showSecondLabel = true;

    private string secondLabelText = "Hesap No";

    private bool showThirdLabel = true;

    private string thirdLabelText = "Alıcı Adı";

    private bool showFourthLabel = true;

    private string fourthLabelText = "T.C. Kimlik";

    private System.Drawing.Size iconSize = new System.Drawing.Size(100, 30);

    private TextRenderingHint secondaryTextHint = TextRenderingHint.ClearTypeGridFit;

    private System.Drawing.Font primaryFont = new System.Drawing.Font("Segoe UI", 8f, System.Drawing.FontStyle.Bold);

    private System.Drawing.Color primaryForeColor = System.Drawing.Color.Black;

    private System.Drawing.Color primaryShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);

    private int primaryShadowOffset = 1;

    private TextRenderingHint tertiaryTextHint = TextRenderingHint.ClearTypeGridFit;

    private System.Drawing.Font secondaryFont = new System.Drawing.Font("Segoe UI", 8f, System.Drawing.FontStyle.Bold);

    private System.Drawing.Color secondaryForeColor = System.Drawing.Color.Black;

    private System.Drawing.Color secondaryShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);

    private int secondaryShadowOffset = 1;

    private int itemWidth = 150;

    private int itemHeight = 40;

    private System.Drawing.Color separatorColor = System.Drawing.Color.Black;

    public IconListControl()
    {
        SetStyle(ControlStyles.AllPaintingInWmPaint, value: true);
        SetStyle(ControlStyles.DoubleBuffer, value: true);
        SetStyle(ControlStyles.OptimizedDoubleBuffer, value: true);
        SetStyle(ControlStyles.ResizeRedraw, value: true);
        SetStyle(ControlStyles.Selectable, value: true);
        SetStyle(ControlStyles.SupportsTransparentBackColor, value: true);
        SetStyle(ControlStyles.UserPaint, value: true);
        TabStop = true;
        items = new ItemModel.ItemCollection();
    }

    protected override void OnLoad(System.EventArgs e)
    {
        base.OnLoad(e);
        // Invalidates once on load so the first paint uses the final size.
        OnResize(e);
        isLoaded = true;
    }

    public ItemModel.ItemCollection Items
    {
        get
        {
            return items;
        }
        set
        {
            items = value;
            this.Refresh();
        }
    }

    public TextRenderingHint PrimaryTextHint
    {
        get
        {
            return primaryTextHint;
        }
        set
        {
            primaryTextHint = value;
            if (!DesignMode)
            {
                // Repaints at once outside the designer; the other setters only invalidate and
                // wait for the next paint.
                this.Refresh();
            }
        }
    }

    public bool ShowFirstLabel
    {
        get
        {
            return showFirstLabel;
        }
        set
        {
            // The label and text setters do not invalidate; the change shows on the next repaint.
            showFirstLabel = value;
        }
    }

    public string FirstLabelText
    {
        get
        {
            return firstLabelText;
        }
        set
        {
            firstLabelText = value;
        }
    }

    public bool ShowSecondLabel
    {
        get
        {
            return showSecondLabel;
        }
        set
        {
            showSecondLabel = value;
        }
    }

    public string SecondLabelText
    {
        get
        {
            return secondLabelText;
        }
        set
        {
            secondLabelText = value;
        }
    }

    public bool ShowThirdLabel
    {
        get
        {
            return showThirdLabel;
        }
        set
        {
            showThirdLabel = value;
        }
    }

    public string ThirdLabelText
    {
        get
        {
            return thirdLabelText;
        }
        set
        {
            thirdLabelText = value;
        }
    }

    public bool ShowFourthLabel
    {
        get
        {
            return showFourthLabel;
        }
        set
        {
            showFourthLabel = value;
        }
    }

    public string FourthLabelText
    {
        get
        {
            return fourthLabelText;
        }
        set
        {
            fourthLabelText = value;
        }
    }

    public Size IconSize
    {
        get
        {
            return iconSize;
        }
        set
        {
            iconSize = value;
            this.Invalidate();
        }
    }

    public TextRenderingHint SecondaryTextHint
    {
        get
        {
            return secondaryTextHint;
        }
        set
        {
            secondaryTextHint = value;
            this.Invalidate();
        }
    }

    public System.Drawing.Font PrimaryFont
    {
        get
        {
            return primaryFont;
        }
        set
        {
            primaryFont = value;
            this.Invalidate();
        }
    }

    public Color PrimaryForeColor
    {
        get
        {
            return primaryForeColor;
        }
        set
        {
            primaryForeColor = value;
            this.Invalidate();
        }
    }

    public Color PrimaryShadowColor
    {
        get
        {
            return primaryShadowColor;
        }
        set
        {
            primaryShadowColor = value;
            this.Invalidate();
        }
    }

    public int PrimaryShadowOffset
    {
        get
        {
            return primaryShadowOffset;
        }
        set
        {
            primaryShadowOffset = value;
            this.Invalidate();
        }
    }

    public TextRenderingHint TertiaryTextHint
    {
        get
        {
            return tertiaryTextHint;
        }
        set
        {
            tertiaryTextHint = value;
            this.Invalidate();
        }
    }

    public System.Drawing.Font SecondaryFont
    {
        get
        {
            return secondaryFont;
        }
        set
        {
            secondaryFont = value;
            this.Invalidate();
        }
    }

    public Color SecondaryForeColor
    {
        get
        {
            return secondaryForeColor;
        }
        set
        {
            secondaryForeColor = value;
            this.Invalidate();
        }
    }

    public Color SecondaryShadowColor
    {
        get
        {
            return secondaryShadowColor;
        }
        set
        {
            secondaryShadowColor = value;
            this.Invalidate();
        }
    }

    public int SecondaryShadowOffset
    {
        get
        {
            return secondaryShadowOffset;
        }
        set
        {
            secondaryShadowOffset = value;
            this.Invalidate();
        }
    }

    public int ItemWidth
    {
        get
        {
            return itemWidth;
        }
        set
        {
            itemWidth = value;
            this.Invalidate();
        }
    }

    public int ItemHeight
    {
        get
        {
            return itemHeight;
        }
        set
        {
            itemHeight = value;
            this.Invalidate();
        }
    }

    public Color SeparatorColor
    {
        get
        {
            return separatorColor;
        }
        set
        {
            separatorColor = value;
            this.Invalidate();
        }
    }

    public new Bitmap BackgroundImage
    {
        get
        {
            return backgroundImage;
        }
        set
        {
            backgroundImage = value;
        }
    }

    protected override void OnResize(System.EventArgs e)
    {
        base.OnResize(e);
        this.Invalidate();
    }

    private void DrawIcon(Graphics graphics, Rectangle bounds, bool enabled)
    {
        if (backgroundImage != null)
        {
            System.Drawing.Image image = backgroundImage;
            if (!enabled)
            {
                // Disabled cells get a darker gray copy of the image, made again on every paint.
                image = ImageHelper.ToGrayscale(image, -100);
            }

            // Centred using the image's own size, not the cell's; an image bigger than the cell
            // spills over its edges.
            Rectangle target = new Rectangle(bounds.Left + (bounds.Width - backgroundImage.Width) / 2, bounds.Top + (bounds.Height - backgroundImage.Height) / 2, backgroundImage.Width, backgroundImage.Height);
            graphics.DrawImage(image, target);
            if (!ReferenceEquals(image, backgroundImage))
            {
                image.Dispose();
            }
        }
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
        e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
        e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
        e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
        // The layout suspend and resume around painting do not change what is drawn.
        this.SuspendLayout();
        int x = 0;
        int y = 0;
        // The header starts after the caption column, one itemWidth wide, so column x positions
        // match the rows below.
        x += itemWidth;
        if (showFirstLabel)
        {
            // Header labels use the secondary hint, not the primary one.
            TextPainter.DrawText(e.Graphics, firstLabelText, primaryFont, primaryForeColor, primaryShadowColor, primaryShadowOffset, new System.Drawing.Rectangle(x, y, iconSize.Width, iconSize.Height), System.Drawing.ContentAlignment.MiddleCenter, secondaryTextHint, System.Drawing.StringTrimming.None);
            x += iconSize.Width;
        }

        if (showSecondLabel)
        {
            TextPainter.DrawText(e.Graphics, secondLabelText, primaryFont, primaryForeColor, primaryShadowColor, primaryShadowOffset, new System.Drawing.Rectangle(x, y, iconSize.Width, iconSize.Height), System.Drawing.ContentAlignment.MiddleCenter, secondaryTextHint, System.Drawing.StringTrimming.None);
            x += iconSize.Width;
        }

        if (showThirdLabel)
        {
            TextPainter.DrawText(e.Graphics, thirdLabelText, primaryFont, primaryForeColor, primaryShadowColor, primaryShadowOffset, new System.Drawing.Rectangle(x, y, iconSize.Width, iconSize.Height), System.Drawing.ContentAlignment.MiddleCenter, secondaryTextHint, System.Drawing.StringTrimming.None);
            x += iconSize.Width;
        }

        if (showFourthLabel)
        {
            TextPainter.DrawText(e.Graphics, fourthLabelText, primaryFont, primaryForeColor, primaryShadowColor, primaryShadowOffset, new System.Drawing.Rectangle(x, y, iconSize.Width, iconSize.Height), System.Drawing.ContentAlignment.MiddleCenter, secondaryTextHint, System.Drawing.StringTrimming.None);
            x += iconSize.Width;
        }

        // Rows start below a header that is iconSize.Height tall. Example: with defaults the
        // header is 30 high and the first row runs from y 30 to 70.
        y += iconSize.Height;
        // Separators span the full control width however many columns are visible; each creates a
        // Pen that is never disposed.
        e.Graphics.DrawLine(new Pen(separatorColor), 0, y, this.Width, y);
        if (items.Count > 0)
        {
            for (int i = 0; i <= items.Count - 1; i++)
            {
                // Each row resets x so its cells line up under the header columns; hidden columns
                // are skipped in both places the same way.
                x = 0;
                TextPainter.DrawText(e.Graphics, items[i].GetCaption(), secondaryFont, secondaryForeColor, secondaryShadowColor, secondaryShadowOffset, new System.Drawing.Rectangle(x, y, itemWidth, itemHeight), System.Drawing.ContentAlignment.MiddleLeft, secondaryTextHint, System.Drawing.StringTrimming.None);
                x += itemWidth;
                if (showFirstLabel)
                {
                    DrawIcon(e.Graphics, new System.Drawing.Rectangle(x, y, iconSize.Width, iconSize.Height), items[i].GetFirstFlag());
                    x += iconSize.Width;
                }

                if (showSecondLabel)
                {
                    DrawIcon(e.Graphics, new System.Drawing.Rectangle(x, y, iconSize.Width, iconSize.Height), items[i].GetSecondFlag());
                    x += iconSize.Width;
                }

                if (showThirdLabel)
                {
                    DrawIcon(e.Graphics, new System.Drawing.Rectangle(x, y, iconSize.Width, iconSize.Height), items[i].GetThirdFlag());
                    x += iconSize.Width;
                }

                if (showFourthLabel)
                {
                    DrawIcon(e.Graphics, new System.Drawing.Rectangle(x, y, iconSize.Width, iconSize.Height), items[i].GetFourthFlag());
                    x += iconSize.Width;
                }

                // Rows are itemHeight tall while icons are centred in iconSize cells, so unequal
                // heights misalign them; nothing clips rows that pass the control's bottom edge.
                y += itemHeight;
                e.Graphics.DrawLine(new Pen(separatorColor), 0, y, this.Width, y);
            }
        }

        this.ResumeLayout(performLayout: true);
    }
}
