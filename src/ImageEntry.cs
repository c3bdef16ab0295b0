using System.Drawing;

/// <summary>
/// Pairs a lookup key with its bitmap. Neither value is validated.
/// </summary>
public sealed class ImageEntry
{
	private Bitmap bitmap;
	private string key;
	public ImageEntry()
	{
	}

	public Bitmap GetBitmap()
	{
		return this.bitmap;
	}

	public void SetBitmap(Bitmap value)
	{
		this.bitmap = value;
	}

	public string GetKey()
	{
		return this.key;
	}

	public void SetKey(string value)
	{
		this.key = value;
	}
}
