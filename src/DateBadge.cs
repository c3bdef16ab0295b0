using System;

/// <summary>
/// An image button of the date widgets that remembers the date it was last shown for.
/// </summary>
public sealed class DateBadge : ImageDisplay
{
	private DateTime hotSpotSelectedDate = DateTime.Now;

	public DateTime HotSpotSelectedDate
	{
		get { return hotSpotSelectedDate; }
		set { hotSpotSelectedDate = value; }
	}

	public void ShowDate(DateTime date)
	{
		HotSpotSelectedDate = date;
		Invalidate();
	}
}
