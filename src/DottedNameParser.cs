using System;

public sealed class DottedNameParser
{
    public DottedNameParser()
    {
    }

    /// <summary>
    /// Returns the part before the first dot after two configured substrings are removed. Any
    /// exception, including a null argument, is swallowed and yields an empty string.
    /// </summary>
    public static string FirstSegment(string num_claveprod)
    {
        string vrecuparasello = string.Empty;
        try
        {
            string pre_cadena_global = num_claveprod.Replace(StringTable.GetText(-399832358), String.Empty).Replace(StringTable.GetText(-399817672), String.Empty);
            vrecuparasello = pre_cadena_global.Split('.')[0];
        }
        catch (System.Exception)
        {
        }
        return vrecuparasello;
    }

    /// <summary>
    /// Returns the part between the first and second dot. Input with no dot makes the index lookup
    /// throw, which is caught, so the result is an empty string rather than an error.
    /// </summary>
    public static string SecondSegment(string num_claveprod)
    {
        string vrecuparasello = string.Empty;
        try
        {
            // The same two removals as FirstSegment must run here, or the two segments would be
            // split from different strings.
            string pre_cadena_global = num_claveprod.Replace(StringTable.GetText(-399832358), String.Empty).Replace(StringTable.GetText(-399817672), String.Empty);
            vrecuparasello = pre_cadena_global.Split('.')[1];
        }
        catch (System.Exception)
        {
        }
        return vrecuparasello;
    }

    public sealed class Resources2
    {
        public Resources2()
        {
        }

        /// <summary>
        /// The text to show for a column caption of the column settings; captions are stored as
        /// they are shown.
        /// </summary>
        public static string GetString(string caption)
        {
            return caption;
        }

        public sealed class Categories
        {
            public Categories()
            {
            }

            /// <summary>
            /// SQL condition: the date column, formatted with the SQLite strftime format, equals the
            /// date formatted the same way. ("day", "%Y-%m-%d", 31 Jan 2024) gives
            /// strftime('%Y-%m-%d', day) = '2024-01-31'.
            /// </summary>
            public static string FormatDate(string column, string format, DateTime date)
            {
                string netFormat = format.Replace("%Y", "yyyy").Replace("%m", "MM").Replace("%d", "dd").Replace("%H", "HH").Replace("%M", "mm").Replace("%S", "ss");
                return "strftime('" + format + "', " + column + ") = '" + date.ToString(netFormat, System.Globalization.CultureInfo.InvariantCulture) + "'";
            }

            /// <summary>
            /// A date and time as SQLite stores it as text, such as 2024-01-31 14:05:00.
            /// </summary>
            public static string ToSqlDate(DateTime date)
            {
                return date.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
            }

            public sealed class CategoryOne
            {
                public CategoryOne()
                {
                }
            }

            public sealed class CategoryTwo
            {
                public CategoryTwo()
                {
                }
            }
        }

        public sealed class Markers
        {
            public Markers()
            {
            }

            /// <summary>
            /// The ORDER BY list of the non-empty sort columns, in their order; empty when there are
            /// none.
            /// </summary>
            public static string BuildOrderBy(string[] columns)
            {
                string result = string.Empty;
                if (columns != null)
                {
                    foreach (string column in columns)
                    {
                        if (column != null && column.Trim() != string.Empty)
                        {
                            result += (result == string.Empty ? string.Empty : ", ") + column.Trim();
                        }
                    }
                }
                return result;
            }
        }

        public sealed class Flags
        {
            public Flags()
            {
            }
        }

        public sealed class LabelTable
        {
            public LabelTable()
            {
            }

            public static string[] Names =
                {
                    StringTable.GetText(-399792637),
                    StringTable.GetText(-399792619),
                    StringTable.GetText(-399792146),
                    StringTable.GetText(-399792160),
                    StringTable.GetText(-399792139),
                    StringTable.GetText(-399792177)
                };
        }
    }
}
