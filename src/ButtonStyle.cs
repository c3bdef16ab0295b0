/// <summary>
/// Where GlowButton and FlashPanel place their block of image and text.
/// </summary>
public enum ButtonStyle
{
	TopLeft,
	TopCenter,
	TopRight,
	MiddleLeft,
	MiddleCenter,
	MiddleRight,
	BottomLeft,
	BottomCenter,
	BottomRight
}

/// <summary>
/// Orientation of a line: the line DividerControl draws, or the line that splits the two-part
/// gradient LabelImageFactory paints behind a button (Horizontal gives a top and a bottom half).
/// </summary>
public enum ImageLayout3
{
	Vertical,
	Horizontal
}

/// <summary>
/// What a GlowButton shows under the pointer: the moving glow, the gradient fading in, or both.
/// </summary>
public enum ImageLayout2
{
	Glow,
	Gradient,
	GradientAndGlow
}

/// <summary>
/// State of a button under the mouse. As a GlowButton glow mode it names the first state whose
/// chrome is drawn: Normal draws gradient and border always, Hover keeps the border always.
/// </summary>
public enum ButtonState
{
	Normal,
	Hover,
	Pressed
}

/// <summary>
/// Mouse state that GlowButton and FlashPanel hand to LabelImageFactory.
/// </summary>
public enum GradientStyle2
{
	Normal,
	MouseOver,
	Down
}

/// <summary>
/// Phase of a blink or pulse timer.
/// </summary>
public enum HoverState
{
	Off,
	On
}

/// <summary>
/// Icon alignment that GlowButton and FlashPanel keep for the designer; painting does not read it.
/// </summary>
public enum ButtonBorderStyle
{
	None
}
