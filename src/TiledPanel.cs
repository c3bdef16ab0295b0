/*
 * Panel whose interior is filled with a background color and optionally tiled with a bitmap,
 * framed left, right and bottom by three ImageFrame child controls. InitializeComponent creates
 * the frames, and the constructor reserves their sizes as Padding. OnResize pins the frames to the
 * edges, and OnPaint fills only the area they leave. Setters for color, image and side widths
 * invalidate so the next paint uses the new value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

[Designer(typeof(System.Windows.Forms.Design.ParentControlDesigner))]
public sealed class TiledPanel : System.Windows.Forms.UserControl
{
    private Bitmap tileImage;
    private IContainer components;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripMenuItem toolStripMenuItem1;
    private ToolStripMenuItem toolStripMenuItem2;
    private ToolStripMenuItem toolStripMenuItem3;
    private ToolStripMenuItem toolStripMenuItem4;
    private ContextMenuStrip contextMenuStrip1;
    private ToolStripMenuItem toolStripMenuItem5;
    private ToolStripMenuItem toolStripMenuItem6;
    private ToolStripMenuItem toolStripMenuItem7;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripMenuItem toolStripMenuItem8;
    private ToolStripSeparator toolStripSeparator3;
    private ToolStripMenuItem toolStripMenuItem9;
    private ToolStripSeparator toolStripSeparator4;
    private ColorDialog colorDialog;
    private ToolTip toolTip;
    private ImageFrame leftFrame;
    private ImageFrame rightFrame;
    private ImageFrame bottomFrame;
    private Color backgroundColor = Color.White;

    public TiledPanel()
    {
        this.InitializeComponent();
        // Must follow InitializeComponent, which creates the frames. With the designer sizes this
        // gives Padding 10, 0, 10, 10, so docked children stay inside the frames.
        this.Padding = new Padding(this.leftFrame.Width, 0, this.rightFrame.Width, this.bottomFrame.Height);
        this.TabStop = true;
    }

    public Color GetBackgroundColor()
    {
        return this.backgroundColor;
    }

    public void SetBackgroundColor(Color value)
    {
        this.backgroundColor = value;
        this.Invalidate();
    }

    public Bitmap GetTileImage()
    {
        return this.tileImage;
    }

    public void SetTileImage(Bitmap value)
    {
        this.tileImage = value;
        this.Invalidate();
    }

    public int GetLeftWidth()
    {
        return this.leftFrame.Width;
    }

    public void SetLeftWidth(int value)
    {
        // Padding keeps the width read in the constructor, and frame positions are set only in
        // OnResize.
        this.leftFrame.Width = value;
        this.Invalidate();
    }

    public int GetRightWidth()
    {
        return this.rightFrame.Width;
    }

    public void SetRightWidth(int value)
    {
        this.rightFrame.Width = value;
        this.Invalidate();
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
    }

    protected override void OnResize(EventArgs e)
    {
        base.OnResize(e);
        // With the designer size 333 by 137 and frames 10 wide and 10 tall, the right frame goes
        // to x 323. Both side frames become 127 tall, and the bottom frame sits at y 127 across
        // all 333 pixels.
        this.rightFrame.Top = 0;
        this.rightFrame.Left = this.Width - this.rightFrame.Width;
        this.rightFrame.Height = this.Height - this.bottomFrame.Height;
        this.leftFrame.Top = 0;
        this.leftFrame.Left = 0;
        this.leftFrame.Height = this.Height - this.bottomFrame.Height;
        this.bottomFrame.Top = this.Height - this.bottomFrame.Height;
        this.bottomFrame.Left = 0;
        this.bottomFrame.Width = this.Width;
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        this.SuspendLayout();
        e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
        using (SolidBrush solidBrush = new SolidBrush(this.GetBackgroundColor()))
        {
            // Only the interior between the side frames and above the bottom frame is filled.
            // BackColor stays transparent, so this color is what shows.
            e.Graphics.FillRectangle(solidBrush, new Rectangle(
                this.leftFrame.Width, 0,
                this.Width - this.leftFrame.Width - this.rightFrame.Width, this.Height - this.bottomFrame.Height));
        }

        if (this.GetTileImage() != null)
        {
            Rectangle r = new Rectangle(this.leftFrame.Width, 0,
                this.Width - this.leftFrame.Width - this.rightFrame.Width, this.Height - this.bottomFrame.Height);
            int x = r.Left;
            int y = r.Top;

            // Each loop runs once more than the number of whole tiles that fit. A 313 by 127
            // interior with a 50 by 50 tile gives 7 columns and 3 rows. The seventh column is
            // drawn 13 wide from x 310, and the third row 27 tall from y 100.
            for (int i = 1; i <= r.Height / this.GetTileImage().Height + 1; i++)
            {
                for (int j = 1; j <= r.Width / this.GetTileImage().Width + 1; j++)
                {
                    int _width = this.GetTileImage().Width;
                    // Clipping shrinks the source rectangle taken from the tile's top-left corner,
                    // so partial tiles show part of the image rather than a scaled copy.
                    if (x + _width > r.Right)
                    {
                        _width = r.Right - x;
                    }
                    int _height = this.GetTileImage().Height;
                    if (y + _height > r.Bottom)
                    {
                        _height = r.Bottom - y;
                    }
                    e.Graphics.DrawImage(this.GetTileImage(), x, y,
                        new Rectangle(0, 0, _width, _height),
                        GraphicsUnit.Pixel);
                    x += this.GetTileImage().Width;
                }

                x = r.Left;
                y += this.GetTileImage().Height;
            }
        }

        this.ResumeLayout(true);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the three frames from embedded bitmaps on transparent backgrounds. OnResize replaces
    /// their designer locations. Their sizes, 10 by 127 and 333 by 10, are what the constructor and
    /// OnResize read as side widths and bottom height.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TiledPanel));
        this.colorDialog = new System.Windows.Forms.ColorDialog();
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.rightFrame = new ImageFrame();
        this.leftFrame = new ImageFrame();
        this.bottomFrame = new ImageFrame();
        this.SuspendLayout();
        this.colorDialog.FullOpen = true;
        //
        // rightFrame
        //
        this.rightFrame.BackColor = System.Drawing.Color.Transparent;
        this.rightFrame.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.rightFrame.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.rightFrame.Location = new System.Drawing.Point(280, 7);
        this.rightFrame.Name = "gir";
        this.rightFrame.SetBottomMiddle(null);
        this.rightFrame.SetLeftOpacity(0);
        this.rightFrame.SetBottomLeftEnd(null);
        this.rightFrame.SetBottomRightEnd(null);
        this.rightFrame.SetBottomLeftCorner(((System.Drawing.Bitmap)(resources.GetObject("gir.BackgroundBottomRight"))));
        this.rightFrame.SetLeftMiddle(((System.Drawing.Bitmap)(resources.GetObject("gir.BackgroundBottomLeft"))));
        this.rightFrame.SetRightOpacity(0);
        this.rightFrame.SetTopLeftCorner(((System.Drawing.Bitmap)(resources.GetObject("gir.BackgroundBottomCenter"))));
        this.rightFrame.SetBottomRightCorner(null);
        this.rightFrame.SetRightMiddle(null);
        this.rightFrame.SetBottomOpacity(0);
        this.rightFrame.SetTopRightCorner(null);
        this.rightFrame.SetTopMiddle(null);
        this.rightFrame.SetOpacity(0);
        this.rightFrame.SetTopLeftEnd(null);
        this.rightFrame.SetTopRightEnd(null);
        this.rightFrame.Size = new System.Drawing.Size(10, 127);
        this.rightFrame.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.rightFrame.TabIndex = 286;
        this.rightFrame.TabStop = false;
        //
        // leftFrame
        //
        this.leftFrame.BackColor = System.Drawing.Color.Transparent;
        this.leftFrame.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.leftFrame.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.leftFrame.Location = new System.Drawing.Point(23, 0);
        this.leftFrame.Name = "giq";
        this.leftFrame.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
        this.leftFrame.SetBottomMiddle(null);
        this.leftFrame.SetLeftOpacity(0);
        this.leftFrame.SetBottomLeftEnd(null);
        this.leftFrame.SetBottomRightEnd(null);
        this.leftFrame.SetBottomLeftCorner(null);
        this.leftFrame.SetLeftMiddle(null);
        this.leftFrame.SetRightOpacity(0);
        this.leftFrame.SetTopLeftCorner(null);
        this.leftFrame.SetBottomRightCorner(((System.Drawing.Bitmap)(resources.GetObject("giq.BackgroundTopRight"))));
        this.leftFrame.SetRightMiddle(((System.Drawing.Bitmap)(resources.GetObject("giq.BackgroundTopLeft"))));
        this.leftFrame.SetBottomOpacity(0);
        this.leftFrame.SetTopRightCorner(((System.Drawing.Bitmap)(resources.GetObject("giq.BackgroundTopCenter"))));
        this.leftFrame.SetTopMiddle(null);
        this.leftFrame.SetOpacity(0);
        this.leftFrame.SetTopLeftEnd(null);
        this.leftFrame.SetTopRightEnd(null);
        this.leftFrame.Size = new System.Drawing.Size(10, 127);
        this.leftFrame.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.leftFrame.TabIndex = 283;
        this.leftFrame.TabStop = false;
        //
        // bottomFrame
        //
        this.bottomFrame.BackColor = System.Drawing.Color.Transparent;
        this.bottomFrame.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.bottomFrame.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.bottomFrame.Location = new System.Drawing.Point(0, 101);
        this.bottomFrame.Name = "gis";
        this.bottomFrame.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
        this.bottomFrame.SetBottomMiddle(null);
        this.bottomFrame.SetLeftOpacity(0);
        this.bottomFrame.SetBottomLeftEnd(null);
        this.bottomFrame.SetBottomRightEnd(null);
        this.bottomFrame.SetBottomLeftCorner(null);
        this.bottomFrame.SetLeftMiddle(null);
        this.bottomFrame.SetRightOpacity(0);
        this.bottomFrame.SetTopLeftCorner(null);
        this.bottomFrame.SetBottomRightCorner(null);
        this.bottomFrame.SetRightMiddle(null);
        this.bottomFrame.SetBottomOpacity(0);
        this.bottomFrame.SetTopRightCorner(null);
        this.bottomFrame.SetTopMiddle(((System.Drawing.Bitmap)(resources.GetObject("gis.BackgroundLeft"))));
        this.bottomFrame.SetOpacity(0);
        this.bottomFrame.SetTopLeftEnd(((System.Drawing.Bitmap)(resources.GetObject("gis.BackgroundCenter"))));
        this.bottomFrame.SetTopRightEnd(((System.Drawing.Bitmap)(resources.GetObject("gis.BackgroundRight"))));
        this.bottomFrame.Size = new System.Drawing.Size(333, 10);
        this.bottomFrame.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.bottomFrame.TabIndex = 287;
        this.bottomFrame.TabStop = false;
        this.BackColor = System.Drawing.Color.Transparent;
        this.Controls.Add(this.rightFrame);
        this.Controls.Add(this.leftFrame);
        this.Controls.Add(this.bottomFrame);
        this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Name = "gix";
        this.Size = new System.Drawing.Size(333, 137);
        this.ResumeLayout(false);
    }
}

public sealed class PlaceholderType
{
    public PlaceholderType()
    {
    }
}
