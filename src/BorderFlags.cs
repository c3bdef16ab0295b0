using System;

/// <summary>
/// Corners that TextPainter rounds; the sides combine two corners each.
/// </summary>
[Flags]
public enum BorderFlags
{
	None = 0,
	TopLeft = 1,
	TopRight = 2,
	BottomLeft = 4,
	BottomRight = 8,
	Top = TopLeft | TopRight,
	Bottom = BottomLeft | BottomRight,
	Left = TopLeft | BottomLeft,
	Right = TopRight | BottomRight,
	All = Top | Bottom
}
