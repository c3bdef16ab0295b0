/// <summary>
/// Holds no state and exposes only a parameterless constructor.
/// </summary>
public sealed class StartupMarker
{
	public StartupMarker()
	{
	}

	/// <summary>
	/// Whether the mouse is over a list control (GradientListControl, ImageListControl).
	/// </summary>
	public enum HoverState
	{
		Normal,
		Hover
	}
}
