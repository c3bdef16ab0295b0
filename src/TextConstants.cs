/*
 * Exposes one shared text, read from StringTable when the class is first used.
 */
using System.Windows.Forms;


public static class TextConstants
{
    public static string DefaultText = StringTable.GetText(-399936388);
}
