namespace CommonLib
{
	/// <summary>
	/// How WinForm places a form on the screen.
	/// </summary>
	public enum PlacementMode
	{
		NORMAL
	}
}
