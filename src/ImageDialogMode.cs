/// <summary>
/// How ImagePickerDialog.PickImage opens the scan form: to view a picture (no scan button) or to
/// insert one (no open button).
/// </summary>
public enum ImageDialogMode
{
	View,
	Insert
}
