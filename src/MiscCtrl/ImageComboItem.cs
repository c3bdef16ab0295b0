namespace MiscCtrl
{
	/// <summary>
	/// An item of ModComboBox drawn with the image of the combo's ImageList at its index (-1:
	/// no image) before its text.
	/// </summary>
	public class ImageComboItem
	{
		private string _Text;
		private int _ImageIndex;

		public ImageComboItem(string text, int imageIndex)
		{
			this._Text = text;
			this._ImageIndex = imageIndex;
		}

		public string GetText()
		{
			return this._Text;
		}

		public int GetImageIndex()
		{
			return this._ImageIndex;
		}

		public override string ToString()
		{
			return this._Text;
		}
	}
}
