using System;
using System.Collections.Generic;
using System.Data.SQLite;
using CommonLib.DB;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using System.Drawing.Imaging;
using System.ComponentModel;
using static CommonLib.WinForm;
using CommonLib.Event;

/// <summary>
/// Draws five copies of the primary image along a horizontal strip that scrolls left to right on a
/// timer.
/// </summary>
public sealed class ImageTicker : UserControl
{
    /// <summary>
    /// Vertical space kept free around the images; the largest image is Height - VIEW_MARGIN pixels
    /// tall.
    /// </summary>
    private const int VIEW_MARGIN = 20;
    /// <summary>
    /// Pixels moved on each timer tick.
    /// </summary>
    private const int CHANGE_TERM = 2;

    private int iSpin;
    private Bitmap CarImage;
    private Bitmap BackImage;
    private ActivatedHandler activatedHandler;
    private SelectedHandler selectedHandler;
    private ChangedHandler changedHandler;
    private IContainer components;
    private ContextMenuStrip contextMenu;
    private ToolStripMenuItem menuItem1;
    private ToolStripMenuItem menuItem2;
    private ToolStripMenuItem menuItem3;
    private ToolStripSeparator menuSeparator;
    private ToolStripMenuItem menuItem5;
    private ToolStripMenuItem menuItem4;
    private ToolTip toolTip;
    private ImageButton2 leftButton;
    private ImageButton2 rightButton;
    private DatabaseHelper.TableSession tableSession = new DatabaseHelper.TableSession();
    private ControlState controlState1 = new ControlState(true, true);
    private ControlState controlState2 = new ControlState(true, true);
    private ControlState controlState3 = new ControlState(true, true);
    private ControlState controlState4 = new ControlState(true, true);
    private ControlState controlState5 = new ControlState(true, true);
    private System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

    public ImageTicker()
    {
        InitializeComponent();
        this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        this.SetStyle(ControlStyles.DoubleBuffer, true);
        this.SetStyle(ControlStyles.ResizeRedraw, true);
        this.SetStyle(ControlStyles.Selectable, true);
        this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        this.SetStyle(ControlStyles.UserPaint, true);
        this.TabStop = true;
        timer.Tick += new EventHandler(_onDrag_Timer);
    }

    public Bitmap GetPrimaryImage()
    {
        return CarImage;
    }

    public void SetPrimaryImage(Bitmap Value)
    {
        CarImage = Value;
        Refresh();
    }

    public Bitmap GetSecondaryImage()
    {
        return BackImage;
    }

    public void SetSecondaryImage(Bitmap Value)
    {
        BackImage = Value;
        Refresh();
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);

        // An interval of 1 asks for ticks as fast as the Windows Forms timer allows, so the real
        // rate depends on the system timer resolution.
        timer.Interval = 1;

        // The scroll starts with the centre image in the middle of the control.
        iSpin = this.Width / 2;
        timer.Start();
    }

    protected override void OnResize(EventArgs e)
    {
        base.OnResize(e);
        _onSizeChanged();
    }

    private void _onSizeChanged()
    {
        if (DesignMode)
        {
            return;
        }
    }

    public void DrawTickerImage(PaintEventArgs e, int x)
    {
        int iMiddle = this.Width / 2;

        // Images shrink by 1 pixel for every 10 pixels they sit from the centre. With the default
        // 682x192 size, the middle is 341 and the full size is 172, so an image drawn at x = 141
        // is 172 - 20 = 152 pixels tall.
        int iHeight = (this.Height - VIEW_MARGIN) - (Math.Abs(iMiddle - x) / 10);

        // Images are centred on x and bottom-aligned; the top is pushed down by however much the
        // image has shrunk.
        Rectangle rect = new Rectangle(x - iHeight / 2, 10 + (this.Height - VIEW_MARGIN) - iHeight, iHeight, iHeight);

        // Throws if no primary image has been set, because DrawImage does not accept a null image.
        e.Graphics.DrawImage((Image)GetPrimaryImage(), rect);
    }


    protected override void OnPaint(PaintEventArgs e)
    {
        e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
        e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
        e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

        this.SuspendLayout();

        int iMaxHeight = this.Height - VIEW_MARGIN;

        // Copies are spaced one full image height apart, two on each side of the moving centre;
        // the centre copy is drawn last so it lands on top.
        DrawTickerImage(e, iSpin - (iMaxHeight * 2));
        DrawTickerImage(e, iSpin + (iMaxHeight * 2));
        DrawTickerImage(e, iSpin - iMaxHeight);
        DrawTickerImage(e, iSpin + iMaxHeight);
        DrawTickerImage(e, iSpin);
        

        
        this.ResumeLayout(true);
    }

   

    private void _onDrag_Timer(object sender, EventArgs e)
    {
        iSpin = iSpin + CHANGE_TERM;
        // Wraps to 0 once the position reaches the control's width, so the strip jumps back
        // instead of scrolling smoothly.
        if (iSpin >= this.Width)
        {
            iSpin = 0;
        }
        this.Invalidate();
    }

    public void AddActivated(ActivatedHandler handler)
    {
        activatedHandler += handler;
    }

    public void RemoveActivated(ActivatedHandler handler)
    {
        activatedHandler -= handler;
    }

    protected void OnActivated(IndexEventArgs e)
    {
        if (activatedHandler != null)
        {
            activatedHandler(this, e);
        }
    }

    public void AddSelected(SelectedHandler handler)
    {
        selectedHandler += handler;
    }

    public void RemoveSelected(SelectedHandler handler)
    {
        selectedHandler -= handler;
    }

    protected void OnSelected(IndexEventArgs e)
    {
        if (selectedHandler != null)
        {
            selectedHandler(this, e);
        }
    }

    public void AddChanged(ChangedHandler handler)
    {
        changedHandler += handler;
    }

    public void RemoveChanged(ChangedHandler handler)
    {
        changedHandler -= handler;
    }

    protected void OnChanged(IndexEventArgs e)
    {
        if (changedHandler != null)
        {
            changedHandler(this, e);
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageTicker));
        this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.menuItem1 = new System.Windows.Forms.ToolStripMenuItem();
        this.menuItem2 = new System.Windows.Forms.ToolStripMenuItem();
        this.menuItem3 = new System.Windows.Forms.ToolStripMenuItem();
        this.menuSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.menuItem4 = new System.Windows.Forms.ToolStripMenuItem();
        this.menuItem5 = new System.Windows.Forms.ToolStripMenuItem();
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.rightButton = new ImageButton2();
        this.leftButton = new ImageButton2();
        this.contextMenu.SuspendLayout();
        this.SuspendLayout();
        // 
        // contextMenu
        // 
        this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem1,
            this.menuItem2,
            this.menuItem3,
            this.menuSeparator,
            this.menuItem4,
            this.menuItem5});
        this.contextMenu.Name = StringTable.GetText(-399805923);
        this.contextMenu.Size = new System.Drawing.Size(165, 120);
        // 
        // menuItem1
        // 
        this.menuItem1.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399875432))));
        this.menuItem1.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.menuItem1.Name = StringTable.GetText(-399875481);
        this.menuItem1.Size = new System.Drawing.Size(164, 22);
        this.menuItem1.Text = StringTable.GetText(-399820084);
        // 
        // menuItem2
        // 
        this.menuItem2.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399875468))));
        this.menuItem2.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.menuItem2.Name = StringTable.GetText(-399875518);
        this.menuItem2.Size = new System.Drawing.Size(164, 22);
        this.menuItem2.Text = StringTable.GetText(-399808730);
        // 
        // menuItem3
        // 
        this.menuItem3.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399875502))));
        this.menuItem3.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.menuItem3.Name = StringTable.GetText(-399875526);
        this.menuItem3.Size = new System.Drawing.Size(164, 22);
        this.menuItem3.Text = StringTable.GetText(-399809310);
        // 
        // menuSeparator
        // 
        this.menuSeparator.Name = StringTable.GetText(-399811897);
        this.menuSeparator.Size = new System.Drawing.Size(161, 6);
        // 
        // menuItem4
        // 
        this.menuItem4.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399825753))));
        this.menuItem4.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.menuItem4.Name = StringTable.GetText(-399825782);
        this.menuItem4.Size = new System.Drawing.Size(164, 22);
        this.menuItem4.Text = StringTable.GetText(-399875580);
        // 
        // menuItem5
        // 
        this.menuItem5.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399825806))));
        this.menuItem5.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.menuItem5.Name = StringTable.GetText(-399825839);
        this.menuItem5.Size = new System.Drawing.Size(164, 22);
        this.menuItem5.Text = StringTable.GetText(-399875089);
        // 
        // rightButton
        // 
        this.rightButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.rightButton.BackColor = System.Drawing.Color.Transparent;
        this.rightButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.rightButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.rightButton.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399827418)))));
        this.rightButton.Location = new System.Drawing.Point(666, 88);
        this.rightButton.Name = StringTable.GetText(-399827444);
        this.rightButton.SetHoverImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399863992)))));
        this.rightButton.SetPressedImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399863982)))));
        this.rightButton.Size = new System.Drawing.Size(16, 16);
        this.rightButton.TabIndex = 155;
        this.rightButton.TabStop = false;
        this.toolTip.SetToolTip(this.rightButton, StringTable.GetText(-399864009));
        // 
        // leftButton
        // 
        this.leftButton.BackColor = System.Drawing.Color.Transparent;
        this.leftButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.leftButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.leftButton.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399864582)))));
        this.leftButton.Location = new System.Drawing.Point(3, 88);
        this.leftButton.Name = StringTable.GetText(-399864639);
        this.leftButton.SetHoverImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399864618)))));
        this.leftButton.SetPressedImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399864647)))));
        this.leftButton.Size = new System.Drawing.Size(16, 16);
        this.leftButton.TabIndex = 154;
        this.leftButton.TabStop = false;
        this.toolTip.SetToolTip(this.leftButton, StringTable.GetText(-399864009));
        // 
        // ImageTicker
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.Controls.Add(this.rightButton);
        this.Controls.Add(this.leftButton);
        this.Name = StringTable.GetText(-399864701);
        this.Size = new System.Drawing.Size(682, 192);
        this.contextMenu.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    /// <summary>
    /// The index is stored but no member exposes it.
    /// </summary>
    public sealed class IndexEventArgs : EventArgs
    {
        private int index;

        public IndexEventArgs(int index)
        {
            this.index = index;
        }
    }

    public delegate void SelectedHandler(object sender, IndexEventArgs e);
    public delegate void ChangedHandler(object sender, IndexEventArgs e);
    public delegate void ActivatedHandler(object sender, IndexEventArgs e);
}
