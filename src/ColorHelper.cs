using System;
using System.Drawing;
using System.Globalization;

/// <summary>
/// Colours as they are kept in the database and the settings: the ARGB value as invariant
/// decimal text, so the alpha channel survives a round trip.
/// </summary>
public static class ColorHelper
{
	public static string ToText(Color color)
	{
		return color.ToArgb().ToString(CultureInfo.InvariantCulture);
	}

	/// <summary>
	/// Reads the text that ToText wrote; a colour name such as "Red" is read by name.
	/// </summary>
	public static Color FromText(string text)
	{
		int argb;
		if (int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out argb))
		{
			return Color.FromArgb(argb);
		}
		return Color.FromName(text);
	}
}
