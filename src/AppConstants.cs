using System;
public sealed class AppConstants
{
    public sealed class ConstantsHolder
    {
    }
    public enum Language
    {
        English,
        French,
        German,
        Italian,
        Spanish
    }
    public static char[] KeyChars = new char[] { 'p', 'r', 'o', 'd', 'u', 'c', 't', 'k', 'e', 'y' };
    public static string UpperCaseText = StringTable.GetText(-399781628).ToUpper();
    /// <summary>
    /// Read once, when the class is first used, so a later change to the current culture does not
    /// reach this value.
    /// </summary>
    public static string CurrencySymbol = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;
}
