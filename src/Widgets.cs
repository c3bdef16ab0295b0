/// <summary>
/// Holds the orientation shared by TrafficLight and ScheduleGrid2.
/// </summary>
public sealed class Widgets
{
	/// <summary>
	/// Horizontal lays the parts out side by side, Vertical one above the other.
	/// </summary>
	public enum ColorStyle
	{
		Horizontal,
		Vertical
	}
}
