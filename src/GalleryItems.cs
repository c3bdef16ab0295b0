using System.Collections;
using System.Reflection;
using System.Data.OleDb;
using System.Drawing;

public sealed class GalleryItems
{

	// Nested Types
	public sealed class GalleryItem
	{
		// Fields
		private string title;

		private string subtitle;

		private Image image;

		// Methods
		public GalleryItem()
		{
			// Empty defaults let the list skip drawing titles and subtitles that were never set.
			title = string.Empty;
			subtitle = string.Empty;
			return;
		}
	}

	[DefaultMember("Item")]
	public sealed class GalleryItemCollection : CollectionBase
	{
		// Fields
		private ImageListControl owner;

		// Methods
		public GalleryItemCollection(ImageListControl owner)
		{
			// Keeps the control that owns and displays these items.
			this.owner = owner;
		}
	}
}
