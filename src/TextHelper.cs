using System.Security;

/// <summary>
/// Escapes text for the element values of the rules XML that ItemEditorPanel writes, and turns it
/// back when the rules are read.
/// </summary>
public static class TextHelper
{
	public static string Escape(string text)
	{
		return SecurityElement.Escape(text);
	}

	public static string Unescape(string text)
	{
		return text.Replace("&lt;", "<").Replace("&gt;", ">").Replace("&quot;", "\"").Replace("&apos;", "'").Replace("&amp;", "&");
	}
}
