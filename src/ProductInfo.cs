/// <summary>
/// BaseAddress is built once, when the class initializes, from the data folder and a table string.
/// </summary>
public sealed class ProductInfo
{
    public static string BaseAddress = string.Concat(new string[]
    {
        PathService.GetDataFolder(),StringTable.GetText(-399851174)

    });
}
