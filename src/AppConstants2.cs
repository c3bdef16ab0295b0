public sealed class AppConstants2 {

    /// <summary>
    /// Initialize a new instance of the <see cref="AppConstants2"/> class.
    /// </summary>
    public AppConstants2() {}

    /// <summary>
    /// Read once when the type is first used; since the field is static and not readonly, any code
    /// can reassign it.
    /// </summary>
    public static string AppTitle = StringTable.GetText(-399938816);
}
