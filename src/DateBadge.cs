using System;

/// <summary>
/// An image button of the date widgets that remembers the date it was last shown for.
/// </summary>
public sealed class DateBadge : ImageDisplay
{
	private DateTime date = DateTime.Now;

	public void SetDate(DateTime value)
	{
		date = value;
	}

	public void ShowDate(DateTime value)
	{
		SetDate(value);
		Invalidate();
	}
}
