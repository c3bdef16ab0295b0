using System.Collections;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

public sealed class ChartItems
{
	public sealed class ChartItemStyle
	{
		private Image image;

		private bool selected;

		private string name;

		private Size itemSize;

		private Point location;

		private string caption;

		private Rectangle captionBounds;

		private Font captionFont;

		private ContentAlignment captionAlignment;

		private Color captionColor;

		private Color captionHighlightColor;

		private Color captionShadowColor;

		private int captionShadowDepth;

		private string subCaption;

		private Rectangle subCaptionBounds;

		private Font subCaptionFont;

		private ContentAlignment subCaptionAlignment;

		private Color subCaptionColor;

		private Color subCaptionHighlightColor;

		private Color subCaptionShadowColor;

		private int subCaptionShadowDepth;

		private Rectangle imageBounds;

		public ChartItemStyle()
		{
			name = string.Empty;
			itemSize = new Size(100, 90);
			location = new Point(0, 0);
			caption = string.Empty;
			captionBounds = new Rectangle(5, 55, 100, 24);
			captionFont = new Font(StringTable.GetText(-399803699), 8f, FontStyle.Bold);
			captionAlignment = ContentAlignment.MiddleLeft;
			captionColor = Color.Black;
			captionHighlightColor = Color.SteelBlue;
			captionShadowColor = Color.FromArgb(40, 0, 0, 0);
			captionShadowDepth = 1;
			subCaption = string.Empty;
			subCaptionBounds = new Rectangle(5, 70, 100, 24);
			subCaptionFont = new Font(StringTable.GetText(-399803699), 8f, FontStyle.Bold);
			subCaptionAlignment = ContentAlignment.MiddleLeft;
			subCaptionColor = Color.Black;
			subCaptionHighlightColor = Color.SteelBlue;
			subCaptionShadowColor = Color.FromArgb(40, 0, 0, 0);
			subCaptionShadowDepth = 1;
			imageBounds = new Rectangle(26, 3, 48, 48);
		}

		public bool IsSelected()
		{
			return selected;
		}

		public Point GetLocation()
		{
			return location;
		}

		public Size GetItemSize()
		{
			return itemSize;
		}

		public Image GetImage()
		{
			return image;
		}

		public Rectangle GetImageBounds()
		{
			return imageBounds;
		}

		public string GetName()
		{
			return name;
		}

		public string GetCaption()
		{
			return caption;
		}

		public Rectangle GetCaptionBounds()
		{
			return captionBounds;
		}

		public Font GetCaptionFont()
		{
			return captionFont;
		}

		public ContentAlignment GetCaptionAlignment()
		{
			return captionAlignment;
		}

		public Color GetCaptionColor()
		{
			return captionColor;
		}

		public Color GetCaptionHighlightColor()
		{
			return captionHighlightColor;
		}

		public Color GetCaptionShadowColor()
		{
			return captionShadowColor;
		}

		public int GetCaptionShadowDepth()
		{
			return captionShadowDepth;
		}

		public string GetSubCaption()
		{
			return subCaption;
		}

		public Rectangle GetSubCaptionBounds()
		{
			return subCaptionBounds;
		}

		public Font GetSubCaptionFont()
		{
			return subCaptionFont;
		}

		public ContentAlignment GetSubCaptionAlignment()
		{
			return subCaptionAlignment;
		}

		public Color GetSubCaptionColor()
		{
			return subCaptionColor;
		}

		public Color GetSubCaptionHighlightColor()
		{
			return subCaptionHighlightColor;
		}

		public Color GetSubCaptionShadowColor()
		{
			return subCaptionShadowColor;
		}

		public int GetSubCaptionShadowDepth()
		{
			return subCaptionShadowDepth;
		}
	}

	[DefaultMember("Item")]
	public sealed class ChartItemCollection : CollectionBase
	{
		private GradientListControl owner;

		public ChartItemCollection(GradientListControl owner)
		{
			this.owner = owner;
		}

		public ChartItemStyle GetItem(int index)
		{
			return (ChartItemStyle)List[index];
		}
	}
}
