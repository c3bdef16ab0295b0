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
		public void EnabledColumn(string e)
		{
				SetEnabledColumn(e);
		}

		public void SelectedColumn(string e)
		{
				SetSelectedColumn(e);
		}

		public void SelectedXml(string e)
		{
				SetSelectedXml(e);
		}

		public void SourceXml(string e)
		{
				SetSourceXml(e);
		}
}
