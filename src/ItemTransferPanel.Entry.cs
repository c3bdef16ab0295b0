public sealed partial class ItemTransferPanel
{
	public sealed partial class ListEntry
	{
		// jvd: the key, jve: the caption, jvf: the option (the names the panel calls them by).
		public string jvd()
		{
			return this.key;
		}

		public string jve()
		{
			return this.text;
		}

		public string jvf()
		{
			return this.option;
		}
	}
}
