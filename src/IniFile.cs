using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// A flat INI file of "key=value" lines, as IniSettings uses it: the options are set, the file is
/// loaded, keys are read or set through the key list, and the file is saved.
/// </summary>
public sealed class IniFile : IDisposable
{
    private bool caseSensitive = true;
    private bool trimValues = true;
    private KeyList keys = new KeyList();

    /// <summary>
    /// Sets whether key names are matched with their case.
    /// </summary>
    public void SetCaseSensitive(bool value)
    {
        caseSensitive = value;
    }

    /// <summary>
    /// Sets whether the spaces around a value read from the file are kept out of it.
    /// </summary>
    public void SetTrimValues(bool value)
    {
        trimValues = value;
    }

    /// <summary>
    /// Loads the keys of a file. A missing file gives no keys when ignoreMissing is set and throws
    /// otherwise. Blank lines and lines starting with ';' or '#' are skipped. Line breaks and
    /// backslashes in a value are stored as \n, \r and \\.
    /// </summary>
    public void Load(string path, bool ignoreMissing)
    {
        keys = new KeyList(caseSensitive ? StringComparer.Ordinal : StringComparer.OrdinalIgnoreCase);
        if (!File.Exists(path))
        {
            if (ignoreMissing)
            {
                return;
            }
            throw new FileNotFoundException(path);
        }
        foreach (string line in File.ReadAllLines(path))
        {
            int equals = line.IndexOf('=');
            if (line.Trim().Length == 0 || line.TrimStart().StartsWith(";") || line.TrimStart().StartsWith("#") || equals < 0)
            {
                continue;
            }
            string value = line.Substring(equals + 1);
            keys.GetOrAdd(line.Substring(0, equals).Trim()).SetValue(Unescape(trimValues ? value.Trim() : value));
        }
    }

    public KeyList GetKeys()
    {
        return keys;
    }

    /// <summary>
    /// Writes every key to the file, creating its folder when needed.
    /// </summary>
    public void Save(string path)
    {
        string folder = Path.GetDirectoryName(path);
        if (folder != string.Empty && !Directory.Exists(folder))
        {
            Directory.CreateDirectory(folder);
        }
        List<string> lines = new List<string>();
        foreach (Key key in keys.All())
        {
            lines.Add(key.Name + "=" + key.GetValue().Replace("\\", "\\\\").Replace("\n", "\\n").Replace("\r", "\\r"));
        }
        File.WriteAllLines(path, lines.ToArray());
    }

    private static string Unescape(string value)
    {
        System.Text.StringBuilder result = new System.Text.StringBuilder();
        for (int i = 0; i < value.Length; i++)
        {
            if (value[i] == '\\' && i + 1 < value.Length)
            {
                i++;
                result.Append(value[i] == 'n' ? '\n' : value[i] == 'r' ? '\r' : value[i]);
            }
            else
            {
                result.Append(value[i]);
            }
        }
        return result.ToString();
    }

    public void Dispose()
    {
        keys = new KeyList();
    }

    /// <summary>
    /// The keys of a file in the order they were read or added.
    /// </summary>
    public sealed class KeyList
    {
        private readonly Dictionary<string, Key> byName;
        private readonly List<Key> order = new List<Key>();

        public KeyList() : this(StringComparer.Ordinal)
        {
        }

        public KeyList(StringComparer comparer)
        {
            byName = new Dictionary<string, Key>(comparer);
        }

        /// <summary>
        /// Returns the named key, adding it with an empty value when the file has none.
        /// </summary>
        public Key GetOrAdd(string name)
        {
            Key key;
            if (!byName.TryGetValue(name, out key))
            {
                key = new Key(name);
                byName.Add(name, key);
                order.Add(key);
            }
            return key;
        }

        internal IEnumerable<Key> All()
        {
            return order;
        }
    }

    public sealed class Key
    {
        public readonly string Name;
        private string value = string.Empty;

        public Key(string name)
        {
            Name = name;
        }

        public string GetValue()
        {
            return value;
        }

        /// <summary>
        /// A value that is not a whole number reads as 0.
        /// </summary>
        public int GetInt()
        {
            int result;
            int.TryParse(value, out result);
            return result;
        }

        /// <summary>
        /// Only "true" in any case reads as true.
        /// </summary>
        public bool GetBool()
        {
            bool result;
            bool.TryParse(value, out result);
            return result;
        }

        public void SetValue(string text)
        {
            value = text ?? string.Empty;
        }

        public void SetBool(bool flag)
        {
            value = flag.ToString();
        }

        public void SetInt(int number)
        {
            value = number.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
