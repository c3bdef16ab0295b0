/*
 * String helpers that read values from arrays of lines through a temporary LineFile, map separator
 * choices to delimiters, and split names at a dot after removing two StringTable texts.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

public sealed class TextParser2
{
	// Nested Types
	public sealed class HelperGroup
	{
		public HelperGroup()
		{
		}

		/// <summary>
		/// The delimiter for a choice of the separator lists, which offer in order tab, semicolon,
		/// comma and space; any other text is itself the delimiter.
		/// </summary>
		public static string GetSeparator(string choice)
		{
			string[] choices = new string[] { StringTable.GetText(-399813023), StringTable.GetText(-399813004), StringTable.GetText(-399813056), StringTable.GetText(-399813037) };
			string[] delimiters = new string[] { "\t", ";", ",", " " };
			// Array.IndexOf compares with Equals, so choices match exactly and case-sensitively.
			int index = System.Array.IndexOf(choices, choice);
			return index > -1 ? delimiters[index] : choice;
		}

		// Nested Types
		public sealed class EmptyHelper
		{
			public EmptyHelper()
			{
			}
		}

		public sealed class EmptyHelperGroup
		{
			public EmptyHelperGroup()
			{
			}

			// Nested Types
			public sealed class EmptyNestedHelper
			{
				public EmptyNestedHelper()
				{
				}
			}
		}
	}

	// Methods
	public static string ExtractValueAfterMarker(string[] lines, string key)
	{
		string value = string.Empty;
		LineFile file = new LineFile();
		file.fis.AddRange(lines);
		value = file.GetValueOrEmpty(key);
		// The result starts six characters past the marker's position and drops the value's last
		// character. For a 12-character value with the marker at 0, start is 6 and characters 6 to
		// 10 are returned. With no marker, IndexOf gives -1 and start is 5. A start at or past the
		// end gives an empty string.
		int start = value.IndexOf(StringTable.GetText(-399793224)) + 6;
		value = start < value.Length ? value.Substring(start, value.Length - start - 1) : string.Empty;
		file.Dispose();
		return value;
	}

	public static string SelectValueByKey(string[] lines, string key)
	{
		string value = string.Empty;
		LineFile file = new LineFile();
		file.fis.AddRange(lines);
		value = file.GetValueOrEmpty(key);
		file.Dispose();
		return value;
	}

	public static string SelectValueByIndex(string[] lines, string key)
	{
		string value = string.Empty;
		LineFile file = new LineFile();
		file.fis.AddRange(lines);
		value = file.FindName(key);
		file.Dispose();
		return value;
	}

	public static string GetNameBeforeDot(string text)
	{
		string result = string.Empty;
		try
		{
			string cleaned = text.Replace(StringTable.GetText(-399832358), string.Empty).Replace(StringTable.GetText(-399817672), string.Empty);
			char[] separators = new char[1];
			separators[0] = '.';
			// Returns the part before the first dot, or the whole cleaned text when there is no
			// dot, so a.b gives a. Any exception, such as from a null text, yields an empty
			// string.
			result = cleaned.Split(separators)[0];
		}
		catch (Exception)
		{
		}
		return result;
	}

	public static string GetNameAfterDot(string text)
	{
		string result = string.Empty;
		try
		{
			// The second dot-separated part is taken only when the text contains a StringTable
			// marker, so a.b.c gives b. If the cleaned text then has no dot, index 1 throws and
			// the catch returns an empty string. Otherwise the whole cleaned text is returned.
			if (text.IndexOf(StringTable.GetText(-399803059)) != -1)
			{
				string cleaned = text.Replace(StringTable.GetText(-399832358), string.Empty).Replace(StringTable.GetText(-399817672), string.Empty);
				char[] separators = new char[1];
				separators[0] = '.';
				result = cleaned.Split(separators)[1];
			}
			else
			{
				result = text.Replace(StringTable.GetText(-399832358), string.Empty).Replace(StringTable.GetText(-399817672), string.Empty);
			}
		}
		catch (Exception)
		{
		}
		return result;
	}
}
