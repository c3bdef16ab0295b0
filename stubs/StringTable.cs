// Stand-in for the program's hidden string table. The encoded strings are not part of
// these sources and are not decoded here: GetText returns the key itself as invariant
// decimal text, so every key gives a distinct text and nothing is revealed.
using System.Globalization;

internal static class StringTable
{
	public static string GetText(int id)
	{
		return id.ToString(CultureInfo.InvariantCulture);
	}
}
