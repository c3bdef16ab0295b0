using System.Drawing;

/// <summary>
/// Colours handed to new chart slices in order, before random ones are drawn.
/// </summary>
public sealed class Palette
{
    public Palette()
    {
    }

    public static readonly Color[] Colors = new Color[] { Color.Red, Color.Green, Color.Blue, Color.Yellow, Color.Purple, Color.Olive, Color.Navy, Color.Aqua, Color.Lime, Color.Maroon, Color.Teal, Color.Fuchsia };
}
