/*
 * Holds image entries made of an id, a title and an image, plus an untyped collection of them
 * owned by a LabeledComboBox.
 */
using System.Drawing;
using System.Collections;
using System.Reflection;
using System.Data.OleDb;

public sealed class ImageEntryTypes
{
	// Nested Types
	public sealed class ImageEntry
	{
		// Fields
		private Image image;

		private int id;

		private string title;

		// Methods
		public ImageEntry(int id, string title, Image image)
		{
			// The -1 and empty defaults are overwritten at once by the arguments.
			this.id = -1;
			this.title = string.Empty;
			this.id = id;
			this.title = title;
			this.image = image;
		}
	}

	[DefaultMember("Item")]
	public sealed class ImageEntryCollection : CollectionBase
	{
		// Fields
		private LabeledComboBox owner;

		// Methods
		public ImageEntryCollection(LabeledComboBox owner)
		{
			this.owner = owner;
			return;
		}
	}
}
