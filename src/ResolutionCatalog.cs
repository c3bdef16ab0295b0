/*
 * Holds shared static text settings and a package list, and formats that list as one string of
 * version and path pairs, joined by separators and wrapped in fixed text.
 */
using System;

public sealed class ResolutionCatalog
{
    public ResolutionCatalog()
    {
    }
    public static string FirstText = string.Empty;
    public static string SecondText = string.Empty;
    public static string ThirdText = string.Empty;
    public static string Separator = StringTable.GetText(-399802995);
    public static char[] CharBuffer = new char[0x11];
    public static int Threshold = 180;
    public static string Label = string.Empty;
    public static PackageInfo[] Items;

    public static string BuildEntryList(int value, string text)
    {
        // Items needs at least one entry: an empty array throws IndexOutOfRangeException and a
        // null one throws NullReferenceException.
        string result = Items[0].Version.ToString() + StringTable.GetText(-399803011) + Items[0].Path.ToString().Replace(StringTable.GetText(-399938567), string.Empty);
        if (Items.Length > 1)
        {
            for (int index = 1; index <= (Items.Length - 1); index++)
            {
                // With three items, index 1 gets the general separator and index 2, the last, gets
                // the final one, so a different joiner comes only before the last pair.
                if (index == (Items.Length - 1))
                {
                    result = result + StringTable.GetText(-399782994);
                }
                else
                {
                    result = result + StringTable.GetText(-399814656);
                }
                result = result + Items[index].Version.ToString() + StringTable.GetText(-399803011) + Items[index].Path.ToString().Replace(StringTable.GetText(-399938567), string.Empty);
            }
        }
        return (StringTable.GetText(-399938614) + result + StringTable.GetText(-399938707));
    }
}
