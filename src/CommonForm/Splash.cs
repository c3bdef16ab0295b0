using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
namespace CommonForm
{
    public class Splash : Form, ITextSink
    {
        private System.ComponentModel.IContainer components;
        private PictureBox logoPictureBox;
        private GradientLabel statusLabel;
        public Splash()
        {
            InitializeComponent();
        }
        void ITextSink.Write(string text)
        {
        }
        private void Splash_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Draws the text twice. The first pass is a shadow offset right and down by shadowOffset,
        /// using the colour after AdjustColorChannels(-255) at alpha shadowAlpha. The second pass
        /// draws the text itself on top. With offset 2 and bounds at (0,45), the shadow lands at
        /// (2,47).
        /// </summary>
        private void DrawShadowText(Graphics graphics, string text, Font font, Color color, Rectangle bounds, StringAlignment alignment, int shadowOffset, int shadowAlpha)
        {
            graphics.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
            var format = new StringFormat();
            format.Alignment = alignment;
            format.Trimming = global::System.Drawing.StringTrimming.EllipsisCharacter;
            Rectangle shadowBounds = new Rectangle(bounds.X + shadowOffset, bounds.Y + shadowOffset, bounds.Width, bounds.Height);
            graphics.DrawString(text, PrinterFontScaler.ScaleFontToDpi(graphics, font), new SolidBrush(Color.FromArgb(shadowAlpha, DrawingHelper.AdjustColorChannels(color, -255))), shadowBounds, format);
            graphics.DrawString(text, PrinterFontScaler.ScaleFontToDpi(graphics, font), new SolidBrush(color), bounds, format);
        }
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Graphics graph = e.Graphics;
            graph.CompositingQuality = CompositingQuality.HighQuality;
            graph.SmoothingMode = SmoothingMode.AntiAlias;
            graph.InterpolationMode = InterpolationMode.HighQualityBicubic;
            base.SuspendLayout();
            // Draws the logo into a 280x120 rectangle at (126,17). The PictureBox is invisible, so
            // this call is the only place the logo appears.
            graph.DrawImage(logoPictureBox.Image, new Rectangle(0x7e, 0x11, 280, 120));
            // Draws a 155x155 image at the form's top-left corner.
            graph.DrawImage(ResourceLoader.LoadResourceImage(StringTable.GetText(-399806106)), new Rectangle(0, 0, 0x9b, 0x9b));
            // The three lines share x 0 and width 0x181 (385) with Far alignment, so they end 385
            // pixels in on the 419-wide client area. Their tops sit at 45, 70 and 95.
            DrawShadowText(graph, AppInfo.ProductName, new Font(StringTable.GetText(-399803699), 13f, FontStyle.Bold), Color.Black, new Rectangle(0, 0x2d, 0x181, 150), StringAlignment.Far, 2, 50);
            DrawShadowText(graph, AppInfo.GetCopyrightText(), new Font(StringTable.GetText(-399803699), 8f, FontStyle.Regular), Color.Black, new Rectangle(0, 0x46, 0x181, 150), StringAlignment.Far, 1, 50);
            DrawShadowText(graph, StringTable.GetText(-399773142) + AppInfo.GetVersionText(), new Font(StringTable.GetText(-399803699), 10f, FontStyle.Bold), Color.Black, new Rectangle(0, 0x5f, 0x181, 150), StringAlignment.Far, 1, 50);
            base.ResumeLayout();
        }
        private void Splash_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// DoEvents processes queued window messages so the label can repaint before control
        /// returns to the caller.
        /// </summary>
        public void ShowString(string _Text)
        {
            statusLabel.Text = _Text;
            Application.DoEvents();
            Application.DoEvents();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Lays out a 419x175 client area with no border, icon or taskbar entry. The logo box is
        /// hidden, and a 230x12 status label sits at (157,115).
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager manager = new System.ComponentModel.ComponentResourceManager(typeof(Splash));
            logoPictureBox = new PictureBox();
            statusLabel = new GradientLabel();
            ((System.ComponentModel.ISupportInitialize)(logoPictureBox)).BeginInit();
            base.SuspendLayout();
            logoPictureBox.ErrorImage = null;
            logoPictureBox.Image = (Image)manager.GetObject(StringTable.GetText(-399778211));
            logoPictureBox.InitialImage = null;
            logoPictureBox.Location = new Point(0x83, 20);
            logoPictureBox.Margin = new Padding(6, 5, 6, 5);
            logoPictureBox.Name = StringTable.GetText(-399778261);
            logoPictureBox.Size = new Size(0x118, 0x78);
            logoPictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            logoPictureBox.TabIndex = 3;
            logoPictureBox.TabStop = false;
            logoPictureBox.Visible = false;
            statusLabel.SetAutoSizeText(false);
            statusLabel.SetFadeDuration(0xc8);
            statusLabel.SetFadeStep(10);
            statusLabel.BackColor = Color.Transparent;
            statusLabel.SetBorderColor(Color.Gray);
            statusLabel.GetBorder().SetBottomColor(Color.Gray);
            statusLabel.GetBorder().SetBottomVisible(false);
            statusLabel.GetBorder().SetBottomWidth(1);
            statusLabel.GetBorder().SetLeftColor(Color.Gray);
            statusLabel.GetBorder().SetLeftVisible(false);
            statusLabel.GetBorder().SetLeftWidth(1);
            statusLabel.GetBorder().SetRightColor(Color.Gray);
            statusLabel.GetBorder().SetRightVisible(false);
            statusLabel.GetBorder().SetRightWidth(1);
            statusLabel.GetBorder().SetTopColor(Color.Gray);
            statusLabel.GetBorder().SetTopVisible(false);
            statusLabel.GetBorder().SetTopWidth(1);
            statusLabel.SetBorderWidth(1);
            statusLabel.SetClickable(false);
            statusLabel.SetToggleable(false);
            statusLabel.SetLinkText(string.Empty);
            statusLabel.SetToolTipText(string.Empty);
            statusLabel.Font = new Font(StringTable.GetText(-399803699), 6.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            statusLabel.ForeColor = Color.DimGray;
            statusLabel.GetGradientBackground().SetColor1(Color.Blue);
            statusLabel.GetGradientBackground().SetColor2(Color.White);
            statusLabel.GetGradientBackground().SetEnabled(false);
            statusLabel.GetGradientBackground().SetGradientMode(Ctrls.Properties.GradientBackground.Mode.Horizontal);
            statusLabel.GetGradientBackground().SetMargin(new Rectangle(-1, -1, 2, 2));
            statusLabel.SetToggled(false);
            statusLabel.SetMouseoverFont(new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0));
            statusLabel.SetMouseoverForeColor(Color.Gold);
            statusLabel.Location = new Point(0x9d, 0x73);
            statusLabel.Margin = new Padding(0);
            statusLabel.Name = StringTable.GetText(-399778896);
            statusLabel.SetBorderBottom(false);
            statusLabel.SetBorderLeft(false);
            statusLabel.SetBorderRight(false);
            statusLabel.SetBorderTop(false);
            statusLabel.Size = new Size(230, 12);
            statusLabel.TabIndex = 0x5b;
            statusLabel.SetTextAlign(ContentAlignment.BottomLeft);
            statusLabel.SetHideText(false);
            statusLabel.SetTransitionAngle(700);
            statusLabel.SetTextPadding(new Padding(0));
            statusLabel.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
            statusLabel.SetShadowColor(Color.FromArgb(20, 0, 0, 0));
            statusLabel.SetShadowDepth(1);
            statusLabel.SetTrimming(global::System.Drawing.StringTrimming.EllipsisCharacter);
            statusLabel.SetToggledText(string.Empty);
            base.AutoScaleMode = AutoScaleMode.None;
            base.BackgroundImageLayout = ImageLayout.None;
            base.ClientSize = new Size(0x1a3, 0xaf);
            base.Controls.Add(statusLabel);
            base.Controls.Add(logoPictureBox);
            base.Font = new Font(StringTable.GetText(-399803699), 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Margin = new Padding(6, 5, 6, 5);
            base.Name = StringTable.GetText(-399778245);
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            base.Text = StringTable.GetText(-399778290);
            base.Load += new EventHandler(Splash_Load);
            base.Click += new EventHandler(Splash_Click);
            ((System.ComponentModel.ISupportInitialize)(logoPictureBox)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
