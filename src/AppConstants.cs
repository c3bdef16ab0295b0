/*
 * Holds application-wide values: format strings for numbers and money amounts, the default chart
 * axis type, a language list, and static strings that are computed once when the class's statics
 * initialize.
 */
using System;
public sealed class AppConstants
{
    public sealed class ConstantsHolder
    {
        /// <summary>
        /// Format of money amounts: two decimals and the currency symbol in use.
        /// </summary>
        public static string GetAmountFormat()
        {
            // CurrencySymbol is read on each call and wrapped in single quotes, so the format
            // prints it as literal text. With "€", 1234.5 formats as "1,234.50 €" under a culture
            // that groups with commas.
            return "#,##0.00 '" + CurrencySymbol + "'";
        }

        public static string GetNumberFormat()
        {
            return "#,##0.00";
        }

        public static ChartCtrl.TAxisType DefaultAxisType()
        {
            return ChartCtrl.TAxisType.Numeric;
        }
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
    /// Captured from the culture that is current at static initialization, so later culture changes
    /// do not update it.
    /// </summary>
    public static string CurrencySymbol = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;
}
