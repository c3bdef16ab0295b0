/*
 * Checks a string against a pattern from the string table, after cutting away the text before a
 * start marker and from an end marker on. It also joins two parts into that form. CombineAddress
 * appends the same end marker that IsValidAddress cuts at. The nested classes hold fixed compose
 * defaults and a suffix list.
 */
using System;



public sealed class AddressValidator
{
    /// <summary>
    /// A null address throws NullReferenceException at the first IndexOf. Each cut happens only
    /// when its marker is found past position 0, so a marker at the very start, or no marker at
    /// all, leaves the text unchanged.
    /// </summary>
    public static bool IsValidAddress(string address)
    {
        string text = address;
        if (text.IndexOf(StringTable.GetText(-399829391)) > 0)
        {
            // Removes index + 1 characters, which drops everything up to and including the
            // marker's first character. For example, with the marker at index 4, characters 0 to 4
            // are dropped.
            text = text.Remove(0, text.IndexOf(StringTable.GetText(-399829391)) + 1);
        }
        if (text.IndexOf(StringTable.GetText(-399829438)) > 0)
        {
            // Drops everything from the first end marker to the end of the string, so only the
            // text before it reaches the regex.
            text = text.Remove(text.IndexOf(StringTable.GetText(-399829438)), text.Length - text.IndexOf(StringTable.GetText(-399829438)));
        }
        // A new Regex is built on every call and matched case-insensitively. IsMatch succeeds on
        // any matching substring unless the pattern itself is anchored.
        System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(StringTable.GetText(-399937195), System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        return regex.IsMatch(text);
    }

    public static string CombineAddress(string address, string text)
    {
        // Both parts are trimmed before joining. The trailing marker is the one IsValidAddress
        // cuts at, so that check removes it again.
        return address.Trim() + StringTable.GetText(-399935783) + text.Trim() + StringTable.GetText(-399829438);
    }

    /// <summary>
    /// The options a new mail starts with in the compose dialog.
    /// </summary>
    public sealed class ValidatorScope
    {
        public static System.Net.Mail.MailPriority GetDefaultPriority()
        {
            return System.Net.Mail.MailPriority.Normal;
        }

        /// <summary>
        /// No read receipt is asked for.
        /// </summary>
        public static bool GetDefaultReadReceipt()
        {
            return false;
        }

        /// <summary>
        /// Not encrypted.
        /// </summary>
        public static bool GetDefaultEncrypted()
        {
            return false;
        }

        /// <summary>
        /// Not signed.
        /// </summary>
        public static bool GetDefaultSigned()
        {
            return false;
        }

        /// <summary>
        /// Not certified.
        /// </summary>
        public static bool GetDefaultCertified()
        {
            return false;
        }
    }

    public sealed class ValidationTables
    {
        public sealed class SuffixTable
        {
            /// <summary>
            /// Holds 25 entries. Index 0 is an empty suffix, and indexes 7 and 20 come from the
            /// same key, so they hold the same text.
            /// </summary>
            public static string[] Suffixes = new string[]{string.Empty, StringTable.GetText(-399936701), StringTable.GetText(-399936725), StringTable.GetText(-399936716), StringTable.GetText(-399936738), StringTable.GetText(-399937301), StringTable.GetText(-399937290), StringTable.GetText(-399937342), StringTable.GetText(-399937365), StringTable.GetText(-399937360), StringTable.GetText(-399937387), StringTable.GetText(-399937409), StringTable.GetText(-399937467), StringTable.GetText(-399937456), StringTable.GetText(-399937502), StringTable.GetText(-399937531), StringTable.GetText(-399937517), StringTable.GetText(-399937028), StringTable.GetText(-399937083), StringTable.GetText(-399937111), StringTable.GetText(-399937342), StringTable.GetText(-399937098), StringTable.GetText(-399937123), StringTable.GetText(-399937173), StringTable.GetText(-399937201)};
        }
    }
}
