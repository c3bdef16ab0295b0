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

		public bool pym()
		{
			return selected;
		}

		public Point pyf()
		{
			return location;
		}

		public Size pye()
		{
			return itemSize;
		}

		public Image pyl()
		{
			return image;
		}

		public Rectangle pyt()
		{
			return imageBounds;
		}

		public string ike()
		{
			return name;
		}

		public string ikf()
		{
			return caption;
		}

		public Rectangle pyg()
		{
			return captionBounds;
		}

		public Font pyh()
		{
			return captionFont;
		}

		public ContentAlignment pyi()
		{
			return captionAlignment;
		}

		public Color pyj()
		{
			return captionColor;
		}

		public Color pyn()
		{
			return captionHighlightColor;
		}

		public Color ikg()
		{
			return captionShadowColor;
		}

		public int pyk()
		{
			return captionShadowDepth;
		}

		public string pys()
		{
			return subCaption;
		}

		public Rectangle pyo()
		{
			return subCaptionBounds;
		}

		public Font pyp()
		{
			return subCaptionFont;
		}

		public ContentAlignment pyq()
		{
			return subCaptionAlignment;
		}

		public Color ikh()
		{
			return subCaptionColor;
		}

		public Color iki()
		{
			return subCaptionHighlightColor;
		}

		public Color ikj()
		{
			return subCaptionShadowColor;
		}

		public int pyr()
		{
			return subCaptionShadowDepth;
		}
	}

	[DefaultMember("Item")]
	public sealed class ChartItemCollection : CollectionBase
	{
		private GradientListControl owner;

		public ChartItemCollection(GradientListControl e)
		{
			owner = e;
		}

		public ChartItemStyle ikl(int index)
		{
			return (ChartItemStyle)List[index];
		}
	}
}
