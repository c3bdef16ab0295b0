/// <summary>
/// Holds the background style of DateClockControl.
/// </summary>
public sealed class DateClockBackground
{
	/// <summary>
	/// Plain leaves the back colour, Gradient fills a gradient, Framed draws the framed panel.
	/// </summary>
	public enum DisplayStyle
	{
		Plain,
		Gradient,
		Framed
	}
}
