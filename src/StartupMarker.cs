/// <summary>
/// Holds no state and exposes only a parameterless constructor.
/// </summary>
public sealed class StartupMarker
{
	public StartupMarker()
	{
	}
}
