using System;
using System.Collections.Generic;

/// <summary>
/// Works on arrays of text lines, among them lines of the form "name", separator, "value" where a
/// leading '*' marks a checked name (see StringHelper.FilterTextParser).
/// </summary>
public sealed class ArrayHelper
{
    /// <summary>
    /// Returns the value of the first line whose name is the given name, or an empty string.
    /// </summary>
    public static string GetValue(string[] lines, string name)
    {
        foreach (string line in lines)
        {
            if (StringHelper.FilterTextParser.GetFieldName(line) == name)
            {
                return StringHelper.FilterTextParser.GetCondition(line);
            }
        }
        return string.Empty;
    }

    /// <summary>
    /// Returns the name of the first line whose value is the given value, or an empty string.
    /// </summary>
    public static string FindCaptionByField(string[] lines, string value)
    {
        foreach (string line in lines)
        {
            if (StringHelper.FilterTextParser.GetCondition(line) == value)
            {
                return StringHelper.FilterTextParser.GetFieldName(line);
            }
        }
        return string.Empty;
    }

    /// <summary>
    /// Returns the position of the first element equal to the value, or -1.
    /// </summary>
    public static int IndexOf(string[] values, string value)
    {
        return Array.IndexOf(values, value);
    }

    /// <summary>
    /// Joins the lines with line breaks.
    /// </summary>
    public static string JoinLines(string[] lines)
    {
        return string.Join(Environment.NewLine, lines);
    }

    /// <summary>
    /// Returns the lines with the spaces at both ends of each removed.
    /// </summary>
    public static string[] TrimLines(string[] lines)
    {
        string[] result = new string[lines.Length];
        for (int i = 0; i < lines.Length; i++)
        {
            result[i] = lines[i].Trim();
        }
        return result;
    }

    /// <summary>
    /// Returns the lines without the empty ones.
    /// </summary>
    public static string[] CleanLines(string[] lines)
    {
        List<string> result = new List<string>();
        foreach (string line in lines)
        {
            if (line != string.Empty)
            {
                result.Add(line);
            }
        }
        return result.ToArray();
    }
}
