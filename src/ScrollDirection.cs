/// <summary>
/// Direction of an animated scroll towards a target time: up or down in a day grid, backward or
/// forward on the time bar.
/// </summary>
public enum ScrollDirection
{
	Up,
	Down,
	Backward,
	Forward
}
