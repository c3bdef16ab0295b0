/*
 * Owner-drawn combo box that paints each item with an optional icon from its ImageList, plus a
 * placeholder when no item is shown. OnDrawItem picks colours from the item state and ReadOnly,
 * draws the icon for ImageComboItem entries whose image index isn't -1, then hands the text to
 * TextPainter. With index -1 it paints NoSelectionText in NoSelectionTextColor instead.
 */
namespace MiscCtrl
{
	using System.Drawing;
	using System.Windows.Forms;

	[ToolboxBitmap(typeof(ComboBox))]
	public class ModComboBox : ComboBox
	{
		private ImageList _ImageList = null;
		private bool _ReadOnly = false;
		private string _NoSelectionText = "(Aucune sélection)";
		/// <summary>
		/// Alpha 80 of 255 makes the placeholder a faint black over the control's background.
		/// </summary>
		private System.Drawing.Color _NoSelectionTextColor = System.Drawing.Color.FromArgb(80, 0, 0, 0);
        /**
        * Constructor.
        */
		public ModComboBox()
		{
            this.InitializeComponent();
		}

		public ImageList ImageList
		{
			get
			{ 
				return this._ImageList;
			}

			set
			{ 
				this._ImageList = value;
			}
		}

		public bool ReadOnly
		{
			get
			{ 
				return this._ReadOnly;
			}

			set
			{ 
				this._ReadOnly = value;
			}
		}
		
		public string NoSelectionText
		{
			get
			{ 
				return this._NoSelectionText;
			}

			set
			{ 
				this._NoSelectionText = value;
			}
		}
		
		public System.Drawing.Color NoSelectionTextColor
		{
			get
			{ 
				return this._NoSelectionTextColor;
			}

			set
			{ 
				this._NoSelectionTextColor = value;
			}
		}

        void InitializeComponent()
        {
        }

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			if (e.Index != -1)
			{
				var backcolor = this.BackColor;
				var forecolor = Color.Black;

				// Selected rows in the drop-down list are highlighted, but the edit area keeps the
				// normal background when it shows the selected item.
				if ((e.State & DrawItemState.Selected) != 0 && (e.State & DrawItemState.ComboBoxEdit) == 0)
				{
					backcolor = SystemColors.Highlight;
					forecolor = SystemColors.HighlightText;
				}

				// ReadOnly replaces only the background, so a selected row keeps HighlightText as
				// its text colour.
				if (this.ReadOnly)
				{
					backcolor = Color.WhiteSmoke;
				}

				e.Graphics.FillRectangle(new SolidBrush(backcolor), e.Bounds);

				Image img = null;

				// Image
				if (this.Items[e.Index].GetType().ToString().IndexOf("ImageComboItem") != -1 && ((ImageComboItem)this.Items[e.Index]).GetImageIndex() != -1)
				{
					// Items are recognised by their type name containing ImageComboItem. The icon
					// is a square as tall as the row, inset 2 pixels from the left.
					img = this._ImageList.Images[((ImageComboItem)this.Items[e.Index]).GetImageIndex()];
					Rectangle rect = new Rectangle(e.Bounds.Left + 2, e.Bounds.Top, e.Bounds.Height, e.Bounds.Height);
					e.Graphics.DrawImage(img, rect);
				}

				// Text
				Rectangle rect2 = e.Bounds;
				if (img != null)
				{
					// The text rectangle moves right by the image's width plus 2 and keeps the
					// full row width.
					rect2 = new Rectangle(e.Bounds.Left + img.Width + 2, e.Bounds.Top, e.Bounds.Width, e.Bounds.Height);
				}

				string text = string.Empty;
				if (this.Items[e.Index].GetType().ToString().IndexOf("ImageComboItem") != -1)
				{
					text = ((ImageComboItem)this.Items[e.Index]).GetText();
				}
				else
				{
					text = this.Items[e.Index].ToString();
				}

                // An 8-point font is drawn at 8.5 points and any other size is kept, so 9 stays 9.
                // The shadow colour is fully transparent and the shadow width is 0.
                TextPainter.DrawText(e.Graphics, text, new Font(e.Font.Name, e.Font.Size + (e.Font.Size == 8 ? 0.5F : 0.0f), e.Font.Style), forecolor, Color.FromArgb(0, 0, 0, 0), 0, rect2, ContentAlignment.TopLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
			}
			else
			{
				e.Graphics.FillRectangle(new SolidBrush(this.BackColor), e.Bounds);

                TextPainter.DrawText(e.Graphics, this.NoSelectionText, new Font(e.Font.Name, e.Font.Size + (e.Font.Size == 8 ? 0.5F : 0.0f), FontStyle.Regular), this.NoSelectionTextColor, Color.FromArgb(0, 0, 0, 0), 0, e.Bounds, ContentAlignment.TopLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
			}
		}
	}
}
