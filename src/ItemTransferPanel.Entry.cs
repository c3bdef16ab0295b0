public sealed partial class ItemTransferPanel
{
	public sealed partial class ListEntry
	{
		public string GetKey()
		{
			return this.key;
		}

		public string GetText()
		{
			return this.text;
		}

		public string GetOption()
		{
			return this.option;
		}
	}
}
