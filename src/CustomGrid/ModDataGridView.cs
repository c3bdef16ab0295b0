/*
 * A DataGridView subclass that takes over cell painting according to a layout mode and draws a
 * shadow over the finished grid. In Normal mode, data cells get their background from
 * AppOptions.PaintCellBackground and their text from DrawCellText, while headers are left to the
 * base grid. In Note mode, AppOptions paints both cells and headers, then DrawCellText adds the
 * text. Shadow mode has no painting case here. OnPaint lets the base grid paint first and then
 * calls AppOptions.PaintGridShadow. The shadow flag, ShadowProperties and margin are held here
 * behind Get/Set pairs. Only the flag is passed on by the shown code, into PaintCellBackground.
 */
namespace CustomGrid
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;

	[ToolboxBitmap(typeof(DataGridView))]
	public sealed partial class ModDataGridView : DataGridView
	{
		/// <summary>
		/// How the grid paints its cells and headers (see SetPaintMode).
		/// </summary>
		public enum GridLayoutMode
		{
			Normal,
			Note,
			/// <summary>
			/// No case in OnCellPainting handles this value, so in Shadow mode the base grid paints
			/// every cell.
			/// </summary>
			Shadow
		}

		/// <summary>
		/// Defaults to Normal, the first enum value, until SetPaintMode is called.
		/// </summary>
		private GridLayoutMode paintMode;

		private CompositingQuality compositingQuality;

		/// <summary>
		/// Passed to AppOptions.PaintCellBackground for each data cell painted in Normal mode.
		/// </summary>
		private bool shadowEnabled = true;

		/// <summary>
		/// A fresh instance has only the bottom side visible, every intensity at 0 and every image
		/// null.
		/// </summary>
		private ShadowProperties shadowProperties = new ShadowProperties();

		private Padding shadowMargin = new Padding(0, 0, 0, 0);

		public Color normalCellColor = Color.White;

		public Color normalCellBorderColor = DrawingHelper.AdjustColorChannels(Color.Gainsboro, 20);

		public Color selectedCellColor = Color.White;

		public Color selectedCellBorderColor = DrawingHelper.AdjustColorChannels(Color.Gainsboro, 20);

		public Color alternateRowColor = Color.FromArgb(226, 241, 255);

		public Color selectionColor = Color.FromArgb(157, 206, 255);

		/// <summary>
		/// DrawCellText picks one of these three text colours for each data row.
		/// </summary>
		private Color textColor = Color.Black;

		private Color alternateTextColor = Color.Black;

		private Color selectedTextColor = Color.Black;

		/// <summary>
		/// This hint and the trimming below are passed unchanged to every TextPainter.DrawText
		/// call.
		/// </summary>
		private System.Drawing.Text.TextRenderingHint textRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

		private StringTrimming stringTrimming = StringTrimming.EllipsisCharacter;

		/// <summary>
		/// Applied only to data cells in Normal mode. Note mode always forces None.
		/// </summary>
		private System.Drawing.Drawing2D.SmoothingMode smoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;

		/// <summary>
		/// User painting and double buffering are switched on so the overrides below draw without
		/// flicker. The grid is set up as read-only, single full-row selection, with no row headers
		/// and no cell borders. Layout is suspended so all these changes cost one layout pass.
		/// </summary>
		public ModDataGridView()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			SetStyle(ControlStyles.DoubleBuffer, true);
			SetStyle(ControlStyles.ResizeRedraw, true);
			SetStyle(ControlStyles.Selectable, true);
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			SetStyle(ControlStyles.UserPaint, true);
			SuspendLayout();
			Name = StringTable.GetText(-399787020);
			AllowUserToAddRows = false;
			AllowUserToDeleteRows = false;
			AllowUserToResizeColumns = false;
			AllowUserToResizeRows = false;
			BackgroundColor = Color.White;
			base.CausesValidation = false;
			CellBorderStyle = DataGridViewCellBorderStyle.None;
			ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
			ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
			ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			GridColor = Color.WhiteSmoke;
			base.Location = new Point(0, 0);
			MultiSelect = false;
			Name = StringTable.GetText(-399809806);
			ReadOnly = true;
			RowHeadersVisible = false;
			RowHeadersWidth = 20;
			RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			base.Size = new Size(851, 284);
			ResumeLayout(false);
		}

		public GridLayoutMode GetPaintMode()
		{
			return paintMode;
		}

		/// <summary>
		/// Only Note has extra setup: a grey background, 30-pixel header and template row heights,
		/// and header visual styles turned off so the custom header painting shows. Changing back
		/// to Normal does not undo any of these settings.
		/// </summary>
		public void SetPaintMode(GridLayoutMode value)
		{
			paintMode = value;
			if (paintMode == GridLayoutMode.Note)
			{
				BackgroundColor = Color.FromArgb(240, 240, 240);
				ColumnHeadersHeight = 30;
				// RowTemplate applies to rows created after this call, so existing rows keep their
				// height.
				RowTemplate.Height = 30;
				EnableHeadersVisualStyles = false;
				ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			}
		}

		public bool GetShadowEnabled()
		{
			return shadowEnabled;
		}

		public void SetShadowEnabled(bool value)
		{
			shadowEnabled = value;
		}

		public ShadowProperties GetShadowProperties()
		{
			return shadowProperties;
		}

		/// <summary>
		/// The grid keeps the caller's instance, so later changes made through that reference are
		/// seen here.
		/// </summary>
		public void SetShadowProperties(ShadowProperties value)
		{
			shadowProperties = value;
		}

		public Padding GetShadowMargin()
		{
			return shadowMargin;
		}

		public void SetShadowMargin(Padding value)
		{
			shadowMargin = value;
		}

		/// <summary>
		/// Turns the cell value into text, picks a colour and font, and draws the text inset within
		/// the cell. Null and DBNull give empty text. Data rows use the cell's alignment. The
		/// header row is drawn only in Note mode, centred and in black.
		/// </summary>
		private void DrawCellText(DataGridViewCellPaintingEventArgs e)
		{
			string text = string.Empty;
			if (e.Value != DBNull.Value && e.Value != null)
			{
				text = e.Value.ToString();
				// Exact type checks: only these seven types honour CellStyle.Format. Types such as
				// byte or uint fall back to plain ToString. For example, an int 1234 with Format
				// "N0" gives "1,234" under an en-US culture.
				if (e.Value.GetType() == typeof(short))
				{
					text = Convert.ToInt16(e.Value).ToString(e.CellStyle.Format);
				}
				if (e.Value.GetType() == typeof(int))
				{
					text = Convert.ToInt32(e.Value).ToString(e.CellStyle.Format);
				}
				if (e.Value.GetType() == typeof(long))
				{
					text = Convert.ToInt64(e.Value).ToString(e.CellStyle.Format);
				}
				if (e.Value.GetType() == typeof(decimal))
				{
					text = Convert.ToDecimal(e.Value).ToString(e.CellStyle.Format);
				}
				if (e.Value.GetType() == typeof(double))
				{
					text = Convert.ToDouble(e.Value).ToString(e.CellStyle.Format);
				}
				if (e.Value.GetType() == typeof(float))
				{
					text = Convert.ToSingle(e.Value).ToString(e.CellStyle.Format);
				}
				if (e.Value.GetType() == typeof(DateTime))
				{
					text = Convert.ToDateTime(e.Value).ToString(e.CellStyle.Format);
				}
			}

			Color color = textColor;
			// With no selected row, every row uses textColor, odd rows included. If row 2 is
			// selected, row 2 gets selectedTextColor, row 3 gets alternateTextColor and row 4 gets
			// textColor.
			if (SelectedRows.Count != 0)
			{
				if (e.RowIndex == SelectedRows[0].Index)
				{
					color = selectedTextColor;
				}
				else if (e.RowIndex % 2 != 0)
				{
					color = alternateTextColor;
				}
			}

			// An 8-point font is drawn at 8.5 points and every other size is kept, so the default
			// 8pt grid text comes out slightly larger. The Font built for each cell paint is
			// disposed once the text is drawn.
			Font font = new Font(e.CellStyle.Font.Name, e.CellStyle.Font.Size + ((e.CellStyle.Font.Size == 8f) ? 0.5f : 0f), e.CellStyle.Font.Style);
			// The text rectangle is inset 2 pixels at the top and bottom and 2 on the right. A
			// cell at (0,0) sized 100x22 gives the rectangle (0,2,98,18).
			if (e.RowIndex >= 0)
			{
				TextPainter.DrawText(e.Graphics, text, font, color, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(e.CellBounds.Left, e.CellBounds.Top + 2, e.CellBounds.Width - 2, e.CellBounds.Height - 4), AlignmentConverter.ToContentAlignment(e.CellStyle.Alignment), textRenderingHint, stringTrimming);
				font.Dispose();
				return;
			}

			// Reached only for header cells (RowIndex below 0). Normal mode draws no header text
			// here, leaving the font simply disposed.
			switch (GetPaintMode())
			{
			case GridLayoutMode.Normal:
				break;
			case GridLayoutMode.Note:
				TextPainter.DrawText(e.Graphics, text, font, Color.Black, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(e.CellBounds.Left, e.CellBounds.Top + 2, e.CellBounds.Width - 2, e.CellBounds.Height - 4), ContentAlignment.MiddleCenter, textRenderingHint, stringTrimming);
				break;
			default:
				break;
			}
			font.Dispose();
		}

		/// <summary>
		/// Does nothing while the grid is hidden. Setting Handled to true stops the default content
		/// painting for the cell. base.OnCellPainting still runs last, so CellPainting subscribers
		/// are raised and see Handled already set.
		/// </summary>
		protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
		{
			if (base.Visible)
			{
				switch (GetPaintMode())
				{
				case GridLayoutMode.Normal:
					// Column headers (RowIndex -1) are not handled here, so the base grid paints
					// them in Normal mode.
					if (e.RowIndex >= 0)
					{
						e.Handled = false;
						e.Graphics.SmoothingMode = smoothingMode;
						AppOptions.PaintCellBackground(e, this, GetShadowEnabled());
						DrawCellText(e);
						e.Handled = true;
					}
					break;
				// Unlike Normal mode, Note mode handles header cells as well: PaintNoteHeader
				// paints them and DrawCellText adds the centred caption.
				case GridLayoutMode.Note:
					e.Handled = false;
					e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
					if (e.RowIndex >= 0)
					{
						AppOptions.PaintNoteCell(e, this);
					}
					else
					{
						AppOptions.PaintNoteHeader(e, this);
					}

					DrawCellText(e);
					e.Handled = true;
					break;
				}
			}
			base.OnCellPainting(e);
		}

		/// <summary>
		/// The base paint comes first, so the shadow is drawn on top of the finished cells. The
		/// last SmoothingMode assignment, HighQuality, is the one in effect when PaintGridShadow
		/// runs.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			SuspendLayout();
			e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
			e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
			AppOptions.PaintGridShadow(e.Graphics, this);
			ResumeLayout(true);
		}

		/// <summary>
		/// ResumeLayout(true) carries out any pending layout after each row finishes painting.
		/// </summary>
		protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
		{
			base.OnRowPostPaint(e);
			SuspendLayout();
			ResumeLayout(true);
		}

		/// <summary>
		/// Holds per-side shadow settings: visibility, intensity, a main image and two corner
		/// images for each of left, top, right and bottom. ExpandableObjectConverter lets a
		/// property grid expand the object into these members.
		/// </summary>
		[Serializable]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public sealed class ShadowProperties
		{
			[Description("Ombre du gauche")]
			private bool _LeftVisible;

			[Description("Intensité de l'ombre de gauche")]
			private int _LeftIntensity;

			[Description("Image de l'ombre de gauche")]
			private Bitmap _LeftImage;

			[Description("Image de l'ombre de gauche en haut")]
			private Bitmap _LeftTopImage;

			[Description("Image de l'ombre de gauche en bas")]
			private Bitmap _LeftBottomImage;

			[Description("Ombre du haut")]
			private bool _TopVisible;

			[Description("Intensité de l'ombre du haut")]
			private int _TopIntensity;

			[Description("Image de l'ombre du haut")]
			private Bitmap _TopImage;

			[Description("Image de l'ombre du haut à gauche")]
			private Bitmap _TopLeftImage;

			[Description("Image de l'ombre du haut à droite")]
			private Bitmap _TopRightImage;

			[Description("Ombre du droite")]
			private bool _RightVisible;

			[Description("Intensité de l'ombre de droite")]
			private int _RightIntensity;

			[Description("Image de l'ombre de droite")]
			private Bitmap _RightImage;

			[Description("Image de l'ombre de droite en haut")]
			private Bitmap _RightTopImage;

			[Description("Image de l'ombre de droite en bas")]
			private Bitmap _RightBottomImage;

			[Description("Ombre du bas")]
			private bool _BottomVisible = true;

			[Description("Intensité de l'ombre du bas")]
			private int _BottomIntensity;

			[Description("Image de l'ombre du bas")]
			private Bitmap _BottomImage;

			[Description("Image de l'ombre du haut à gauche")]
			private Bitmap _BottomLeftImage;

			[Description("Image de l'ombre du haut à droite")]
			private Bitmap _BottomRightImage;

			public bool GetLeftVisible()
			{
				return _LeftVisible;
			}

			public void SetLeftVisible(bool value)
			{
				_LeftVisible = value;
			}

			public int GetLeftIntensity()
			{
				return _LeftIntensity;
			}

			public void SetLeftIntensity(int value)
			{
				_LeftIntensity = value;
			}

			public Bitmap GetLeftImage()
			{
				return _LeftImage;
			}

			public void SetLeftImage(Bitmap value)
			{
				_LeftImage = value;
			}

			public Bitmap GetLeftTopImage()
			{
				return _LeftTopImage;
			}

			public void SetLeftTopImage(Bitmap value)
			{
				_LeftTopImage = value;
			}

			public Bitmap GetLeftBottomImage()
			{
				return _LeftBottomImage;
			}

			public void SetLeftBottomImage(Bitmap value)
			{
				_LeftBottomImage = value;
			}

			public bool GetTopVisible()
			{
				return _TopVisible;
			}

			public void SetTopVisible(bool value)
			{
				_TopVisible = value;
			}

			public int GetTopIntensity()
			{
				return _TopIntensity;
			}

			public void SetTopIntensity(int value)
			{
				_TopIntensity = value;
			}

			public Bitmap GetTopImage()
			{
				return _TopImage;
			}

			public void SetTopImage(Bitmap value)
			{
				_TopImage = value;
			}

			public Bitmap GetTopLeftImage()
			{
				return _TopLeftImage;
			}

			public void SetTopLeftImage(Bitmap value)
			{
				_TopLeftImage = value;
			}

			public Bitmap GetTopRightImage()
			{
				return _TopRightImage;
			}

			public void SetTopRightImage(Bitmap value)
			{
				_TopRightImage = value;
			}

			public bool GetRightVisible()
			{
				return _RightVisible;
			}

			public void SetRightVisible(bool value)
			{
				_RightVisible = value;
			}

			public int GetRightIntensity()
			{
				return _RightIntensity;
			}

			public void SetRightIntensity(int value)
			{
				_RightIntensity = value;
			}

			public Bitmap GetRightImage()
			{
				return _RightImage;
			}

			public void SetRightImage(Bitmap value)
			{
				_RightImage = value;
			}

			public Bitmap GetRightTopImage()
			{
				return _RightTopImage;
			}

			public void SetRightTopImage(Bitmap value)
			{
				_RightTopImage = value;
			}

			public Bitmap GetRightBottomImage()
			{
				return _RightBottomImage;
			}

			public void SetRightBottomImage(Bitmap value)
			{
				_RightBottomImage = value;
			}

			public bool GetBottomVisible()
			{
				return _BottomVisible;
			}

			public void SetBottomVisible(bool value)
			{
				_BottomVisible = value;
			}

			public int GetBottomIntensity()
			{
				return _BottomIntensity;
			}

			public void SetBottomIntensity(int value)
			{
				_BottomIntensity = value;
			}

			public Bitmap GetBottomImage()
			{
				return _BottomImage;
			}

			public void SetBottomImage(Bitmap value)
			{
				_BottomImage = value;
			}

			public Bitmap GetBottomLeftImage()
			{
				return _BottomLeftImage;
			}

			public void SetBottomLeftImage(Bitmap value)
			{
				_BottomLeftImage = value;
			}

			public Bitmap GetBottomRightImage()
			{
				return _BottomRightImage;
			}

			public void SetBottomRightImage(Bitmap value)
			{
				_BottomRightImage = value;
			}

			// The names the designers of ItemGridControl and AttachmentPanel set the sides by:
			// Size is the intensity, Enabled the visibility.

			public void SetLeftSize(int value)
			{
				SetLeftIntensity(value);
			}

			public void SetLeftEnabled(bool value)
			{
				SetLeftVisible(value);
			}

			public void SetTopSize(int value)
			{
				SetTopIntensity(value);
			}

			public void SetTopEnabled(bool value)
			{
				SetTopVisible(value);
			}

			public void SetRightSize(int value)
			{
				SetRightIntensity(value);
			}

			public void SetRightEnabled(bool value)
			{
				SetRightVisible(value);
			}

			public void SetBottomSize(int value)
			{
				SetBottomIntensity(value);
			}

			public void SetBottomEnabled(bool value)
			{
				// These aliases only write. Values are read back through the matching
				// GetXxxVisible and GetXxxIntensity methods.
				SetBottomVisible(value);
			}




















		}
	}
}
