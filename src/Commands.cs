using System;
using System.Windows.Forms;

/// <summary>
/// Entry points that open the agenda's windows and dialogs from menus and buttons.
/// </summary>
public sealed class Commands
{
	public sealed class DatePicker
	{
		/// <summary>
		/// Shows the half-year calendar; DateTime.MinValue when no date was picked.
		/// </summary>
		public static DateTime PickDate(bool showSelector)
		{
			DateTime result = DateTime.MinValue;
			HalfYearPickerDialog dialog = new HalfYearPickerDialog();
			dialog.ShowSelector = showSelector;
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				result = dialog.selectedDate;
			}
			dialog.Dispose();
			return result;
		}
	}

	public sealed class Workspace
	{
		/// <summary>
		/// Lists the named days of today and of the coming week.
		/// </summary>
		public static void Open()
		{
			ReportData.ShowEditDialog(DateTime.Now, true, true);
		}
	}

	public sealed class Preferences
	{
		/// <summary>
		/// Reads the flagged days of the current owner again.
		/// </summary>
		public static void Reload()
		{
			Calendar2.Markers.MarkerItem.LoadAll(AppConfig.PendingId);
		}
	}

	/// <summary>
	/// The agenda window.
	/// </summary>
	public sealed class AgendaWindow
	{
		public static void Open(bool isCompact, bool isReadOnly)
		{
			MainForm4 form = new MainForm4();
			form.IsCompact = isCompact;
			form.IsReadOnly = isReadOnly;
			form.ShowDialog();
			form.Dispose();
		}
	}

	/// <summary>
	/// The half-year calendar on its own.
	/// </summary>
	public sealed class HalfYearCalendar
	{
		public static void Open(bool showSelector)
		{
			DatePicker.PickDate(showSelector);
		}
	}

	/// <summary>
	/// The day planner: the entries of one day, one of which can be opened.
	/// </summary>
	public sealed class DayPlanner
	{
		public static void Open(DateTime date, ref bool confirmed, ref int selectedIndex, ref PlannerData.SectionTypes.SectionKind section)
		{
			DayPlannerForm form = new DayPlannerForm();
			form.selectedDate = date;
			form.ShowDialog();
			confirmed = form.Confirmed;
			selectedIndex = form.selectedIndex;
			section = form.SelectedSection;
			form.Dispose();
		}
	}
}
