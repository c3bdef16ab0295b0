namespace MiscCtrl
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

    public sealed partial class TopAboutBox : UserControl
	{
		/// <summary>
		/// Selects the layout in OnPaint. Any value other than Texte_Fond and Texte_ShadowSimple
		/// paints nothing.
		/// </summary>
		private PaintMode2 _PaintMode;
		private Bitmap _LogoImage;
		private int _DescriptionShadowWidth;
		private int _FooterShadowWidth;
		private Bitmap _OverlayImage;
		/// <summary>
		/// Only Texte_Fond mode reads the logo position, and it draws the logo at its natural size
		/// from this point.
		/// </summary>
		private Point _LogoLocation = new Point(450, 10);
		/// <summary>
		/// The default title and version texts are fetched from StringTable each time an instance
		/// is constructed.
		/// </summary>
		private string _TitleText = StringTable.GetText(-399935145);
		private Color _TitleColor = Color.FromArgb(255, 255, 255);
		private Font _TitleFont = new Font("Verdana", 20f, FontStyle.Bold);
		private Point _VersionLocation = new Point(10, 10);
		private string _VersionText = StringTable.GetText(-399806708);
		private Color _VersionColor = Color.FromArgb(255, 255, 255);
		private Font _VersionFont = new Font("Verdana", 8f, FontStyle.Italic);
		private Point _CopyrightLocation = new Point(10, 50);
		private Rectangle _CopyrightBounds = new Rectangle(4, 0, 100, 30);
		private ContentAlignment _CopyrightAlignment = ContentAlignment.MiddleLeft;
		private Color _DescriptionShadowColor = Color.FromArgb(50, 0, 0, 0);
		private System.Drawing.Text.TextRenderingHint _DescriptionTextHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		private Color _FooterColor = Color.FromArgb(255, 255, 255);
		private Font _FooterFont = new Font("Verdana", 8f, FontStyle.Italic);
		private Point _FooterLocation = new Point(10, 120);
		private Rectangle _FooterBounds = new Rectangle(4, 0, 100, 30);
		private ContentAlignment _FooterAlignment = ContentAlignment.MiddleLeft;
		private Color _FooterShadowColor = Color.FromArgb(50, 0, 0, 0);
		private System.Drawing.Text.TextRenderingHint _FooterTextHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		/// <summary>
		/// Each instance gets its own ShadowProperties, whose defaults show only the bottom edge.
		/// </summary>
		private ShadowProperties _Shadow = new ShadowProperties();
		/// <summary>
		/// Transparent turns off the bottom band fill. The check uses Color equality, so it matches
		/// only the named Transparent value, not every colour with alpha 0.
		/// </summary>
		private Color _BottomBandColor = Color.Transparent;
		/// <summary>
		/// Top-left corner of OverlayImage, used only in Texte_ShadowSimple mode.
		/// </summary>
		private Point _OverlayLocation = new Point(0, 0);

		#region Constructeur
            
		/// <summary>
		/// Initializes a new instance of the <see cref="TopAboutBox"/> class.
		/// </summary>
		public TopAboutBox()
		{
            this.InitializeComponent();
            
            // Background and content are both painted during WM_PAINT into a double buffer.
            // ResizeRedraw repaints the whole control on every size change, so edge images stay
            // anchored to the new right and bottom edges.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.Selectable, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.UserPaint, true);
        }

        /// <summary>
        /// Designer-style setup with no auto scaling, Verdana 8.25 as the control font and a
        /// default size of 90 by 22.
        /// </summary>
        void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // TopAboutBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TopAboutBox";
            this.Size = new System.Drawing.Size(90, 22);
            this.ResumeLayout(false);
        }

		#endregion

		#region Propriétés

		public PaintMode2 PaintMode
		{
			get { return this._PaintMode; }
			// Setters that end in Invalidate queue a repaint. Those that end in Refresh repaint at
			// once before returning, which costs more when many properties are set in a row.
			set { this._PaintMode = value; this.Invalidate(); }
		}
		public Bitmap LogoImage
		{
			get { return this._LogoImage; }
			set { this._LogoImage = value; this.Invalidate(); }
		}
		public Point LogoLocation
		{
			get { return this._LogoLocation; }
			set { this._LogoLocation = value; this.Invalidate(); }
		}
		public string TitleText
		{
			get { return this._TitleText; }
			set { this._TitleText = value; this.Refresh(); }
		}
		public Color TitleColor
		{
			get { return this._TitleColor; }
			set { this._TitleColor = value; this.Refresh(); }
		}
		public Font TitleFont
		{
			get { return this._TitleFont; }
			set { this._TitleFont = value; this.Refresh(); }
		}
		public Point VersionLocation
		{
			get { return this._VersionLocation; }
			set { this._VersionLocation = value; this.Refresh(); }
		}
		public string VersionText
		{
			get { return this._VersionText; }
			set { this._VersionText = value; this.Refresh(); }
		}
		public Color VersionColor
		{
			get { return this._VersionColor; }
			set { this._VersionColor = value; this.Refresh(); }
		}
		public Font VersionFont
		{
			get { return this._VersionFont; }
			set { this._VersionFont = value; this.Refresh(); }
		}
		public Point CopyrightLocation
		{
			get { return this._CopyrightLocation; }
			set { this._CopyrightLocation = value; this.Refresh(); }
		}
		public Rectangle CopyrightBounds
		{
			get { return this._CopyrightBounds; }
			set { this._CopyrightBounds = value; this.Invalidate(); }
		}
		public ContentAlignment CopyrightAlignment
		{
			get { return this._CopyrightAlignment; }
			set { this._CopyrightAlignment = value; this.Invalidate(); }
		}
		public Color DescriptionShadowColor
		{
			get { return this._DescriptionShadowColor; }
			set { this._DescriptionShadowColor = value; this.Invalidate(); }
		}
		public int DescriptionShadowWidth
		{
			get { return this._DescriptionShadowWidth; }
			set { this._DescriptionShadowWidth = value; this.Invalidate(); }
		}
		public System.Drawing.Text.TextRenderingHint DescriptionTextHint
		{
			get { return this._DescriptionTextHint; }
			set { this._DescriptionTextHint = value; this.Invalidate(); }
		}
		public Color FooterColor
		{
			get { return this._FooterColor; }
			set { this._FooterColor = value; this.Refresh(); }
		}
		public Font FooterFont
		{
			get { return this._FooterFont; }
			set { this._FooterFont = value; this.Refresh(); }
		}
		public Point FooterLocation
		{
			get { return this._FooterLocation; }
			set { this._FooterLocation = value; this.Refresh(); }
		}
		public Rectangle FooterBounds
		{
			get { return this._FooterBounds; }
			set { this._FooterBounds = value; this.Invalidate(); }
		}
		public ContentAlignment FooterAlignment
		{
			get { return this._FooterAlignment; }
			set { this._FooterAlignment = value; this.Invalidate(); }
		}
		public Color FooterShadowColor
		{
			get { return this._FooterShadowColor; }
			set { this._FooterShadowColor = value; this.Invalidate(); }
		}
		public int FooterShadowWidth
		{
			get { return this._FooterShadowWidth; }
			set { this._FooterShadowWidth = value; this.Invalidate(); }
		}
		public System.Drawing.Text.TextRenderingHint FooterTextHint
		{
			get { return this._FooterTextHint; }
			set { this._FooterTextHint = value; this.Invalidate(); }
		}
		public ShadowProperties Shadow
		{
			get { return this._Shadow; }
			// This setter doesn't repaint. Edits made through the returned object don't repaint
			// either, because ShadowProperties holds no reference to this control, so call
			// Invalidate after changing shadows.
			set { this._Shadow = value; }
		}
		public Color BottomBandColor
		{
			get { return this._BottomBandColor; }
			// The band is filled only when this value isn't Transparent and a BottomImage is set.
			set { this._BottomBandColor = value; this.Refresh(); }
		}
		public Bitmap OverlayImage
		{
			get { return this._OverlayImage; }
			set { this._OverlayImage = value; this.Invalidate(); }
		}
		public Point OverlayLocation
		{
			get { return this._OverlayLocation; }
			set { this._OverlayLocation = value; this.Invalidate(); }
		}

		#endregion

		#region Méthodes

		#region Code OnPaint pour les modes d'affichage

		/// <summary>
		/// Draws over the background already painted for the control, without filling it again.
		/// Only this mode shows TitleText and LogoImage.
		/// </summary>
		private void GraphicsMode_Texte_Fond(Graphics graphic)
		{
			graphic.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            // Shadow pass: the title colour is adjusted by -155 through
            // DrawingHelper.AdjustColorChannels, given alpha 50 and drawn 2 pixels right and down.
            // The title itself is drawn afterwards, so it sits on top.
            graphic.DrawString(this.TitleText, PrinterFontScaler.ScaleFontToDpi(graphic, this.TitleFont), new SolidBrush(Color.FromArgb(50, DrawingHelper.AdjustColorChannels(this.TitleColor, -155))), this.VersionLocation.X + 2, this.VersionLocation.Y + 2);
            graphic.DrawString(this.TitleText, PrinterFontScaler.ScaleFontToDpi(graphic, this.TitleFont), new SolidBrush(this.TitleColor), this.VersionLocation.X, this.VersionLocation.Y);
			
            graphic.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            graphic.DrawString(this.VersionText, PrinterFontScaler.ScaleFontToDpi(graphic, this.VersionFont), new SolidBrush(Color.FromArgb(50, DrawingHelper.AdjustColorChannels(this.TitleColor, -155))), this.CopyrightLocation.X + 1, this.CopyrightLocation.Y + 1);
            graphic.DrawString(this.VersionText, PrinterFontScaler.ScaleFontToDpi(graphic, this.VersionFont), new SolidBrush(this.VersionColor), this.CopyrightLocation.X, this.CopyrightLocation.Y);
			
            graphic.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            graphic.DrawString(AppInfo.GetCopyrightText(), PrinterFontScaler.ScaleFontToDpi(graphic, this.FooterFont), new SolidBrush(this.FooterColor), this.FooterLocation.X, this.FooterLocation.Y);

			if (this.LogoImage != null)
			{
				graphic.DrawImage(this.LogoImage, new System.Drawing.Rectangle(this.LogoLocation.X, this.LogoLocation.Y, this.LogoImage.Width, this.LogoImage.Height));
			}
		}

		/// <summary>
		/// Order matters: background fill, edge images, overlay, then text, so the text is never
		/// covered by the shadows or the overlay.
		/// </summary>
		private void GraphicsMode_Texte_ShadowSimple(Graphics graphic)
		{
			graphic.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            graphic.FillRectangle(new SolidBrush(this.BackColor), new System.Drawing.Rectangle(0, 0, this.Width, this.Height));
            
            graphic.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            this.GraphicsMode_Texte_ShadowSimple_DrawShadow(graphic);

			if (this.OverlayImage != null)
			{
				graphic.DrawImage(this.OverlayImage, new System.Drawing.Rectangle(this.OverlayLocation.X, this.OverlayLocation.Y, this.OverlayImage.Width, this.OverlayImage.Height));
			}

			// Both texts get an ellipsis when they overflow their bounds, and each has its own
			// shadow colour, shadow width and rendering hint.
			TextPainter.DrawText(graphic, this.VersionText, this.VersionFont, this.VersionColor, this.DescriptionShadowColor, this.DescriptionShadowWidth, this.CopyrightBounds, this.CopyrightAlignment, this.DescriptionTextHint, StringTrimming.EllipsisCharacter);
			TextPainter.DrawText(graphic, AppInfo.GetCopyrightText(), this.FooterFont, this.FooterColor, this.FooterShadowColor, this.FooterShadowWidth, this.FooterBounds, this.FooterAlignment, this.FooterTextHint, StringTrimming.EllipsisCharacter);
		}

		/// <summary>
		/// Edges are drawn top, bottom, left, then right, so where two edges overlap, as at a
		/// corner, the later one lands on top. Each edge draws its end images first, and those
		/// narrow the range over which the middle image repeats.
		/// </summary>
		private void GraphicsMode_Texte_ShadowSimple_DrawShadow(Graphics graphic)
		{
			int LeftOffSet = 0;
			// Example: Width 400 with a 10-wide TopLeftImage and a 12-wide TopRightImage puts the
			// right corner at x 388, and the middle loop then runs from x 10 through 387.
			int RightOffSet = this.Width;

			// Coins
			if (this.Shadow.TopVisible)
			{
				if (this.Shadow.TopLeftImage != null)
				{
					if (this.Shadow.TopIntensity != 0)
					{
						// Top images are drawn from the paint surface's origin at 0,0. Only the top
						// edge uses TopIntensity; the other intensities are stored but never read
						// here.
						graphic.DrawImage(ImageHelper.AdjustBrightness(this.Shadow.TopLeftImage, this.Shadow.TopIntensity), new System.Drawing.Rectangle(0, 0, this.Shadow.TopLeftImage.Width, this.Shadow.TopLeftImage.Height));
					}
					else
					{
						graphic.DrawImage(this.Shadow.TopLeftImage, new System.Drawing.Rectangle(0, 0, this.Shadow.TopLeftImage.Width, this.Shadow.TopLeftImage.Height));
					}

					LeftOffSet += this.Shadow.TopLeftImage.Width;
				}

                if (this.Shadow.TopRightImage != null)
				{
					if (this.Shadow.TopIntensity != 0)
					{
						graphic.DrawImage(ImageHelper.AdjustBrightness(this.Shadow.TopRightImage, this.Shadow.TopIntensity), new System.Drawing.Rectangle(RightOffSet - this.Shadow.TopRightImage.Width, 0, this.Shadow.TopRightImage.Width, this.Shadow.TopRightImage.Height));
					}
					else
					{
						graphic.DrawImage(this.Shadow.TopRightImage, new System.Drawing.Rectangle(RightOffSet - this.Shadow.TopRightImage.Width, 0, this.Shadow.TopRightImage.Width, this.Shadow.TopRightImage.Height));
					}

					// The loop bound is inclusive, so the range stops one column before the
					// corner's left edge.
					RightOffSet -= this.Shadow.TopRightImage.Width + 1;
				}

				if (this.Shadow.TopImage != null)
				{
					// The middle image is drawn once per pixel column, not once per image width,
					// so a top edge 400 pixels wide makes about 400 DrawImage calls. With a
					// non-zero intensity, the adjusted copy is made once and reused.
					Image adjustedTop = this.Shadow.TopIntensity != 0 ? ImageHelper.AdjustBrightness(this.Shadow.TopImage, this.Shadow.TopIntensity) : null;
					for (int i = LeftOffSet; i <= RightOffSet; i++)
					{
						if (this.Shadow.TopIntensity != 0)
						{
							graphic.DrawImage(adjustedTop, new System.Drawing.Rectangle(i, 0, this.Shadow.TopImage.Width, this.Shadow.TopImage.Height));
						}
						else
						{
							graphic.DrawImage(this.Shadow.TopImage, new System.Drawing.Rectangle(i, 0, this.Shadow.TopImage.Width, this.Shadow.TopImage.Height));
						}
					}
					if (adjustedTop != null)
					{
						adjustedTop.Dispose();
					}
				}
			}

			// Offsets are reset so the bottom edge is laid out independently of the top.
			LeftOffSet = 0;
			RightOffSet = this.Width;

			// Coins (footer)
			if (this.Shadow.BottomVisible)
			{
				// The band spans the full width, is as tall as BottomImage and is drawn with
				// smoothing off. It comes before the bottom images so they are painted over it.
				if (this.Shadow.BottomImage != null && this.BottomBandColor != Color.Transparent)
				{
					graphic.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
                    TextPainter.DrawRectangle(graphic, new Rectangle(0, this.Height - this.Shadow.BottomImage.Height, this.Width, this.Shadow.BottomImage.Height), new SolidBrush(this.BottomBandColor), this.BottomBandColor, 1);
					graphic.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
				}

				if (this.Shadow.BottomLeftImage != null)
				{
					graphic.DrawImage(this.Shadow.BottomLeftImage, new System.Drawing.Rectangle(0, this.Height - this.Shadow.BottomLeftImage.Height, this.Shadow.BottomLeftImage.Width, this.Shadow.BottomLeftImage.Height));
					LeftOffSet += this.Shadow.BottomLeftImage.Width;
				}

				if (this.Shadow.BottomRightImage != null)
				{
					graphic.DrawImage(this.Shadow.BottomRightImage, new System.Drawing.Rectangle(RightOffSet - this.Shadow.BottomRightImage.Width, this.Height - this.Shadow.BottomRightImage.Height, this.Shadow.BottomRightImage.Width, this.Shadow.BottomRightImage.Height));
					RightOffSet -= this.Shadow.BottomRightImage.Width + 1;
				}

				if (this.Shadow.BottomImage != null)
				{
					for (int i = LeftOffSet; i <= RightOffSet; i++)
					{
						graphic.DrawImage(this.Shadow.BottomImage, new System.Drawing.Rectangle(i, this.Height - this.Shadow.BottomImage.Height, this.Shadow.BottomImage.Width, this.Shadow.BottomImage.Height));
					}
				}
			}

			// For the side edges, LeftOffSet is reused as the starting y below the top end image,
			// and BottomOffSet ends one row above the bottom end image.
			LeftOffSet = 0;
			int BottomOffSet = this.Height;

			// Cotés Gauche 
			if (this.Shadow.LeftVisible)
			{
				if (this.Shadow.LeftTopImage != null)
				{
					graphic.DrawImage(this.Shadow.LeftTopImage, new System.Drawing.Rectangle(0, 0, this.Shadow.LeftTopImage.Width, this.Shadow.LeftTopImage.Height));
					LeftOffSet += this.Shadow.LeftTopImage.Height;
				}

				if (this.Shadow.LeftBottomImage != null)
				{
					graphic.DrawImage(this.Shadow.LeftBottomImage, new System.Drawing.Rectangle(0, this.Height - this.Shadow.LeftBottomImage.Height, this.Shadow.LeftBottomImage.Width, this.Shadow.LeftBottomImage.Height));
					BottomOffSet -= this.Shadow.LeftBottomImage.Height + 1;
				}

				if (this.Shadow.LeftImage != null)
				{
					// Example: Height 120 with 8-tall end images repeats LeftImage at rows 8
					// through 111.
					for (int i = LeftOffSet; i <= BottomOffSet; i++)
					{
						graphic.DrawImage(this.Shadow.LeftImage, new System.Drawing.Rectangle(0, i, this.Shadow.LeftImage.Width, this.Shadow.LeftImage.Height));
					}
				}
			}

			LeftOffSet = 0;
			BottomOffSet = this.Height;

			// Cotés Droite
			if (this.Shadow.RightVisible)
			{
				if (this.Shadow.RightTopImage != null)
				{
					graphic.DrawImage(this.Shadow.RightTopImage, new System.Drawing.Rectangle(this.Width - this.Shadow.RightTopImage.Width, 0, this.Shadow.RightTopImage.Width, this.Shadow.RightTopImage.Height));
					LeftOffSet += this.Shadow.RightTopImage.Height;
				}

				if (this.Shadow.RightBottomImage != null)
				{
					graphic.DrawImage(this.Shadow.RightBottomImage, new System.Drawing.Rectangle(this.Width - this.Shadow.RightBottomImage.Width, this.Height - this.Shadow.RightBottomImage.Height, this.Shadow.RightBottomImage.Width, this.Shadow.RightBottomImage.Height));
					BottomOffSet -= this.Shadow.RightBottomImage.Height + 1;
				}

				if (this.Shadow.RightImage != null)
				{
					for (int i = LeftOffSet; i <= BottomOffSet; i++)
					{
						// The right edge mirrors the left, aligned so each image's right side
						// touches the control's right edge.
						graphic.DrawImage(this.Shadow.RightImage, new System.Drawing.Rectangle(this.Width - this.Shadow.RightImage.Width, i, this.Shadow.RightImage.Width, this.Shadow.RightImage.Height));
					}
				}
			}
		}
		#endregion

		#endregion

		#region Évènements

		/// <summary>
		/// Raises the <see cref="Control.Paint"/> event.
		/// </summary>
		/// <param name="e">A <see cref="PaintEventArgs"/> that contains the event data.</param>
		protected override void OnPaint(PaintEventArgs e)
		{
			// These quality settings hold for both paint modes. The modes then adjust the text
			// hint and smoothing themselves as they draw.
			e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            // Layout is suspended while painting and resumed with true, which runs any layout
            // requested in the meantime.
            SuspendLayout();

			switch (this.PaintMode)
			{
				case PaintMode2.Texte_Fond:
					GraphicsMode_Texte_Fond(e.Graphics);
					break;

				case PaintMode2.Texte_ShadowSimple:
					GraphicsMode_Texte_ShadowSimple(e.Graphics);
					break;
			}

            ResumeLayout(true);
		}
		
		/// <summary>
		/// ShadowProperties
		/// </summary>
		[Serializable]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public sealed class ShadowProperties
		{
			/// <summary>
			/// Per-edge settings for Texte_ShadowSimple. Each edge has a visibility flag, an
			/// intensity, a middle image repeated along the edge and two end images.
			/// </summary>
			[Description("Ombre du gauche")]
			private bool _LeftVisible = false;
			[Description("Intensité de l'ombre de gauche")]
			private int _LeftIntensity = 0;
			[Description("Image de l'ombre de gauche")]
			private Bitmap _LeftImage = null;
			[Description("Image de l'ombre de gauche en haut")]
			private Bitmap _LeftTopImage = null;
			[Description("Image de l'ombre de gauche en bas")]
			private Bitmap _LeftBottomImage = null;

			[Description("Ombre du haut")]
			private bool _TopVisible = false;
			[Description("Intensité de l'ombre du haut")]
			private int _TopIntensity = 0;
			[Description("Image de l'ombre du haut")]
			private Bitmap _TopImage = null;
			[Description("Image de l'ombre du haut à gauche")]
			private Bitmap _TopLeftImage = null;
			[Description("Image de l'ombre du haut à droite")]
			private Bitmap _TopRightImage = null;

			[Description("Ombre du droite")]
			private bool _RightVisible = false;
			[Description("Intensité de l'ombre de droite")]
			private int _RightIntensity = 0;
			[Description("Image de l'ombre de droite")]
			private Bitmap _RightImage = null;
			[Description("Image de l'ombre de droite en haut")]
			private Bitmap _RightTopImage = null;
			[Description("Image de l'ombre de droite en bas")]
			private Bitmap _RightBottomImage = null;

			/// <summary>
			/// Bottom is the only edge visible by default; the other three start hidden.
			/// </summary>
			[Description("Ombre du bas")]
			private bool _BottomVisible = true;
			[Description("Intensité de l'ombre du bas")]
			private int _BottomIntensity = 0;
			[Description("Image de l'ombre du bas")]
			private Bitmap _BottomImage = null;
			[Description("Image de l'ombre du haut à gauche")]
			private Bitmap _BottomLeftImage = null;
			[Description("Image de l'ombre du haut à droite")]
			private Bitmap _BottomRightImage = null;

            /// <summary>
            /// Initializes a new instance of the <see cref="ShadowProperties"/> class.
            /// </summary>
			public ShadowProperties()
			{
			}

			/// <summary>
			/// Plain stored values with no change notification. The owning control repaints only
			/// when something else invalidates it.
			/// </summary>
			public bool LeftVisible
			{
				get { return this._LeftVisible; }
				set { this._LeftVisible = value; }
			}
			public int LeftIntensity
			{
				get { return this._LeftIntensity; }
				set { this._LeftIntensity = value; }
			}
			public Bitmap LeftImage
			{
				get { return this._LeftImage; }
				set { this._LeftImage = value; }
			}
			public Bitmap LeftTopImage
			{
				get { return this._LeftTopImage; }
				set { this._LeftTopImage = value; }
			}
			public Bitmap LeftBottomImage
			{
				get { return this._LeftBottomImage; }
				set { this._LeftBottomImage = value; }
			}

			public bool TopVisible
			{
				get { return this._TopVisible; }
				set { this._TopVisible = value; }
			}
			/// <summary>
			/// Zero draws the top images unchanged. Any other value draws copies made by
			/// ImageHelper.AdjustBrightness.
			/// </summary>
			public int TopIntensity
			{
				get { return this._TopIntensity; }
				set { this._TopIntensity = value; }
			}
			public Bitmap TopImage
			{
				get { return this._TopImage; }
				set { this._TopImage = value; }
			}
			public Bitmap TopLeftImage
			{
				get { return this._TopLeftImage; }
				set { this._TopLeftImage = value; }
			}
			public Bitmap TopRightImage
			{
				get { return this._TopRightImage; }
				set { this._TopRightImage = value; }
			}

			public bool RightVisible
			{
				get { return this._RightVisible; }
				set { this._RightVisible = value; }
			}
			public int RightIntensity
			{
				get { return this._RightIntensity; }
				set { this._RightIntensity = value; }
			}
			public Bitmap RightImage
			{
				get { return this._RightImage; }
				set { this._RightImage = value; }
			}
			public Bitmap RightTopImage
			{
				get { return this._RightTopImage; }
				set { this._RightTopImage = value; }
			}
			public Bitmap RightBottomImage
			{
				get { return this._RightBottomImage; }
				set { this._RightBottomImage = value; }
			}

			public bool BottomVisible
			{
				get { return this._BottomVisible; }
				set { this._BottomVisible = value; }
			}
			public int BottomIntensity
			{
				get { return this._BottomIntensity; }
				set { this._BottomIntensity = value; }
			}

			/// <summary>
			/// Besides repeating along the bottom edge, this image sets the height of the bottom
			/// band fill.
			/// </summary>
			public Bitmap BottomImage
			{
				get { return this._BottomImage; }
				set { this._BottomImage = value; }
			}

			public Bitmap BottomLeftImage
			{
				get { return this._BottomLeftImage; }
				set { this._BottomLeftImage = value; }
			}

			public Bitmap BottomRightImage
			{
				get { return this._BottomRightImage; }
				set { this._BottomRightImage = value; }
			}
		}
	}
	#endregion
}
