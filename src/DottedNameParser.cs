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

        public sealed class Categories
        {
            public Categories()
            {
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
