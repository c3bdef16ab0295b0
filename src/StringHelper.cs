/*
 * Static string helpers for pulling text out between markers, filtering and counting characters,
 * small German wording, splitting and joining lines, pruning list boxes and parsing filter lines.
 * Some helpers build on others: IsKnownCode runs ApplyCharMap before FindTokenIndex, SumDigits
 * tests each character with IsInteger, and RepeatIndent uses RepeatString. File access goes
 * through LineFile, whose list fis holds the lines. Most helpers return an empty string, -1 or
 * false when nothing matches, and a few catch exceptions to return a default or to show a message
 * box.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
using System.IO;
using CommonLib;

public sealed class StringHelper
{
    /// <summary>
    /// Returns true when the check fails: the file has no lines, its first line is not 23
    /// characters long, or the decoded line lacks '-' at index 5, 11 or 17. It returns false only
    /// when all three dashes are found. The path is the personal folder followed by the first ten
    /// KeyChars entries.
    /// </summary>
    public static bool IsValidKey(string key)
    {
        bool invalid = false;
        LineFile file = new LineFile();

        file.pja(PathService.GetPersonalFolder() + AppConstants.KeyChars[0] + AppConstants.KeyChars[1] + AppConstants.KeyChars[2] + AppConstants.KeyChars[3] + AppConstants.KeyChars[4] + AppConstants.KeyChars[5] + AppConstants.KeyChars[6] + AppConstants.KeyChars[7] + AppConstants.KeyChars[8] + AppConstants.KeyChars[9]);
        if (file.fis.Count == 0) { invalid = true; }
        if (file.fis.Count > 0 && file.fis[0].Length != 23) { invalid = true; }
        if (file.fis.Count > 0 && file.fis[0].Length == 23)
        {
            string decoded = KeyCodec.Decrypt(file.fis[0]);
            char first = decoded[5]; if (first.ToString() != "-") { invalid = true; }
            else
            {
                char second = decoded[11]; if (second.ToString() != "-") { invalid = true; }
                else if (decoded[17].ToString() != "-") { invalid = true; }
            }
        }
        file.Dispose();
        return invalid;
    }

    //--------------------------------------------------

    public static string TextBetweenMarkers(string text, string marker)
    {
        string result = string.Empty;

        if (text.IndexOf(marker) > -1)
        {
            string rest =
                text.Substring(text.IndexOf(marker) + marker.Length);

            if (rest.IndexOf(marker) > -1)
            {
                rest =
                rest.Replace(rest.Substring(rest.IndexOf(marker),
                rest.Length - rest.IndexOf(marker)), string.Empty);

                result = rest;
            }
        }

        return result;
    }

    //--------------------------------------------------
    public static string SubstringBetween(string text, string start, string end)
    {
        string result = string.Empty;
        if (text.IndexOf(start) > -1 && text.IndexOf(end) > -1 &&
            text.IndexOf(start) < text.IndexOf(end))
        {
            int from = text.IndexOf(start) + start.Length;
            int to = text.IndexOf(end);
            result = text.Substring(from, to - from);
        }
        return result;
    }
    //--------------------------------------------------

    public static int CountChar(string text, char c)
    {
        int count = 0;
        try
        {
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == c)
                    count += 1;
            }
        }
        catch (Exception) { count = 0; }
        return count;
    }

    //--------------------------------------------------

    public static bool IsAffirmative(string text)
    {
        bool result = false;
        if (text.ToUpper() == "IP" || text.ToUpper() == "IP-ADRESSE")
            result = true;

        return result;
    }

    //--------------------------------------------------

    public static bool IsInteger(string text)
    {
        bool result = false;
        for (int digit = 0; digit <= 9; digit++)
        {
            if (text.IndexOf(digit.ToString()[0]) > -1) result = true;
        }

        foreach (char c in text)
        {
            if ("0123456789".IndexOf(c) == -1) result = false;
        }

        return result;
    }

    //--------------------------------------------------

    public static string RepeatString(string text, int count)
    {
        string result = string.Empty;
        try
        {
            for (int i = 1; i <= count; i++)
            {
                result += text;
            }
        }
        catch (Exception) { result = string.Empty; }

        return result;
    }

    //--------------------------------------------------

    public static string InsertAt(string text, int index, string value)
    {
        string result = text;
        result = result.Remove(index, 1);
        if (index == 0)
        {
            result = value + result;
        }
        else
        {
            if (index == text.Length - 1)
            {
                result = result + value;
            }
            else
            {
                result = result.Insert(index, value);
            }
        }
        return result;
    }

    //--------------------------------------------------

    public static string ApplyCharMap(string text)
    {
        string source = "äöü";
        string target = "aou";
        char[] targetChars = target.ToCharArray();
        char[] sourceChars = source.ToCharArray();

        for (int i = 0; i < source.Length; i++)
        {
            text = text.Replace(sourceChars[i].ToString(), targetChars[i].ToString());
        }
        return text;
    }

    //--------------------------------------------------

    public static string ReplaceAll(string text, string[] values, string replacement)
    {
        string result = text;
        foreach (string value in values)
        {
            result = result.Replace(value, replacement);
        }
        return result;
    }

    //--------------------------------------------------

    public static int IndexOfAny(string text, string[] values)
    {
        int index = -1;
        foreach (string value in values)
        {
            if (text.IndexOf(value) > -1)
            {
                index = text.IndexOf(value);
                break;
            }
        }
        return index;
    }

    //--------------------------------------------------

    public static bool IsKnownCode(string text)
    {
        bool result = false;
        if (StringHelper.IndexOfKnownToken(StringHelper.ApplyCharMap(text)) > -1)
            result = true;

        return result;
    }

    //--------------------------------------------------

    public static string RemoveChars(string text)
    {
        string chars = "0123456789";
        char[] charArray = chars.ToCharArray();

        for (int i = 0; i < chars.Length; i++)
        {
            text = text.Replace(charArray[i].ToString(), string.Empty);
        }

        return text;
    }

    //--------------------------------------------------

    public static string KeepChars(string text)
    {
        string result = string.Empty;
        string chars = "0123456789";

        for (int i = 0; i < text.Length; i++)
        {
            if (chars.IndexOf(text[i]) > -1) result += text[i];
        }

        return result;
    }

    //--------------------------------------------------

    public static string KeepOtherChars(string text)
    {
        string result = string.Empty;
        string chars = "asdfghjkqwertzxòpyuio";

        for (int i = 0; i < text.Length; i++)
        {
            if (chars.IndexOf(text[i]) > -1) result += text[i];
        }

        return result;
    }

    //--------------------------------------------------

    public static int SumDigits(string text)
    {
        int sum = 0;

        for (int i = 0; i < text.Length; i++)
        {
            char c = text[i];
            if (IsInteger(c.ToString())) sum += Convert.ToInt32(text[i].ToString());
        }

        return sum;
    }

    //--------------------------------------------------

    public static string ReplaceCharsWithToken(string text)
    {
        string chars = "<>nrtu";
        char[] charArray = chars.ToCharArray();

        for (int i = 0; i < chars.Length; i++)
        {
            text = text.Replace(charArray[i].ToString(), "_");
        }

        return text;
    }

    //--------------------------------------------------

    public static string ReplaceCharsWithMarker(string text)
    {
        string chars = "/ \\:.";
        char[] charArray = chars.ToCharArray();

        for (int i = 0; i < chars.Length; i++)
        {
            text = text.Replace(charArray[i].ToString(), "-");
        }

        return text;
    }

    //--------------------------------------------------

    public static string NormalizeNewlines(string text)
    {
        return text.Replace("?", "_");
    }

    //--------------------------------------------------

    public static string RepeatIndent(int count)
    {
        string result = ",?";
        if (count > 0)
        {
            result = result + " AND (" + RepeatString(",?", count);
        }

        return result;
    }

    //--------------------------------------------------

    public static string SplitFieldAt(string text, string separators, int position)
    {
        string result = string.Empty;
        string[] fields = text.Split(separators.ToCharArray());

        if ((fields.Length - 1) >= (position - 1))
        {
            result = fields[position - 1];
        }

        return result;
    }

    //--------------------------------------------------

    public static string JoinWithSeparator(string[] lines)
    {
        string result = string.Empty;
        try
        {
            foreach (string line in lines)
            {
                if (result != string.Empty) result += "\n";
                result += line;
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show("Fehler: " + ex.Message);
        }

        return result;

    }
    /// <summary>
    /// Empty input gives one empty line. Otherwise every leading and trailing '\n' is trimmed, CRLF
    /// becomes LF and the text is split, so "\na\r\nb\n" gives ["a", "b"]. An error is shown in a
    /// message box, and the array built so far is returned.
    /// </summary>
    public static string[] SplitLines(string text)
    {
        string value = text;
        string[] lines = new string[1];
        lines.SetValue(string.Empty, 0);

        try
        {
            if (value.Length > 0)
            {
                if (value.StartsWith("\n")) value = value.TrimStart("\n".ToCharArray());
                if (value.EndsWith("\n")) value = value.TrimEnd("\n".ToCharArray());

                string normalized = value.Replace("\r\n", "\n");
                lines = normalized.Split('\n');
            }

        }
        catch (Exception ex)
        {
            MessageBox.Show("Fehler: " + ex.Message);
        }

        return lines;
    }

    //--------------------------------------------------

    public static string GetTabKey(int index)
    {
        string chars = "0123456789";
        return chars[index].ToString().Trim();
    }

    //--------------------------------------------------

    public static int IndexOfKnownToken(string text) { return FindTokenIndex(text, true); }
    /// <summary>
    /// Searches for the lowercased text in a fixed letter string. Extended puts a 17-character
    /// prefix in front, which shifts base results by 17, so "o" gives 17 when extended and 0
    /// otherwise. A text that is not found gives -1.
    /// </summary>
    public static int FindTokenIndex(string text, bool extended)
    {
        int index = -1;

        string tokens; if (extended) tokens = "asdfgghjkqwertzui"; else tokens = string.Empty;
        tokens += "oilxòcvbmy";

        index = tokens.IndexOf(text.ToLower());

        return index;
    }

    //--------------------------------------------------

    public static string CapitalizeWord(string text)
    {
        string result = string.Empty;
        if (text.Length > 0)
        {
            result = text[0].ToString().ToUpper() + text.Substring(1).ToLower();
        }

        return result;
    }

    //--------------------------------------------------
    public enum WordForm
    {
        Stunden = 0,
        Minuten = 1,
        Sekunden = 2,

    }
    /// <summary>
    /// No space is added: (2, Minuten, true) gives "2-Minuten" and (1, Stunden, false) gives
    /// "1Stunde". Only a value of exactly 1 takes the singular, so 0 and negative values use the
    /// plural.
    /// </summary>
    public static string FormatWithUnit(int value, WordForm unit, bool hyphen)
    {
        string result = value.ToString();

        if (hyphen) result += "-";

        if (value == 1)
        {
            switch (unit)
            {
                case WordForm.Stunden: result += "Stunde"; break;
                case WordForm.Minuten: result += "Minute"; break;
                case WordForm.Sekunden: result += "Sekunde"; break;

            }
        }
        else
        {
            // The member names are the plural words.
            result += unit.ToString();
        }

        return result;
    }

    //--------------------------------------------------

    public static bool SaveTextWithEncoding(string text, string path, Encoding encoding)
    {
        bool result = true;

        LineFile file = new LineFile();
        file.fis.Add(text);
        file.Save(path, encoding);
        file.Dispose();

        return result;
    }

    //--------------------------------------------------

    public static bool SaveTextFile(string text, string path)
    {
        bool result = true;
        LineFile file = new LineFile();
        file.fis.Add(text);
        file.Save(path);
        file.Dispose();
        return result;
    }
    //--------------------------------------------------

    public static string ReadTextWithEncoding(string path, Encoding encoding)
    {
        string result = string.Empty;
        LineFile file = new LineFile();
        file.Load(path, encoding);
        result = file.ToString();
        file.Dispose();
        return result;
    }

    //--------------------------------------------------

    public static string ReadTextFileIfExists(string path)
    {
        string result = string.Empty;
        LineFile file = new LineFile();
        if (File.Exists(path))
        {
            file.pja(path);
        }
        result = file.ToString();
        file.Dispose();
        return result;
    }

    //--------------------------------------------------

    public static void RemoveCommonItems(ListBox source, ListBox target)
    {
        if (source.Items.Count > 0)
        {
            for (int i = 0; i < source.Items.Count; i++)
            {
                int index = target.Items.IndexOf(source.Items[i]);
                if (index > -1)
                {
                    target.Items.RemoveAt(index);
                }
            }
        }
        if (source.Items.Count > 0) source.SelectedIndex = 0;
        if (target.Items.Count > 0) target.SelectedIndex = 0;
    }

    //--------------------------------------------------

    public static string CharAtIndexOf(string value, string keys, string chars)
    {
        string result = string.Empty;

        if (keys.IndexOf(value) != -1)
        {
            result = chars[keys.IndexOf(value)].ToString();
        }

        return result;
    }

    //--------------------------------------------------

    public static string SelectSingularOrPlural(int count, string singular, string plural)
    {
        string result = plural;
        if (count == 1) result = singular;

        return result;
    }

    //--------------------------------------------------

    /// <summary>
    /// Doubles each single quote, so the text can stand inside a quoted SQL literal.
    /// </summary>
    public static string EscapeQuotes(string text)
    {
        return text.Replace("'", "''");
    }

    public sealed class Formatter
    {
        /// <summary>
        /// Joins the non-empty parts of a name in the given order, one space apart. For example,
        /// ("", "", "Doe", "John", "") gives "Doe John".
        /// </summary>
        public static string JoinNameParts(string part1, string part2, string part3, string part4, string part5)
        {
            List<string> parts = new List<string>();
            foreach (string part in new string[] { part1, part2, part3, part4, part5 })
            {
                // Each part is trimmed both for the test and when it is kept, so whitespace-only
                // parts drop out; a null part throws.
                if (part.Trim() != string.Empty) parts.Add(part.Trim());
            }
            return string.Join(" ", parts.ToArray());
        }
    }

    /// <summary>
    /// Reads lines of the form name, separator, value. A leading '*' marks a checked name and is
    /// not part of it.
    /// </summary>
    public sealed class FilterTextParser
    {
        /// <summary>
        /// Returns the text before the first separator, or the whole line when it has none.
        /// </summary>
        public static string GetFieldName(string line)
        {
            string name = line.StartsWith("*") ? line.Substring(1) : line;
            // The separator text comes from StringTable and is searched for after any leading '*'
            // is removed. For "*A" followed by the separator and "B", the name is "A".
            int index = name.IndexOf(StringTable.GetText(-399813939));
            return index > -1 ? name.Substring(0, index) : name;
        }

        /// <summary>
        /// Returns the text after the first separator, or an empty string when the line has none.
        /// </summary>
        public static string GetCondition(string line)
        {
            // The '*' is not stripped here, but it comes before the separator, so the same line
            // gives "B".
            int index = line.IndexOf(StringTable.GetText(-399813939));
            return index > -1 ? line.Substring(index + StringTable.GetText(-399813939).Length) : string.Empty;
        }
    }
}
