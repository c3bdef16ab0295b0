/// <summary>
/// How a pie slice paints its walls: ThreeD shades them with a gradient, Flat with one darker
/// colour.
/// </summary>
public enum ChartStyle
{
    Flat,
    ThreeD
}

/// <summary>
/// Colour of a pie slice's edge lines, worked out from the slice colour by
/// ColorResolver.ResolveColor. FillEffect and Outside keep the slice colour itself.
/// </summary>
public enum LabelMode
{
    None,
    SystemDefault,
    Custom,
    Contrast,
    Disabled,
    ExtraChrome,
    BrightBackLightBorder,
    BrightBackDarkBorder,
    DarkBackLightBorder,
    DarkBackDarkBorder,
    FillEffect,
    Outside
}

/// <summary>
/// The value ChartControl's DataSource holds.
/// </summary>
public enum ChartAlignment
{
    None
}
