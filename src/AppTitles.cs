/// <summary>
/// Titles shared by the windows and the documents the program prints.
/// </summary>
public sealed class AppTitles
{
	/// <summary>
	/// The main window's title, also written into printed documents.
	/// </summary>
	public static string WindowTitle
	{
		get { return AppInfo.GetProductTitle(); }
	}
}
