/// <summary>
/// Holds the marker that the record editor sets once it has created its data tables for the
/// session.
/// </summary>
public static class SessionMarkerManager
{
	public static string Marker = string.Empty;

	public static void SetMarker(string marker)
	{
		Marker = marker;
	}
}
