/// <summary>
/// Holds five shared maps from string keys to integers as static fields, reached without any
/// instance.
/// </summary>
internal sealed class LookupTables
{
    /// <summary>
    /// Static fields start null, so each map must be assigned before any lookup.
    /// </summary>
    internal static System.Collections.Generic.Dictionary<string, int> FirstLookup;
    internal static System.Collections.Generic.Dictionary<string, int> SecondLookup;
    internal static System.Collections.Generic.Dictionary<string, int> ThirdLookup;
    internal static System.Collections.Generic.Dictionary<string, int> FourthLookup;
    internal static System.Collections.Generic.Dictionary<string, int> FifthLookup;
}
