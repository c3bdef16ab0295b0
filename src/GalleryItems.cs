/*
 * Data model for the entries painted by ImageListControl. Each GalleryItem carries a title, a
 * subtitle and an image, and GalleryItemCollection keeps the items in order and invalidates its
 * owning control whenever one is added.
 */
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
			// Title and subtitle start empty, which the control skips when drawing; the image
			// starts null and is skipped too.
			title = string.Empty;
			subtitle = string.Empty;
			return;
		}

		public string GetTitle()
		{
			return title;
		}

		public void SetTitle(string value)
		{
			title = value;
		}

		public string GetSubtitle()
		{
			return subtitle;
		}

		public void SetSubtitle(string value)
		{
			subtitle = value;
		}

		public Image GetImage()
		{
			return image;
		}

		public void SetImage(Image value)
		{
			image = value;
		}
	}

	public sealed class GalleryItemCollection : CollectionBase
	{
		// Fields
		private ImageListControl owner;

		// Methods
		public GalleryItemCollection(ImageListControl owner)
		{
			this.owner = owner;
		}

		public GalleryItem this[int index]
		{
			get
			{
				return (GalleryItem)List[index];
			}
		}

		/// <summary>
		/// Adds the item at the end and repaints the owning list.
		/// </summary>
		public int Add(GalleryItem item)
		{
			int index = List.Add(item);
			owner.Invalidate();
			return index;
		}
	}
}
