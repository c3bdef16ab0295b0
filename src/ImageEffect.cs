/// <summary>
/// Look of an <see cref="ImageDisplay"/>: its own colours, or the dark tint of the blink phase.
/// </summary>
public enum ImageEffect
{
    Normal,
    Mouseover
}
