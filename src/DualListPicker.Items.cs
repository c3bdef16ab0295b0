public sealed partial class DualListPicker
{
		public sealed partial class PickerItem
		{
				public string GetKey()
				{
						return this.key;
				}

				public string GetText()
				{
						return this.text;
				}
		}

		public sealed partial class SettingRecord
		{
				public string GetEdition()
				{
						return this.edition;
				}
		}
}
