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

public sealed partial class DualListPicker
{
		// The forms that hold the picker set these four values under the getters' names.
		public void EnabledColumn(string value)
		{
				SetEnabledColumn(value);
		}

		public void SelectedColumn(string value)
		{
				SetSelectedColumn(value);
		}

		public void SelectedXml(string value)
		{
				SetSelectedXml(value);
		}

		public void SourceXml(string value)
		{
				SetSourceXml(value);
		}
}
