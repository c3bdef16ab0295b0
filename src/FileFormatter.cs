/*
 * Turns stored values into display text according to a per-key setting read from a file.
 * ReadFileSetting loads the whole file and looks the key up. ResolveFormatPattern and FormatValue
 * then run the same ordered substring tests on the upper-cased setting, one picking a format
 * pattern and the other converting the value to the matching type and applying that pattern.
 * FormatByKind reads a field by id from a source chosen by content kind.
 */
using System;
using System.IO;

public sealed class FileFormatter
{
	public FileFormatter()
	{
	}

	public static string FormatByKind(int id, ContentKind kind)
	{
		string result = string.Empty;
		// Chart picks the first lookup string and every other kind the second; the field value is
		// returned through ToString.
		result = DatabaseHelper.SqlHelpers.ReadField((kind == ContentKind.Chart) ? StringTable.GetText(-399819222) : StringTable.GetText(-399819193), StringTable.GetText(-399814215), id).ToString();
		return result;
	}

	public static string ReadFileSetting(string path, string key)
	{
		return DataSetHelper.LookupValue(File.ReadAllText(path), StringTable.GetText(-399805287), StringTable.GetText(-399780207), key);
	}

	public static string ResolveFormatPattern(string path, string key)
	{
		string pattern = string.Empty;
		// Tests run in order and the first match wins; a setting matching none keeps the empty
		// pattern.
		string setting = FileFormatter.ReadFileSetting(path, key);
		if (setting.ToUpper().IndexOf(StringTable.GetText(-399788481)) != -1 || setting.ToUpper().IndexOf(StringTable.GetText(-399788494)) != -1)
		{
			pattern = string.Empty;
		}
		else
		{
			if (setting.ToUpper().IndexOf(StringTable.GetText(-399788537)) != -1 || setting.ToUpper().IndexOf(StringTable.GetText(-399788523)) != -1)
			{
				pattern = StringTable.GetText(-399804234);
			}
			else
			{
				if (setting.ToUpper().IndexOf(StringTable.GetText(-399788049)) != -1 || setting.ToUpper().IndexOf(StringTable.GetText(-399788036)) != -1)
				{
					pattern = StringTable.GetText(-399803441);
				}
				else
				{
					if (setting.ToUpper().IndexOf(StringTable.GetText(-399788047)) != -1 || setting.ToUpper().IndexOf(StringTable.GetText(-399788091)) != -1)
					{
						pattern = StringTable.GetText(-399806388);
					}
					else
					{
						if (setting.ToUpper().IndexOf(StringTable.GetText(-399788069)) != -1)
						{
							pattern = AppConstants.ConstantsHolder.GetAmountFormat();
						}
						else
						{
							if (setting.ToUpper().IndexOf(StringTable.GetText(-399788120)) != -1 || setting.ToUpper().IndexOf(StringTable.GetText(-399788098)) != -1)
							{
								pattern = string.Empty;
							}
						}
					}
				}
			}
		}
		return pattern;
	}

	public static string FormatValue(string path, object value, string key)
	{
		string result = string.Empty;
		string pattern = FileFormatter.ResolveFormatPattern(path, key);
		// The file is read a second time here; the branch order must match ResolveFormatPattern so
		// each conversion gets its own pattern.
		string setting = FileFormatter.ReadFileSetting(path, key);
		if (setting.ToUpper().IndexOf(StringTable.GetText(-399788481)) != -1 || setting.ToUpper().IndexOf(StringTable.GetText(-399788494)) != -1)
		{
			// This first branch returns the value unformatted, whereas a setting matching no test
			// returns an empty string.
			result = value.ToString();
		}
		else
		{
			if (setting.ToUpper().IndexOf(StringTable.GetText(-399788537)) != -1 || setting.ToUpper().IndexOf(StringTable.GetText(-399788523)) != -1)
			{
				result = Convert.ToInt32(value).ToString(pattern);
			}
			else
			{
				if (setting.ToUpper().IndexOf(StringTable.GetText(-399788049)) != -1 || setting.ToUpper().IndexOf(StringTable.GetText(-399788036)) != -1)
				{
					result = Convert.ToDateTime(value).ToString(pattern);
				}
				else
				{
					if (setting.ToUpper().IndexOf(StringTable.GetText(-399788047)) != -1 || setting.ToUpper().IndexOf(StringTable.GetText(-399788091)) != -1)
					{
						result = Convert.ToDecimal(value).ToString(pattern);
					}
					else
					{
						if (setting.ToUpper().IndexOf(StringTable.GetText(-399788069)) != -1)
						{
							result = Convert.ToDecimal(value).ToString(pattern);
						}
						else
						{
							if (setting.ToUpper().IndexOf(StringTable.GetText(-399788120)) != -1 || setting.ToUpper().IndexOf(StringTable.GetText(-399788098)) != -1)
							{
								// Boolean values map to one of two fixed texts rather than a
								// pattern, and Convert.ToBoolean throws on a string other than
								// true or false in any case.
								result = (Convert.ToBoolean(value) ? StringTable.GetText(-399936302) : StringTable.GetText(-399936296));
							}
						}
					}
				}
			}
		}
		return result;
	}
}
