using System;
using System.Windows.Forms;
using System.Data.SQLite;
using ICSharpCode.SharpZipLib.Checksum;

/// <summary>
/// GUI logic
/// </summary>
public sealed class TextParser
{
    public TextParser()
    {
    }

    /// <summary>
    /// Get table ID from unique value
    /// </summary>
    public static int ParseLeadingNumber(string value)
    {
        // Reads the digits before the first separator; a value without the separator gives IndexOf
        // -1 and Substring throws.
        return Convert.ToInt32(value.Substring(0, value.IndexOf(StringTable.GetText(-399788192))));
    }

    /// <summary>
    /// Get the text between two numbered markers
    /// </summary>
    public static string ExtractBetweenMarkers(string text, int index)
    {
        // Marker n and marker n+1 bound the section, so the last numbered section needs a
        // following marker to be read.
        string startMarker = StringTable.GetText(-399788172) + Convert.ToString(index) + StringTable.GetText(-399788209);
        string endMarker = StringTable.GetText(-399788172) + Convert.ToString(index + 1) + StringTable.GetText(-399788209);
        // The length is the end marker position minus the start marker position minus the start
        // marker length.
        return text.Substring(text.IndexOf(startMarker) + startMarker.Length, text.IndexOf(endMarker) - text.IndexOf(startMarker) - startMarker.Length);
    }

    /// <summary>
    /// Get the status of a value - numeric values get their own status
    /// </summary>
    public static FileStatus GetFileStatus(string value)
    {
        // Zero is the status for every value that is not an integer.
        FileStatus status = 0;
        if (StringHelper.IsInteger(value))
        {
            status = FileStatus.Numeric;
        }
        return status;
    }
}
