public sealed class MarkupBuilder
{
    /// <summary>
    /// Numbers each item from 1 in array order. An empty array yields only the opening and closing
    /// markup.
    /// </summary>
    public static string BuildList(string[] items)
    {
        string result = StringTable.GetText(-399813461);
        int number = 1;
        if (items.Length > 0)
        {
            foreach (string item in items)
            {
                result = result + StringTable.GetText(-399813446) + number.ToString() + StringTable.GetText(-399780300);
                result = result + StringTable.GetText(-399780338) + item + StringTable.GetText(-399780328);
                result += StringTable.GetText(-399779868);
                number++;
            }
        }
        result += StringTable.GetText(-399813597);
        return result;
    }

    /// <summary>
    /// Reads only columns 0 and 1 of each row. rows.Length counts every cell, so it is zero only
    /// when the array has no cells at all.
    /// </summary>
    public static string BuildTable(string[,] rows)
    {
        string result = StringTable.GetText(-399813461);
        int number = 1;
        if (rows.Length > 0)
        {
            // GetUpperBound(0) is the last row index, so a 3-row array visits rows 0, 1 and 2 and
            // numbers them 1 to 3.
            for (int row = 0; row <= rows.GetUpperBound(0); row++)
            {
                result = result + StringTable.GetText(-399813446) + number.ToString() + StringTable.GetText(-399780300);
                result = result + StringTable.GetText(-399780338) + rows[row, 0] + StringTable.GetText(-399780328);
                result = result + StringTable.GetText(-399779849) + rows[row, 1] + StringTable.GetText(-399779894);
                result += StringTable.GetText(-399779868);
                number++;
            }
        }
        result += StringTable.GetText(-399813597);
        return result;
    }

    public sealed class BlankMarkerOne
    {
    }

    public sealed class BlankMarkerTwo
    {
    }
}
