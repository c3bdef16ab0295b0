/// <summary>
/// Converts an Item value (None, Yes, No) to StringTable text and back. None maps to an empty
/// string.
/// </summary>
public sealed class YesNoConverter
{
    public static string ToText(Item item)
    {
        // Any Item value outside the three named cases, such as (Item)5, also yields an empty
        // string.
        string result = string.Empty;
        switch (item)
        {
            case Item.None:
                result = string.Empty;
                break;
            case Item.Yes:
                result = StringTable.GetText(-399787272);
                break;
            case Item.No:
                result = StringTable.GetText(-399787278);
                break;
        }
        return result;
    }
    /// <summary>
    /// Compares the text ordinally and case-sensitively against ToText for None, Yes and No, in
    /// that order. An empty string gives None, and text matching none of the three also yields
    /// None.
    /// </summary>
    public static Item ParseAnswer(string text)
    {
        Item result = Item.None;
        if (text == ToText(Item.None))
        {
            result = Item.None;
        }
        else if (text == ToText(Item.Yes))
        {
            result = Item.Yes;
        }
        else if (text == ToText(Item.No))
        {
            result = Item.No;
        }
        return result;
    }
    public enum Item
    {
        None,
        Yes,
        No
    }
}
