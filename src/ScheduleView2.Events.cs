/*
 * Event wiring for a week schedule control built from seven day grids and a time planner. Each day
 * panel is found by name (a StringTable text plus the day number 1 to 7) through Controls.Find,
 * and the first match is cast to ScheduleGrid, so a missing panel throws. A time or view change on
 * one grid, or on the planner, is copied to the other panels and each is redrawn, so all of them
 * show the same time. The public Add/Remove methods update four delegate fields without locks, and
 * the protected On methods invoke those delegates with this as the sender.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

public sealed partial class ScheduleView2 : UserControl
{
	private void ShowDay(int dayIndex)
	{
		// The week bounds are taken from the date selected before the change below. The range test
		// therefore asks whether the new day falls in the week already shown: if it does, only
		// that day's grid saves its items; if not, the whole week is rebuilt.
		DateTime weekStart = DateUtil.StartOfWeek(SelectedDate());
		DateTime weekEnd = DateUtil.EndOfWeek(SelectedDate());
		SelectedDate(Calendar2.NotificationHelper.Translate(dayIndex));
		if (DateUtil.IsDateInRange(SelectedDate(), weekStart, weekEnd))
		{
			((ScheduleGrid)Controls.Find(FindDayPanelName(SelectedDate()), searchAllChildren: true)[0]).SaveItems();
		}
		else
		{
			ShowWeek(SelectedDate());
		}
		ClearDaySelections();
		((ScheduleGrid)Controls.Find(FindDayPanelName(SelectedDate()), searchAllChildren: true)[0]).SelectItem(dayIndex);
	}

	private void OnRefreshRequested(object sender, EventArgs args)
	{
		RefreshEvents();
	}

	private void HandleCountChanged(object sender, CountBadge.CountChangedEventArgs args)
	{
		// The badge count is used twice: through Translate to choose the week to show, and as the
		// row index to select on the selected day's panel.
		ShowWeek(Calendar2.NotificationHelper.Translate(args.Count));
		ClearDaySelections();
		((ScheduleGrid)Controls.Find(FindDayPanelName(SelectedDate()), searchAllChildren: true)[0]).SelectItem(args.Count);
	}

	private void HandleViewLoad(object sender, EventArgs args)
	{
		RefreshEvents();
	}

	private void HandleResize(object sender, EventArgs args)
	{
		RefreshEvents();
	}

	private void ResetOtherDayPanels(object sender, EventArgs args)
	{
		// Panel names run from day 1 to day 7. Every panel except the sender has its selection
		// cleared, so the sender keeps its own selection.
		for (int day = 1; day <= 7; day++)
		{
			if (StringTable.GetText(-399957212) + Convert.ToString(day) != ((Control)sender).Name)
			{
				((ScheduleGrid)Controls.Find(StringTable.GetText(-399957212) + Convert.ToString(day), searchAllChildren: true)[0]).ClearSelection();
			}
		}
	}

	private void HandleRowSelected(object sender, ScheduleGrid.RowSelectedEventArgs args)
	{
		ShowDay(args.GetRowIndex());
	}

	private void HandleSelectionChanged(object sender, EventArgs args)
	{
		OnSelectionChanged(new EventArgs());
	}

	private void HandleViewChanged(object sender, EventArgs args)
	{
		OnSettingsChanged(new EventArgs());
	}

	private void HandleSettingsChanged(object sender, EventArgs args)
	{
		OnViewChanged(new EventArgs());
	}

	private void UpdateSelectedTime()
	{
		DateUtil.TimeOfDay time;
		// For the week that contains today, the planner scrolls to the current time moved back by
		// half the visible span. For example, 14:30 with a 240-minute span gives 12:30. Any other
		// week scrolls to a time derived from the selected date.
		if (DateUtil.IsSameWeek(SelectedDate(), DateTime.Now))
		{
			DateTime now = DateTime.Now;
			time = new DateUtil.TimeOfDay(now.Hour, DateTime.Now.Minute);
			time.AddMinutes(-(planner.VisibleSpan().GetTotalMinutes() / 2));
			planner.ScrollTo(time);
		}
		else
		{
			DateUtil.TimeOfDay dayTime = new DateUtil.TimeOfDay(Calendar2.NotificationHelper.Translate(SelectedDate()));
			planner.ScrollTo(dayTime);
		}
	}

	public void AddScheduleChanged(ScheduleChangedHandler handler)
	{
		// Subscribing without a lock: the handler is combined onto a snapshot of the field, and
		// CompareExchange writes the result only if the field still holds that snapshot. If
		// another thread changed the field in between, the newer value it returns becomes the
		// snapshot and the loop tries again.
		ScheduleChangedHandler current = scheduleChangedHandler;
		while (true)
		{
			ScheduleChangedHandler previous = current;
			ScheduleChangedHandler value = (ScheduleChangedHandler)Delegate.Combine(previous, handler);
			current = Interlocked.CompareExchange(ref scheduleChangedHandler, value, previous);
			if ((object)current == previous)
			{
				break;
			}
		}
	}

	public void RemoveScheduleChanged(ScheduleChangedHandler handler)
	{
		// This is the same retry loop as AddScheduleChanged, using Delegate.Remove. Removing a
		// handler that is not subscribed leaves the list unchanged, and removing the last handler
		// sets the field to null.
		ScheduleChangedHandler current = scheduleChangedHandler;
		while (true)
		{
			ScheduleChangedHandler previous = current;
			ScheduleChangedHandler value = (ScheduleChangedHandler)Delegate.Remove(previous, handler);
			current = Interlocked.CompareExchange(ref scheduleChangedHandler, value, previous);
			if ((object)current == previous)
			{
				break;
			}
		}
	}

	protected void OnScheduleChanged(EventArgs e)
	{
		// A null field means there are no subscribers, so nothing is invoked.
		if (scheduleChangedHandler != null)
		{
			scheduleChangedHandler(this, e);
		}
	}

	public void AddSelectionChanged(EventHandler handler)
	{
		// This follows the same compare-and-retry pattern as AddScheduleChanged, here applied to
		// selectionChangedHandler.
		EventHandler eventHandler = selectionChangedHandler;
		while (true)
		{
			EventHandler eventHandler2 = eventHandler;
			EventHandler value = (EventHandler)Delegate.Combine(eventHandler2, handler);
			eventHandler = Interlocked.CompareExchange(ref selectionChangedHandler, value, eventHandler2);
			if ((object)eventHandler == eventHandler2)
			{
				break;
			}
		}
	}

	public void RemoveSelectionChanged(EventHandler handler)
	{
		EventHandler eventHandler = selectionChangedHandler;
		while (true)
		{
			EventHandler eventHandler2 = eventHandler;
			EventHandler value = (EventHandler)Delegate.Remove(eventHandler2, handler);
			eventHandler = Interlocked.CompareExchange(ref selectionChangedHandler, value, eventHandler2);
			if ((object)eventHandler == eventHandler2)
			{
				break;
			}
		}
	}

	protected void OnSelectionChanged(EventArgs e)
	{
		if (selectionChangedHandler != null)
		{
			selectionChangedHandler(this, e);
		}
	}

	public void AddViewChanged(EventHandler handler)
	{
		EventHandler eventHandler = selectionChangedHandler2;
		while (true)
		{
			EventHandler eventHandler2 = eventHandler;
			EventHandler value = (EventHandler)Delegate.Combine(eventHandler2, handler);
			eventHandler = Interlocked.CompareExchange(ref selectionChangedHandler2, value, eventHandler2);
			if ((object)eventHandler == eventHandler2)
			{
				break;
			}
		}
	}

	public void RemoveViewChanged(EventHandler handler)
	{
		EventHandler eventHandler = selectionChangedHandler2;
		while (true)
		{
			EventHandler eventHandler2 = eventHandler;
			EventHandler value = (EventHandler)Delegate.Remove(eventHandler2, handler);
			eventHandler = Interlocked.CompareExchange(ref selectionChangedHandler2, value, eventHandler2);
			if ((object)eventHandler == eventHandler2)
			{
				break;
			}
		}
	}

	protected void OnViewChanged(EventArgs e)
	{
		if (selectionChangedHandler2 != null)
		{
			selectionChangedHandler2(this, e);
		}
	}

	public void AddSettingsChanged(EventHandler handler)
	{
		EventHandler eventHandler = refreshHandler;
		while (true)
		{
			EventHandler eventHandler2 = eventHandler;
			EventHandler value = (EventHandler)Delegate.Combine(eventHandler2, handler);
			eventHandler = Interlocked.CompareExchange(ref refreshHandler, value, eventHandler2);
			if ((object)eventHandler == eventHandler2)
			{
				break;
			}
		}
	}

	public void RemoveSettingsChanged(EventHandler handler)
	{
		EventHandler eventHandler = refreshHandler;
		while (true)
		{
			EventHandler eventHandler2 = eventHandler;
			EventHandler value = (EventHandler)Delegate.Remove(eventHandler2, handler);
			eventHandler = Interlocked.CompareExchange(ref refreshHandler, value, eventHandler2);
			if ((object)eventHandler == eventHandler2)
			{
				break;
			}
		}
	}

	protected void OnSettingsChanged(EventArgs e)
	{
		if (refreshHandler != null)
		{
			refreshHandler(this, e);
		}
	}

	private void HandleGridViewChanged(object sender, ScheduleGrid.ViewChangedEventArgs args)
	{
		// The sender's currentTime is copied to the other six panels and then to the planner, and
		// each one is redrawn. The sender is skipped because it already holds that time.
		for (int day = 1; day <= 7; day++)
		{
			if (((Control)sender).Name != StringTable.GetText(-399957212) + Convert.ToString(day))
			{
				((ScheduleGrid)Controls.Find(StringTable.GetText(-399957212) + Convert.ToString(day), searchAllChildren: true)[0]).currentTime = ((ScheduleGrid)sender).currentTime;
				((ScheduleGrid)Controls.Find(StringTable.GetText(-399957212) + Convert.ToString(day), searchAllChildren: true)[0]).Redraw();
			}
		}
		planner.SelectedTime = ((ScheduleGrid)sender).currentTime;
		planner.Redraw();
	}

	private void HandleTimeChanged(object sender, TimeScheduleControl.TimeChangedEventArgs args)
	{
		// Unlike HandleGridViewChanged, there is no grid sender to skip here, so all seven panels
		// take the planner's SelectedTime.
		for (int day = 1; day <= 7; day++)
		{
			((ScheduleGrid)Controls.Find(StringTable.GetText(-399957212) + Convert.ToString(day), searchAllChildren: true)[0]).currentTime = planner.SelectedTime;
			((ScheduleGrid)Controls.Find(StringTable.GetText(-399957212) + Convert.ToString(day), searchAllChildren: true)[0]).Redraw();
		}
	}

	private void HandleLoad(object sender, EventArgs args)
	{
		// Both counters are refreshed once the control loads.
		items.RefreshBadge();
		miniCalendar.RefreshCounter();
	}

	protected override void Dispose(bool disposing)
	{
		// The components container is disposed only on an explicit Dispose call, not from a
		// finalizer. The base class then releases the control itself.
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
}
