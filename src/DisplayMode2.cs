/// <summary>
/// The part of a date that a LabelPanel shows.
/// </summary>
public enum DisplayMode2
{
	Previous,
	Next,
	Month,
	Year
}
