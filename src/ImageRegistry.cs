using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;

[ToolboxBitmap(typeof(ImageList))]
public sealed class ImageRegistry : Component
{
	private List<ImageEntry> images;
    public ImageRegistry()
	{
		// This guarantees the list is never null after construction, so the lookups can call Count
		// without a null check.
		if (this.GetImages() == null)
		{
			this.SetImages(new List<ImageEntry>());
		}
	}

	public List<ImageEntry> GetImages()
	{
		return this.images;
	}

	public void SetImages(List<ImageEntry> value)
	{
		this.images = value;
	}

	/// <summary>
	/// Returns the bitmap of the first entry whose key matches with ordinal string equality.
	/// Returns null when no entry matches.
	/// </summary>
	public Image GetImage(string key)
	{
		Image result = null;
		if (this.GetImages().Count > 0)
		{
			for (int i = 0; i < this.GetImages().Count; i++)
			{
				if (this.GetImages()[i].GetKey() == key)
				{
					result = this.GetImages()[i].GetBitmap();
					break;
				}
			}
		}
		return result;
	}

	public bool ContainsImage(string key)
	{
		bool found = false;
		if (this.GetImages().Count > 0)
		{
			for (int i = 0; i < this.GetImages().Count; i++)
			{
				if (this.GetImages()[i].GetKey() == key)
				{
					found = true;
					break;
				}
			}
		}
		return found;
	}
}
