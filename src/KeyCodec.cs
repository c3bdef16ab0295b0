using System.Text;

/// <summary>
/// Turns licence keys and stored secrets between the form that is kept on disk and the form
/// that is read, and tidies the keys that the user types.
/// </summary>
public sealed class KeyCodec
{
    /// <summary>
    /// Mirrors each letter and digit (A and Z, B and Y, 0 and 9 ...) and keeps every other
    /// character, so "AB1-Z" becomes "ZY8-A"; applied twice it gives the text back.
    /// </summary>
    public static string Decrypt(string text)
    {
        StringBuilder result = new StringBuilder(text.Length);
        foreach (char c in text)
        {
            if (c >= 'A' && c <= 'Z')
            {
                result.Append((char)('Z' - (c - 'A')));
            }
            else if (c >= 'a' && c <= 'z')
            {
                result.Append((char)('z' - (c - 'a')));
            }
            else if (c >= '0' && c <= '9')
            {
                result.Append((char)('9' - (c - '0')));
            }
            else
            {
                result.Append(c);
            }
        }
        return result.ToString();
    }

    /// <summary>
    /// A key as it is shown to the user: upper case.
    /// </summary>
    public static string Format(string key)
    {
        return key.ToUpperInvariant();
    }

    /// <summary>
    /// A key as the user typed it, without spaces and in upper case, as it is saved and checked.
    /// </summary>
    public static string Parse(string text)
    {
        return text.Replace(" ", string.Empty).Trim().ToUpperInvariant();
    }
}
