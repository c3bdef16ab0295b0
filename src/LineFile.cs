using System;
using System.Collections.Specialized;
using System.IO;
using System.Text;

/// <summary>
/// A list of text lines: SQL statement parts for the table sessions, or the lines of a text file.
/// A line "name=value" (or "name|value", "name&lt;-value") is read as a name and its value.
/// </summary>
public sealed class LineFile : IDisposable
{
	public StringCollection fis = new StringCollection();

	private static readonly string[] separators = new string[] { "=", "|", "<-" };

	public LineFile()
	{
	}

	public LineFile(string path)
	{
		Load(path);
	}

	public StringCollection Lines { get { return fis; } }
	public StringCollection Parts { get { return fis; } }
	public StringCollection Clauses { get { return fis; } }
	public StringCollection Commands { get { return fis; } }
	public StringCollection Queries { get { return fis; } }
	public StringCollection Fields { get { return fis; } }
	public StringCollection Sections { get { return fis; } }
	public StringCollection Rows { get { return fis; } }
	public StringCollection Values { get { return fis; } }

	public string[] ToArray()
	{
		string[] lines = new string[fis.Count];
		fis.CopyTo(lines, 0);
		return lines;
	}

	public string[] GetLines() { return ToArray(); }
	public string[] GetRows() { return ToArray(); }
	public string[] GetItems() { return ToArray(); }

	public int IndexOf(string line)
	{
		return fis.IndexOf(line);
	}

	/// <summary>
	/// The whole text, one line after the other.
	/// </summary>
	public override string ToString()
	{
		return string.Join(Environment.NewLine, ToArray());
	}

	/// <summary>
	/// Replaces the lines with those of the given text.
	/// </summary>
	public void SetText(string text)
	{
		fis.Clear();
		fis.AddRange(text.Replace("\r\n", "\n").Split('\n'));
	}

	private static int SeparatorIndex(string line, out int length)
	{
		int index = -1;
		length = 0;
		foreach (string separator in separators)
		{
			int i = line.IndexOf(separator, StringComparison.Ordinal);
			if (i != -1 && (index == -1 || i < index))
			{
				index = i;
				length = separator.Length;
			}
		}
		return index;
	}

	private static string NameOf(string line)
	{
		int length;
		int index = SeparatorIndex(line, out length);
		return index == -1 ? line : line.Substring(0, index);
	}

	private static string ValueOf(string line)
	{
		int length;
		int index = SeparatorIndex(line, out length);
		return index == -1 ? string.Empty : line.Substring(index + length);
	}

	/// <summary>
	/// The value of line number index.
	/// </summary>
	public string GetValueAt(int index)
	{
		return ValueOf(fis[index]);
	}

	/// <summary>
	/// The value stored under name, or null when no line has that name.
	/// </summary>
	public string GetValue(string name)
	{
		foreach (string line in fis)
		{
			if (NameOf(line) == name)
			{
				return ValueOf(line);
			}
		}
		return null;
	}

	/// <summary>
	/// The value stored under name, or an empty string when no line has that name.
	/// </summary>
	public string GetValueOrEmpty(string name)
	{
		return GetValue(name) ?? string.Empty;
	}

	/// <summary>
	/// The name whose value is the given one, or an empty string.
	/// </summary>
	public string FindName(string value)
	{
		foreach (string line in fis)
		{
			if (SeparatorIndex(line, out int length) != -1 && ValueOf(line) == value)
			{
				return NameOf(line);
			}
		}
		return string.Empty;
	}

	/// <summary>
	/// The names of all lines.
	/// </summary>
	public string[] GetNames()
	{
		string[] names = new string[fis.Count];
		for (int i = 0; i < fis.Count; i++)
		{
			names[i] = NameOf(fis[i]);
		}
		return names;
	}

	/// <summary>
	/// The values of all lines.
	/// </summary>
	public string[] GetValues()
	{
		string[] values = new string[fis.Count];
		for (int i = 0; i < fis.Count; i++)
		{
			values[i] = ValueOf(fis[i]);
		}
		return values;
	}

	/// <summary>
	/// Sorts the lines as text.
	/// </summary>
	public void Sort()
	{
		string[] lines = ToArray();
		Array.Sort(lines, StringComparer.Ordinal);
		fis.Clear();
		fis.AddRange(lines);
	}

	public void Load(string path)
	{
		Load(path, Encoding.Default);
	}

	public void Load(string path, Encoding encoding)
	{
		fis.Clear();
		fis.AddRange(File.ReadAllLines(path, encoding));
	}


	/// <summary>
	/// Loads the file when it exists; otherwise the list is left empty.
	/// </summary>
	public void pja(string path)
	{
		fis.Clear();
		if (File.Exists(path))
		{
			Load(path);
		}
	}

	public void Save(string path)
	{
		Save(path, Encoding.Default);
	}

	public void Save(string path, Encoding encoding)
	{
		File.WriteAllLines(path, ToArray(), encoding);
	}

	public void fiv(string path, Encoding encoding)
	{
		Save(path, encoding);
	}


	public void Dispose()
	{
		fis.Clear();
	}
}
