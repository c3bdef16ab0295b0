using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// Reaches private controls and raises protected mouse and click events the way a user would.
/// </summary>
internal static class CalendarScheduleUi
{
	public static T Field<T>(object owner, string name)
	{
		return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
	}

	public static void Raise(Control control, string method, EventArgs args)
	{
		typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { args });
	}

	public static Form Host(Control control)
	{
		Form form = new Form();
		form.ClientSize = new Size(1000, 700);
		form.Controls.Add(control);
		form.Show();
		Application.DoEvents();
		return form;
	}
}

public class CalendarSchedulePickTests
{
	[Fact]
	public void ADayPickedInTheHeaderCalendarIsTheDateTheDayViewReports()
	{
		ScheduleView view = new ScheduleView();
		Form form = CalendarScheduleUi.Host(view);
		try
		{
			view.Date(new DateTime(2024, 3, 15));
			DateTime picked = DateTime.MinValue;
			view.DateSelected(delegate(object sender, ScheduleView.DateEventArgs args) { picked = args.Date; });

			CalendarControl2 calendar = CalendarScheduleUi.Field<CalendarControl2>(CalendarScheduleUi.Field<DateClockControl>(view, "dateClock"), "calendar");
			calendar.Size = new Size(210, 160);
			// The cell of the 20th: its index in the grid counts from the weekday the month starts on.
			int cell = 20 + calendar.GetFirstDayOffset() - 2;
			Rectangle grid = calendar.GetGridBounds();
			Size size = calendar.GetDayCellSize();
			MouseEventArgs mouse = new MouseEventArgs(MouseButtons.Left, 1, grid.X + (cell % 7) * size.Width + size.Width / 2, grid.Y + (cell / 7) * size.Height + size.Height / 2, 0);
			CalendarScheduleUi.Raise(calendar, "OnMouseMove", mouse);
			CalendarScheduleUi.Raise(calendar, "OnMouseUp", mouse);

			Assert.Equal(new DateTime(2024, 3, 20), picked);
		}
		finally
		{
			form.Close();
		}
	}

	[Fact]
	public void ADayHeldUnderTheMouseOpensItsPreviewWithThatDate()
	{
		CalendarControl calendar = new CalendarControl();
		Form form = CalendarScheduleUi.Host(calendar);
		try
		{
			calendar.SelectedDate = new DateTime(2024, 3, 20);
			calendar.ShowRowIcons = false;
			System.Windows.Forms.Timer delay = CalendarScheduleUi.Field<System.Windows.Forms.Timer>(calendar, "tooltipDelay");
			delay.Enabled = true;
			calendar.HoverTicks = 6;

			typeof(CalendarControl).GetMethod("tooltipDelay_Tick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(calendar, new object[] { null, EventArgs.Empty });

			DateWidgetForm preview = CalendarScheduleUi.Field<DateWidgetForm>(calendar, "dayWidget");
			Assert.True(preview.Visible);
			Assert.False(delay.Enabled);
			Assert.Equal(new DateTime(2024, 3, 20), CalendarScheduleUi.Field<DayTile>(preview, "clnCalendar").PreviewingDate);
			Assert.Equal(new DateTime(2024, 3, 20), CalendarScheduleUi.Field<ClickableImage>(preview, "imgToday").GetDate());
			Assert.False(CalendarScheduleUi.Field<ClickableImage>(preview, "imgToday").Visible);
			preview.Hide();
		}
		finally
		{
			form.Close();
		}
	}

	[Fact]
	public void ACalendarTooShortForItsRowsTakesAMoveAndAClickOverNoDay()
	{
		CalendarControl calendar = new CalendarControl();
		Form form = CalendarScheduleUi.Host(calendar);
		try
		{
			calendar.SelectedDate = new DateTime(2024, 3, 20);
			// The 20 pixels below the 40-pixel header give 31 rows no height.
			calendar.Size = new Size(226, 60);
			MouseEventArgs mouse = new MouseEventArgs(MouseButtons.Left, 1, 20, 50, 0);
			CalendarScheduleUi.Raise(calendar, "OnMouseMove", mouse);
			CalendarScheduleUi.Raise(calendar, "OnMouseUp", mouse);
			Assert.Equal(DateTime.MinValue, calendar.SelectedDate);
		}
		finally
		{
			form.Close();
		}
	}

	[Fact]
	public void AnEndBeforeTheStartPullsTheStartBackAndReportsTheRange()
	{
		DateRangePicker picker = new DateRangePicker();
		Form form = CalendarScheduleUi.Host(picker);
		try
		{
			picker.StartDate(new DateTime(2024, 3, 20));
			picker.EndDate(new DateTime(2024, 3, 25));
			int changes = 0;
			picker.AddRangeChangedHandler(delegate(object sender, EventArgs args) { changes++; });

			picker.EndDate(new DateTime(2024, 3, 10));

			Assert.Equal(new DateTime(2024, 3, 10), picker.StartDate());
			Assert.Equal(new DateTime(2024, 3, 10), picker.EndDate());
			Assert.True(changes > 0);
		}
		finally
		{
			form.Close();
		}
	}
}

public class CalendarScheduleMoveTests
{
	[Fact]
	public void TheNextPageShowsTheNextSixMonthsAndWrapsIntoTheNextYear()
	{
		CalendarBar bar = new CalendarBar();
		Form form = CalendarScheduleUi.Host(bar);
		try
		{
			bar.CurrentYear(2024);
			bar.PageIndex(1);
			ImageButton2 next = CalendarScheduleUi.Field<ImageButton2>(bar, "nextPageButton");

			CalendarScheduleUi.Raise(next, "OnClick", EventArgs.Empty);
			CalendarControl first = CalendarScheduleUi.Field<CalendarControl>(bar, "calendar1");
			Assert.Equal(7, first.Month);
			Assert.Equal(2024, first.Year);

			CalendarScheduleUi.Raise(next, "OnClick", EventArgs.Empty);
			Assert.Equal(1, first.Month);
			Assert.Equal(2025, first.Year);
			Assert.Equal(6, CalendarScheduleUi.Field<CalendarControl>(bar, "calendar6").Month);
		}
		finally
		{
			form.Close();
		}
	}

	[Fact]
	public void ThePreviousHalfYearOfTheDatePickerWrapsIntoTheSecondHalfOfTheYearBefore()
	{
		using (HalfYearPickerDialog picker = new HalfYearPickerDialog())
		{
			picker.year = 2024;
			picker.halfYear = 1;

			CalendarScheduleUi.Raise(CalendarScheduleUi.Field<ImageButton2>(picker, "previousButton"), "OnClick", EventArgs.Empty);

			Assert.Equal(2023, picker.year);
			Assert.Equal(2, picker.halfYear);
			CalendarControl first = CalendarScheduleUi.Field<CalendarControl>(CalendarScheduleUi.Field<CalendarBar>(picker, "calendarBar"), "calendar1");
			Assert.Equal(7, first.Month);
			Assert.Equal(2023, first.Year);
		}
	}
}

public class CalendarScheduleRuleTests
{
	[Fact]
	public void OccurrencesAreCountedFromTheFirstDateWithoutMonthDrift()
	{
		// Day, week and month steps of a recurring booking, as the booking form counts them.
		Assert.Equal(3, Calendar2.ReminderStore.CountOccurrences(new DateTime(2024, 1, 1), new DateTime(2024, 1, 15), 7, 0));
		Assert.Equal(5, Calendar2.ReminderStore.CountOccurrences(new DateTime(2024, 1, 1), new DateTime(2024, 1, 29), 1, 1));
		// 31 Jan, 29 Feb and 31 Mar: each month is added to the first date, not to the clipped one.
		Assert.Equal(3, Calendar2.ReminderStore.CountOccurrences(new DateTime(2024, 1, 31), new DateTime(2024, 3, 31), 1, 2));
	}

	[Fact]
	public void AReminderFallsTheLeadTimeBeforeTheStartOrAtTheStartOfItsDay()
	{
		DateTime start = new DateTime(2024, 5, 6, 14, 30, 0);
		Assert.Equal(new DateTime(2024, 5, 6, 14, 15, 0), Calendar2.LayoutConstants.ComputeReminderDate(start, false, 15, 0));
		Assert.Equal(new DateTime(2024, 5, 6, 12, 30, 0), Calendar2.LayoutConstants.ComputeReminderDate(start, false, 2, 1));
		Assert.Equal(new DateTime(2024, 5, 3, 14, 30, 0), Calendar2.LayoutConstants.ComputeReminderDate(start, false, 3, 2));
		Assert.Equal(new DateTime(2024, 5, 6), Calendar2.LayoutConstants.ComputeReminderDate(start, true, 3, 2));
	}

	[Fact]
	public void TheHolidaysThatMoveWithEasterAreFoundEachYear()
	{
		Assert.True(Calendar2.PublicHolidays.IsPublicHoliday(new DateTime(2024, 4, 1)));
		Assert.True(Calendar2.PublicHolidays.IsPublicHoliday(new DateTime(2024, 5, 9)));
		Assert.True(Calendar2.PublicHolidays.IsPublicHoliday(new DateTime(2025, 6, 9)));
		Assert.False(Calendar2.PublicHolidays.IsPublicHoliday(new DateTime(2024, 4, 2)));
	}
}

public class CalendarScheduleBookingTests
{
	private static ScheduleGrid.ScheduleItemList Day(params int[] hours)
	{
		ScheduleGrid.ScheduleItemList items = new ScheduleGrid.ScheduleItemList();
		for (int i = 0; i < hours.Length; i += 2)
		{
			items.AddScheduleItem(i / 2 + 1, -1, "b" + (i / 2 + 1), string.Empty, new DateUtil.TimeOfDay(hours[i], 0), new DateUtil.TimeOfDay(hours[i], 0), new DateUtil.TimeOfDay(hours[i + 1], 0), Color.Gainsboro, Color.Black, 0, false, false, false);
		}
		return items;
	}

	[Fact]
	public void ADayGridShowsTheBookingsItsQueryReturnedInStartOrderWithShortOnesPadded()
	{
		string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "calendar-" + Guid.NewGuid().ToString("N"));
		System.IO.Directory.CreateDirectory(folder);
		DatabaseHelper.ConnectionHolder.SetConnectionString("Data Source=" + System.IO.Path.Combine(folder, "agenda.db"));
		DatabaseHelper.ConnectionHolder.Open();
		try
		{
			using (ScheduleGrid grid = new ScheduleGrid())
			{
				// The result columns under the stand-in string table's names for them.
				System.Data.DataTable table = new System.Data.DataTable();
				foreach (string key in new[] { "-399807019", "-399944786", "-399814215", "-399823517", "-399940448", "-399875119", "-399890329", "-399832324", "-399936654", "-399955514", "-399944766", "-399832343" })
				{
					table.Columns.Add(key, key == "-399940448" || key == "-399875119" ? typeof(DateTime) : typeof(object));
				}
				table.Rows.Add(7, -1, "call", string.Empty, new DateTime(2024, 5, 6, 10, 0, 0), new DateTime(2024, 5, 6, 10, 5, 0), DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value);
				table.Rows.Add(8, -1, "meeting", string.Empty, new DateTime(2024, 5, 6, 9, 0, 0), new DateTime(2024, 5, 6, 11, 0, 0), DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value);
				CalendarScheduleUi.Field<DatabaseHelper.TableSession>(grid, "session").Results.Tables.Add(table);

				grid.LoadItems();

				ScheduleGrid.ScheduleItemList items = CalendarScheduleUi.Field<ScheduleGrid.ScheduleItemList>(grid, "items");
				Assert.Equal(new[] { 8, 7 }, new[] { items[0].id, items[1].id });
				Assert.Equal(10 * 60 + grid.GetMinimumDuration(), items[1].endTime.GetTotalMinutes());
				Assert.Equal(2, items[1].columnIndex);
			}
		}
		finally
		{
			DatabaseHelper.ConnectionHolder.Close();
			System.IO.Directory.Delete(folder, true);
		}
	}

	[Fact]
	public void OverlappingBookingsShareTheDaySideBySideAndALaterOneTakesTheWholeWidth()
	{
		ScheduleGrid.ScheduleItemList items = Day(9, 11, 10, 12, 13, 14);

		items.LayoutItems();

		Assert.Equal(new[] { 2, 2, 1 }, new[] { items[0].columnCount, items[1].columnCount, items[2].columnCount });
		Assert.Equal(new[] { 1, 2, 1 }, new[] { items[0].columnIndex, items[1].columnIndex, items[2].columnIndex });
	}

	[Fact]
	public void AMovedBookingKeepsTheDayInStartOrderAndStaysSelected()
	{
		ScheduleGrid.ScheduleItemList items = Day(9, 10, 11, 12, 14, 15);
		items.selectedIndex = 0;

		items.MoveItemStart(0, new DateUtil.TimeOfDay(12, 0));
		Assert.Equal(new[] { 2, 1, 3 }, new[] { items[0].id, items[1].id, items[2].id });
		Assert.Equal(1, items.selectedIndex);

		items.MoveItemStart(1, new DateUtil.TimeOfDay(16, 0));
		Assert.Equal(new[] { 2, 3, 1 }, new[] { items[0].id, items[1].id, items[2].id });
		Assert.Equal(2, items.selectedIndex);
	}
}

public class CalendarScheduleCountdownTests
{
	[Fact]
	public void WithNoOpenDatabaseATickLeavesTheCountdownEmptyAndDisabledAndHidesItWhenAsked()
	{
		DatabaseHelper.ConnectionHolder.Close();
		CountdownPanel countdown = new CountdownPanel();
		using (Form form = CalendarScheduleUi.Host(countdown))
		{
			ImageButton2 button = CalendarScheduleUi.Field<ImageButton2>(countdown, "button");
			countdown.SetHideWhenEmpty(true);
			countdown.SetRunning(true);

			typeof(CountdownPanel).GetMethod("OnTimerTick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(countdown, new object[] { null, EventArgs.Empty });

			Assert.Equal(string.Empty, button.Text);
			Assert.False(button.Visible);
			Assert.False(countdown.Enabled);
			// The tick pauses the timer only while it counts.
			Assert.True(CalendarScheduleUi.Field<Timer>(countdown, "refreshTimer").Enabled);

			countdown.SetHideWhenEmpty(false);
			countdown.RefreshCounter();
			Assert.True(button.Visible);
			Assert.False(countdown.Enabled);
		}
	}
}

public class CalendarScheduleBookingFormTests
{
	[Fact]
	public void TickingRecurrenceInTheBookingFormOpensItsRecurrenceSettings()
	{
		using (RecurringBookingForm form = new RecurringBookingForm())
		{
			CheckBox recurrence = CalendarScheduleUi.Field<CheckBox>(form, "recurrenceCheckBox");
			Control settings = CalendarScheduleUi.Field<Control>(form, "recurrenceGroupBox");

			recurrence.Checked = true;
			Assert.True(settings.Enabled);
			recurrence.Checked = false;
			Assert.False(settings.Enabled);
		}
	}
}
