/*
 * Static helpers for a calendar application, grouped as nested classes under one partial class.
 * They cover schedule entries and their reminders, named days of the year kept in three flag
 * tables, the public holidays that move with Easter, moon phase drawing, settings lookups and
 * report export. Most database work goes through the shared SQLite connection and the
 * DatabaseHelper calls. Table, column and query texts come from StringTable, and most lookups are
 * scoped to the owner in AppConfig.PendingId. Markers.MarkerItem.LoadAll fills the static Days
 * lists that DataStore.SyncState.GetDayFlags reads, so LoadAll must run for an owner before month
 * flags are built. DataStore keeps a downloaded data file in the backup folder: it seeds the file
 * when it is missing or unreadable, and downloads it again when a fetched number exceeds its last
 * record id.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class Calendar2
{
	/// <summary>
	/// The starting view period, shared by all users of the class; as a mutable static field, any
	/// code may change it and later readers see the new value.
	/// </summary>
	public static PeriodTypes.PeriodGroup.PeriodKind DefaultPeriod = PeriodTypes.PeriodGroup.PeriodKind.Week;

	public static int ReadInt(int id)
	{
		int result = -1;
		// Reads one column of the entry row with this id. A null or DBNull read gives -1, so a
		// stored -1 cannot be told apart from a missing value.
		object value = DatabaseHelper.SqlHelpers.ReadField(StringTable.GetText(-399941218), StringTable.GetText(-399808943), id);
		if (value != System.DBNull.Value && value != null)
		{
			result = System.Convert.ToInt32(value);
		}
		return result;
	}

	public static bool HasRecord(int id)
	{
		bool result = false;
		// Reads the id column of the row with this id and compares it with id. The result is true
		// only when that read returns a non-null value equal to id, and a null or DBNull read
		// gives false.
		object value = DatabaseHelper.SqlHelpers.ReadField(StringTable.GetText(-399941218), StringTable.GetText(-399807019), id);
		if (value != System.DBNull.Value && value != null && System.Convert.ToInt32(value) == id)
		{
			result = true;
		}
		return result;
	}

	public sealed class LayoutConstants
	{
		/// <summary>
		/// The reminder of an entry starting at start: the start of its day when it reminds once a
		/// day, otherwise amount minutes (unit 0), hours (unit 1) or days (unit 2) before the start.
		/// </summary>
		public static DateTime ComputeReminderDate(DateTime start, bool oncePerDay, int amount, int unit)
		{
			// A once-a-day reminder falls at midnight of the start's own day and ignores amount
			// and unit entirely.
			if (oncePerDay)
			{
				return start.Date;
			}
			// Example: start 10:00 with amount 2 and unit 1 gives 08:00 of the same day, and
			// amount 90 with unit 0 gives 08:30. Any unit other than 0 or 1 counts as days, and a
			// negative amount moves the reminder after the start.
			switch (unit)
			{
			case 0:
				return start.AddMinutes(-amount);
			case 1:
				return start.AddHours(-amount);
			default:
				return start.AddDays(-amount);
			}
		}

		/// <summary>
		/// The same rule as an SQL expression over each row's own start column, for updates that
		/// touch every entry of a series.
		/// </summary>
		public static string ComputeReminderDate(bool oncePerDay, int amount, int unit)
		{
			// The start column name; GetReminderValue reads the entry's start from this same
			// column.
			string start = StringTable.GetText(-399940448);
			if (oncePerDay)
			{
				// SQLite's date() keeps only the date part, which matches start.Date in the
				// overload above.
				return "date(" + start + ")";
			}
			// Example: amount 15 with unit 0 yields datetime(<start>, '-15 minutes'). The unit is
			// clamped to 0..2 before indexing, so 5 reads as days and -1 as minutes.
			string[] units = new string[] { " minutes", " hours", " days" };
			return "datetime(" + start + ", '-" + amount.ToString() + units[Math.Min(Math.Max(unit, 0), 2)] + "')";
		}

		/// <summary>
		/// The reminder date of the stored entry, as an SQL date literal.
		/// </summary>
		public static string GetReminderValue(int id)
		{
			// Reads the start, the once-a-day flag, the amount and the unit from the same entry
			// row, then passes them through the DateTime overload so that both forms share one
			// rule.
			string table = StringTable.GetText(-399941218);
			DateTime start = System.Convert.ToDateTime(DatabaseHelper.SqlHelpers.ReadField(table, StringTable.GetText(-399940448), id));
			bool oncePerDay = System.Convert.ToBoolean(DatabaseHelper.SqlHelpers.ReadField(table, StringTable.GetText(-399941267), id));
			int amount = System.Convert.ToInt32(DatabaseHelper.SqlHelpers.ReadField(table, StringTable.GetText(-399941250), id));
			int unit = System.Convert.ToInt32(DatabaseHelper.SqlHelpers.ReadField(table, StringTable.GetText(-399941304), id));
			// ToSqlDate turns the computed reminder date into the SQL date text the caller embeds.
			return DottedNameParser.Resources2.Categories.ToSqlDate(ComputeReminderDate(start, oncePerDay, amount, unit));
		}
	}

	public sealed class SelectionState
	{
		/// <summary>
		/// -1 means that nothing is selected, the same no-id marker the lookups in this class
		/// return.
		/// </summary>
		public static int SelectedId = -1;
	}

	public sealed class RenderOptions
	{
	}

	public sealed class LookupKeys
	{
		public static string StoreKey = StringTable.GetText(-399940067);

		public sealed class ColumnNames
		{
			/// <summary>
			/// FilterNames below repeats the third and fourth of these names.
			/// </summary>
			public static string[] Columns = new string[]
			{
				StringTable.GetText(-399939941),
				StringTable.GetText(-399939999),
				StringTable.GetText(-399940019),
				StringTable.GetText(-399940001),
				StringTable.GetText(-399940053),
				StringTable.GetText(-399940042)
			};
		}

		public sealed class FilterNames
		{
			public static string[] Keys = new string[]
			{
				StringTable.GetText(-399940019),
				StringTable.GetText(-399940001)
			};
		}

		/// <summary>
		/// A value type copied on assignment, so changing a field of a copy leaves the original
		/// unchanged.
		/// </summary>
		public struct ScheduleItem
		{
			public DateUtil.TimeOfDay Source;

			public DateUtil.TimeOfDay Target;

			public string Title;

			public string Notes;

			public int Priority;

			public int Sequence;

			public bool IsActive;

			public bool IsLocked;

			public int Level;

			public int Rank;

			public bool IsRecurring;

			public int Count;

			public int Total;

			public DateTime Due;

			public bool IsDone;

			public ScheduleItem(DateUtil.TimeOfDay source, DateUtil.TimeOfDay target, string title, string notes, int priority, int sequence, bool isActive, bool isLocked, int level, int rank, bool isRecurring, int count, int total, DateTime due, bool isDone)
			{
				this.Source = source;
				this.Target = target;
				this.Title = title;
				this.Notes = notes;
				this.Priority = priority;
				this.Sequence = sequence;
				this.IsActive = isActive;
				this.IsLocked = isLocked;
				this.Level = level;
				this.Rank = rank;
				this.IsRecurring = isRecurring;
				this.Count = count;
				this.Total = total;
				this.Due = due;
				this.IsDone = isDone;
			}

			public override string ToString()
			{
				// Only the title makes up the text form, so two items with the same title look
				// alike wherever they are shown as text.
				return this.Title;
			}

			public static bool operator ==(ScheduleItem left, ScheduleItem right)
			{
				bool result = false;
				// The two times compare by their minute totals rather than as TimeOfDay values, so
				// two times with the same hours and minutes match. Strings compare by value and
				// Due compares exactly, down to ticks.
				if (left.Source.GetTotalMinutes() == right.Source.GetTotalMinutes() && left.Target.GetTotalMinutes() == right.Target.GetTotalMinutes() && left.Title == right.Title && left.Notes == right.Notes && left.Priority == right.Priority && left.Sequence == right.Sequence && left.IsActive == right.IsActive && left.IsLocked == right.IsLocked && left.Level == right.Level && left.Rank == right.Rank && left.IsRecurring == right.IsRecurring && left.Due == right.Due && left.Count == right.Count && left.Total == right.Total && left.IsDone == right.IsDone)
				{
					result = true;
				}
				return result;
			}

			public static bool operator !=(ScheduleItem left, ScheduleItem right)
			{
				bool result = false;
				// This is the exact negation of ==: any one field that differs, checked the same
				// way, makes the items unequal. A field added to the struct has to go into both
				// operators to keep them consistent.
				if (left.Source.GetTotalMinutes() != right.Source.GetTotalMinutes() || left.Target.GetTotalMinutes() != right.Target.GetTotalMinutes() || left.Title != right.Title || left.Notes != right.Notes || left.Priority != right.Priority || left.Sequence != right.Sequence || left.IsActive != right.IsActive || left.IsLocked != right.IsLocked || left.Level != right.Level || left.Rank != right.Rank || left.IsRecurring != right.IsRecurring || left.Due != right.Due || left.Count != right.Count || left.Total != right.Total || left.IsDone != right.IsDone)
				{
					result = true;
				}
				return result;
			}
		}
	}

	public sealed class Markers
	{
		public sealed class MarkerItem
		{
			/// <summary>
			/// Day and month of every entry of the three flag tables, in DataStore.ImportMode order,
			/// as loaded by LoadAll.
			/// </summary>
			public static System.Collections.Generic.List<int[]>[] Days = new System.Collections.Generic.List<int[]>[]
			{
				new System.Collections.Generic.List<int[]>(),
				new System.Collections.Generic.List<int[]>(),
				new System.Collections.Generic.List<int[]>()
			};

			/// <summary>
			/// Rebuilds the three day lists of one owner from the three flag tables. Each list is
			/// cleared first, so a repeated call replaces rather than appends, and GetDayFlags sees
			/// only what the latest call stored.
			/// </summary>
			public static void LoadAll(int ownerId)
			{
				for (int kind = 0; kind < 3; kind++)
				{
					Days[kind].Clear();
					// The list at index kind is filled from the table at the same index of
					// SyncState.Tables.
					System.Data.DataTable rows = Flags.ReadRows(DataStore.SyncState.Tables[kind], ownerId);
					foreach (System.Data.DataRow row in rows.Rows)
					{
						// A row with a null day or month is skipped, because Convert.ToInt32
						// throws on DBNull. Each stored pair is { day, month }.
						if (row[Flags.DayColumn] != System.DBNull.Value && row[Flags.MonthColumn] != System.DBNull.Value)
						{
							Days[kind].Add(new int[] { System.Convert.ToInt32(row[Flags.DayColumn]), System.Convert.ToInt32(row[Flags.MonthColumn]) });
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Named days of the year (day, month and name per row, one table per kind) and their editor.
	/// </summary>
	public sealed class Flags
	{
		/// <summary>
		/// Column names of the three flag tables. LoadAll reads day and month through them, and
		/// FindRow matches on them.
		/// </summary>
		public const string DayColumn = "jourCent";

		public const string MonthColumn = "jourShortName";

		public const string NameColumn = "dtName";

		public sealed class FlagItem
		{
			/// <summary>
			/// Reading a setting stores its default when it is missing, so this writes the flag's
			/// default title and colour for the owner once.
			/// </summary>
			public static void EnsureDefault(int ownerId, string tableName, string title)
			{
				// IndexOf gives -1 for a table outside the three known ones. Such a table still
				// gets its title default but no colour default, since DefaultColors has only three
				// entries.
				int kind = System.Array.IndexOf(DataStore.SyncState.Tables, tableName);
				SettingsStore2.GetStringValue(ownerId, tableName, StringTable.GetText(-399814215), title);
				if (kind >= 0)
				{
					SettingsStore2.GetStringValue(ownerId, tableName, StringTable.GetText(-399942157), ColorHelper.ToText(DataStore.SyncState.DefaultColors[kind]));
				}
			}
		}

		internal static System.Data.DataTable ReadRows(string tableName, int ownerId)
		{
			System.Data.DataTable table = new System.Data.DataTable();
			// The query is built by joining string-table pieces with the table name and the owner
			// id as text, and it runs on the shared connection.
			System.Data.SQLite.SQLiteDataAdapter adapter = new System.Data.SQLite.SQLiteDataAdapter(StringTable.GetText(-399817691) + tableName + StringTable.GetText(-399817672) + StringTable.GetText(-399939827) + ownerId.ToString(), DatabaseHelper.ConnectionHolder.Connection);
			adapter.Fill(table);
			adapter.Dispose();
			// The filled DataTable stays usable after the adapter is disposed.
			return table;
		}

		private static int FindRow(string tableName, int day, int month)
		{
			int result = -1;
			// Scans every row of the current owner's table. If several rows share this day and
			// month, the id of the last row read wins, and -1 means that no row matched.
			foreach (System.Data.DataRow row in ReadRows(tableName, AppConfig.PendingId).Rows)
			{
				if (System.Convert.ToInt32(row[DayColumn]) == day && System.Convert.ToInt32(row[MonthColumn]) == month)
				{
					result = System.Convert.ToInt32(row[StringTable.GetText(-399807019)]);
				}
			}
			return result;
		}

		/// <summary>
		/// True when the table already holds an entry for this day and month.
		/// </summary>
		public static bool HasEntry(string tableName, int day, int month)
		{
			return FindRow(tableName, day, month) != -1;
		}

		/// <summary>
		/// Asks for a day, a month and a name. A new entry (day -1) is checked against the days
		/// already stored.
		/// </summary>
		public static bool ShowEntryDialog(ref int day, ref int month, ref string name, string tableName)
		{
			bool result = false;
			DayMonthDialog dialog = new DayMonthDialog();
			dialog.EntryText = tableName;
			// A day of -1 marks a new entry. It switches the dialog's check on and leaves the
			// pickers at their own starting values, while an existing entry gets its month and day
			// preset.
			dialog.ValidationEnabled = day == -1;
			if (day != -1)
			{
				dialog.monthPicker.Value = month;
				dialog.dayPicker.Value = day;
			}
			dialog.textBox.Text = name;
			// The ref values change only on OK; on cancel the caller's day, month and name keep
			// what they held.
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				day = System.Convert.ToInt32(dialog.dayPicker.Value);
				month = System.Convert.ToInt32(dialog.monthPicker.Value);
				name = dialog.textBox.Text;
				result = true;
			}
			// The dialog is disposed only after its values have been copied out.
			dialog.Dispose();
			return result;
		}

		/// <summary>
		/// Adds an entry for the current owner and returns its id.
		/// </summary>
		public static int AddEntry(string tableName, int day, int month, string name)
		{
			// The id comes from GetLastId, and owner, day, month and name are then written one by
			// one through WriteField, the owner column first.
			int id = DatabaseHelper.DbQueries.GetLastId(tableName);
			DatabaseHelper.SqlHelpers.WriteField(tableName, StringTable.GetText(-399808943), id, AppConfig.PendingId);
			DatabaseHelper.SqlHelpers.WriteField(tableName, DayColumn, id, day);
			DatabaseHelper.SqlHelpers.WriteField(tableName, MonthColumn, id, month);
			DatabaseHelper.SqlHelpers.WriteField(tableName, NameColumn, id, name);
			return id;
		}

		/// <summary>
		/// Stores the name of this day and month: the entry already on that day is renamed,
		/// otherwise a new one is added.
		/// </summary>
		public static void SaveEntry(string tableName, int day, int month, string name)
		{
			// Renaming in place keeps a single entry per day and month for the current owner; day
			// and month are never rewritten here.
			int id = FindRow(tableName, day, month);
			if (id == -1)
			{
				AddEntry(tableName, day, month, name);
			}
			else
			{
				DatabaseHelper.SqlHelpers.WriteField(tableName, NameColumn, id, name);
			}
		}

		public static void DeleteEntry(int id, string tableName)
		{
			// Deletes by id in the table given. The day lists in Markers keep the old day until
			// LoadAll runs again.
			DatabaseHelper.QueryRunner.DeleteById(tableName, id);
		}

		/// <summary>
		/// Opens the list of one table's named days, with its menu of add, update, delete and
		/// export. The markers are reloaded afterwards.
		/// </summary>
		public static void OpenView(string title, string tableName, bool canEdit, bool canUpdate, bool canDelete, bool allowEditing)
		{
			// A plain form built in code hosts the grid, with its size given in pixels.
			Form form = new Form();
			form.Text = title;
			form.StartPosition = FormStartPosition.CenterParent;
			form.ShowInTaskbar = false;
			form.Size = new Size(420, 520);
			RecordGridControl2 grid = new RecordGridControl2();
			grid.Dock = DockStyle.Fill;
			grid.RecordKey = tableName;
			grid.ExportKey = title;
			grid.CanEdit = canEdit;
			grid.CanUpdate = canUpdate;
			grid.CanDelete = canDelete;
			grid.AllowEditing = allowEditing;
			grid.ContextMenuEnabled = true;
			form.Controls.Add(grid);
			// The grid loads its rows in the Load handler, just before the form first shows.
			form.Load += delegate { grid.ReloadGrid(-1); };
			form.ShowDialog();
			form.Dispose();
			// ShowDialog blocks until the window closes, so this reload sees every add, rename and
			// delete made in the grid.
			Markers.MarkerItem.LoadAll(AppConfig.PendingId);
		}
	}

	/// <summary>
	/// The schedule entries: reading, moving, deleting and editing them through the booking form.
	/// </summary>
	public sealed class NotificationHelper
	{
		private static string Table
		{
			// The entry table name, read on each use instead of being cached. Every member of this
			// class works on this one table.
			get { return StringTable.GetText(-399941218); }
		}

		/// <summary>
		/// The start date and time of an entry.
		/// </summary>
		public static DateTime Translate(int id)
		{
			// Converts the stored start column. The overload below, by contrast, turns a date into
			// minutes.
			return System.Convert.ToDateTime(DatabaseHelper.SqlHelpers.ReadField(Table, StringTable.GetText(-399940448), id));
		}

		/// <summary>
		/// The time of day of a date, in minutes since midnight.
		/// </summary>
		public static int Translate(DateTime date)
		{
			// Example: 14:35 gives 14 * 60 + 35 = 875. Seconds are dropped.
			return date.Hour * 60 + date.Minute;
		}

		public static DateUtil.TimeOfDay GetEntryStart(int id)
		{
			// Keeps the hour and minute of the stored start and drops its date.
			DateTime start = Translate(id);
			return new DateUtil.TimeOfDay(start.Hour, start.Minute);
		}

		/// <summary>
		/// Writes an entry's new start, end and title on the given day.
		/// </summary>
		public static void UpdateEntryTime(int id, DateTime date, DateUtil.TimeOfDay start, DateUtil.TimeOfDay end, string title)
		{
			// Each time is rebuilt on date's day from the given hours and minutes with seconds at
			// zero, so an entry moved to another day keeps only the times passed in.
			DatabaseHelper.SqlHelpers.WriteField(Table, StringTable.GetText(-399940448), id, new DateTime(date.Year, date.Month, date.Day, start.Hours, start.Minutes, 0));
			DatabaseHelper.SqlHelpers.WriteField(Table, StringTable.GetText(-399875119), id, new DateTime(date.Year, date.Month, date.Day, end.Hours, end.Minutes, 0));
			DatabaseHelper.SqlHelpers.WriteField(Table, StringTable.GetText(-399814215), id, title);
		}

		public static void DeleteEntry(int id)
		{
			DatabaseHelper.QueryRunner.DeleteById(Table, id);
		}

		/// <summary>
		/// The entry with a reminder whose reminder date comes first at or after now.
		/// </summary>
		public static bool FindNextReminder(ref int id, DateTime now)
		{
			bool result = false;
			System.Data.SQLite.SQLiteCommand command = new System.Data.SQLite.SQLiteCommand();
			command.Connection = DatabaseHelper.ConnectionHolder.Connection;
			// Owner and now go in as parameters. A row qualifies when its reminder flag is
			// non-zero and its reminder date is at or after now, and ORDER BY with LIMIT 1 keeps
			// the earliest. Example: with reminder dates at 08:00 and 12:00 and now at 09:00, the
			// 12:00 row is returned.
			command.CommandText = "SELECT " + StringTable.GetText(-399807019) + " FROM " + Table + " WHERE " + StringTable.GetText(-399808943) + " = @owner AND " + StringTable.GetText(-399955514) + " <> 0 AND " + StringTable.GetText(-399940133) + " >= @now ORDER BY " + StringTable.GetText(-399940133) + " LIMIT 1";
			command.Parameters.AddWithValue("@owner", AppConfig.PendingId);
			command.Parameters.AddWithValue("@now", now);
			object value = command.ExecuteScalar();
			command.Dispose();
			// With no qualifying row, id keeps the caller's value and the method returns false.
			if (value != null && value != System.DBNull.Value)
			{
				id = System.Convert.ToInt32(value);
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Opens the booking form on a new entry of date, preset to the range start to end when both
		/// are set. id receives the entry's id, changed whether its series was rewritten and removed
		/// whether it moved to another day.
		/// </summary>
		public static bool EditEntry(ref int id, DateTime date, DateUtil.TimeOfDay start, DateUtil.TimeOfDay end, ref bool changed, ref bool removed)
		{
			bool result = false;
			RecurringBookingForm form = new RecurringBookingForm();
			// The id, date and both times go into the form before it opens.
			form.RecordId = id;
			form.SelectedDate = date;
			form.StartTime = start;
			form.EndTime = end;
			if (form.ShowDialog() == DialogResult.OK)
			{
				// On OK the form's record id is returned, and it may differ from the id passed in.
				// The two flags are copied from the form's Saved and Changed properties.
				id = form.RecordId;
				changed = form.Saved;
				removed = form.Changed;
				result = true;
			}
			// The form is disposed on both outcomes, after its results have been read.
			form.Dispose();
			return result;
		}

		public static bool EditEntry(ref int id, DateTime date, ref bool changed, ref bool removed)
		{
			// Two zero times mean no preset range, following the rule in the summary above.
			return EditEntry(ref id, date, new DateUtil.TimeOfDay(0), new DateUtil.TimeOfDay(0), ref changed, ref removed);
		}

		/// <summary>
		/// Opens the booking form on the stored entry id.
		/// </summary>
		public static bool EditEntry(ref int id, ref bool changed, ref bool removed)
		{
			// Translate(id) reads the stored start, so the form opens on that entry's own day.
			return EditEntry(ref id, Translate(id), new DateUtil.TimeOfDay(0), new DateUtil.TimeOfDay(0), ref changed, ref removed);
		}
	}

	public sealed class DataStore
	{
		/// <summary>
		/// The data file name is appended to the backup folder path once, when the class is first
		/// used.
		/// </summary>
		public static string DataFilePath = AppPaths.GetBackupPath() + StringTable.GetText(-399942690);

		/// <summary>
		/// The three kinds of flagged days (ImportMode order): their tables, colours, titles and the
		/// days each one marks in a month.
		/// </summary>
		public sealed class SyncState
		{
			/// <summary>
			/// Indexes 0, 1 and 2 match ImportMode First, Second and Third, the lists in
			/// Markers.MarkerItem.Days and the colours below.
			/// </summary>
			public static string[] Tables = new string[]
			{
				StringTable.GetText(-399945323),
				StringTable.GetText(-399941867),
				StringTable.GetText(-399945178)
			};

			/// <summary>
			/// Red, blue and green by kind index. GetColor falls back to these, and EnsureDefault
			/// stores them as the flag colour.
			/// </summary>
			public static Color[] DefaultColors = new Color[] { Color.Red, Color.Blue, Color.Green };

			public static Color GetColor(ImportMode kind)
			{
				// The stored text is parsed by ColorHelper, and a missing setting falls back to
				// the default colour of that kind.
				return ColorHelper.FromText(SettingsStore2.GetStringValue(AppConfig.PendingId, Tables[(int)kind], StringTable.GetText(-399942157), ColorHelper.ToText(DefaultColors[(int)kind])));
			}

			public static string GetTitle(ImportMode kind)
			{
				// Title and detail both default to an empty string when nothing is stored.
				return SettingsStore2.GetStringValue(AppConfig.PendingId, Tables[(int)kind], StringTable.GetText(-399814215), string.Empty);
			}

			public static string GetDetail(ImportMode kind)
			{
				return SettingsStore2.GetStringValue(AppConfig.PendingId, Tables[(int)kind], StringTable.GetText(-399823517), string.Empty);
			}

			/// <summary>
			/// One array per kind, one flag per day of the month, from the days LoadAll read.
			/// </summary>
			public static bool[][] GetDayFlags(int month, int year)
			{
				// Example: month 2 in a leap year gives arrays of length 29. A stored pair [30, 2]
				// fails the range check and is dropped, and [1, 3] belongs to another month and is
				// ignored.
				bool[][] flags = new bool[3][];
				for (int kind = 0; kind < 3; kind++)
				{
					flags[kind] = new bool[DateTime.DaysInMonth(year, month)];
					// Reads Markers.MarkerItem.Days, so LoadAll must have run for the current
					// owner first; otherwise the flags come from an older load.
					foreach (int[] day in Markers.MarkerItem.Days[kind])
					{
						// Days are 1-based and array slots 0-based, hence day[0] - 1 below.
						if (day[1] == month && day[0] >= 1 && day[0] <= flags[kind].Length)
						{
							flags[kind][day[0] - 1] = true;
						}
					}
				}
				return flags;
			}
		}

		public enum ImportMode
		{
			First = 0,
			Second = 1,
			Third = 2
		}

		private static void ReadDataFile(System.Data.DataSet dataSet, string path)
		{
			// DTDs are skipped and no resolver is set, so the reader fetches no external resources
			// while it loads the data file.
			System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
			settings.DtdProcessing = System.Xml.DtdProcessing.Ignore;
			settings.XmlResolver = null;
			using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(path, settings))
			{
				dataSet.ReadXml(reader);
			}
		}

		/// <summary>
		/// After this call the file exists. If it was missing or could not be read as a DataSet, it
		/// is overwritten with the seed text from the string table.
		/// </summary>
		public static void EnsureDataFile(string xml_file)
		{
			bool flag = true;
			if (!System.IO.File.Exists(xml_file))
			{
				flag = false;
			}
			if (flag)
			{
				System.Data.DataSet dataSet = new System.Data.DataSet();
				// Any read error, not only malformed XML, counts as an unreadable file and leads
				// to the rewrite below.
				try
				{
					ReadDataFile(dataSet, xml_file);
				}
				catch (Exception)
				{
					flag = false;
				}
				finally
				{
					dataSet.Dispose();
				}
			}
			if (!flag)
			{
				string value = StringTable.GetText(-399942732);
				// Written as UTF-8, replacing whatever the file held before.
				System.IO.File.WriteAllText(xml_file, value, System.Text.Encoding.UTF8);
			}
		}

		public static bool ShowSettingsDialog()
		{
			bool result = false;
			SettingsForm2 settingsForm = new SettingsForm2();
			if (settingsForm.ShowDialog() == DialogResult.OK)
			{
				result = true;
			}
			settingsForm.Dispose();
			return result;
		}

		public static int GetFirstRecordId()
		{
			int result = -1;
			// Returns -1 when the data file is missing or its first table has no rows. Otherwise
			// the value comes from the record column of the row at index 0 of Rows.
			if (System.IO.File.Exists(DataFilePath))
			{
				System.Data.DataSet dataSet = new System.Data.DataSet();
				// Reading can throw on a malformed file, and nothing here catches it, unlike in
				// EnsureDataFile.
				ReadDataFile(dataSet, DataFilePath);
				dataSet.Tables[0].DefaultView.Sort = StringTable.GetText(-399884178);
				if (dataSet.Tables[0].Rows.Count > 0)
				{
					result = System.Convert.ToInt32(dataSet.Tables[0].Rows[0][StringTable.GetText(-399884178)]);
				}
				dataSet.Dispose();
			}
			return result;
		}

		public static int GetLastRecordId()
		{
			int result = -1;
			if (System.IO.File.Exists(DataFilePath))
			{
				System.Data.DataSet dataSet = new System.Data.DataSet();
				ReadDataFile(dataSet, DataFilePath);
				dataSet.Tables[0].DefaultView.Sort = StringTable.GetText(-399884178);
				if (dataSet.Tables[0].Rows.Count > 0)
				{
					// Works like GetFirstRecordId, but reads the row at index Count - 1.
					result = System.Convert.ToInt32(dataSet.Tables[0].Rows[dataSet.Tables[0].Rows.Count - 1][StringTable.GetText(-399884178)]);
				}
				dataSet.Dispose();
			}
			return result;
		}

		public static void CheckForNewRecords(Form form)
		{
			// A readable file must exist first so that GetLastRecordId has something to read; a
			// freshly seeded file yields whatever its last row holds, or -1 when it has none.
			EnsureDataFile(DataFilePath);
			int num = GetLastRecordId();
			if (NetworkProbe.CheckStatusOk())
			{
				// The fetched text must be an integer; anything else leaves the local file as it
				// is. Example: local last id 120 and remote 125 starts a download, while a remote
				// value of 120 or less does nothing.
				string value = WebFetcher.Fetch(StringTable.GetText(-399943392));
				if (StringHelper.IsInteger(value))
				{
					int num2 = System.Convert.ToInt32(value);
					if (num2 > num)
					{
						// false skips the confirmation question, so the download runs without
						// asking.
						BackupWithProgress(form, false);
					}
				}
			}
		}

		public static bool BackupWithProgress(Form form, bool confirm)
		{
			bool flag = false;
			// flag is the result and flag2 records whether the user agreed. With confirm false, or
			// when the user answers Yes, the download goes ahead.
			bool flag2 = true;
			if (confirm && MessageBox.Show(StringTable.GetText(-399941897), StringTable.GetText(-399807172), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
			{
				flag2 = false;
			}
			if (flag2)
			{
				if (NetworkProbe.CheckStatusOk())
				{
					// The wait screen stays up while RestoreDatabase runs on this same thread, and
					// it is hidden before any message box appears.
					ProgressHost.WaitScreen waitScreen = new ProgressHost.WaitScreen(StringTable.GetText(-399781485), form);
					flag = RestoreDatabase();
					waitScreen.HideScreen();
					waitScreen.Dispose();
					if (flag)
					{
						// On success, the new first and last record ids are read back from the
						// saved file for the message.
						MessageBox.Show(StringTable.GetText(-399942000) + GetFirstRecordId() + StringTable.GetText(-399942077) + GetLastRecordId() + StringTable.GetText(-399942059), StringTable.GetText(-399814285), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					else
					{
						MessageBox.Show(StringTable.GetText(-399942082), StringTable.GetText(-399779340), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
				}
				else
				{
					MessageBox.Show(StringTable.GetText(-399942115), StringTable.GetText(-399941751), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			if (flag)
			{
				// Only a successful download stores the current time, and it is kept under owner
				// -1 rather than the current owner.
				SettingsStore2.SetDateValue(-1, StringTable.GetText(-399941742), StringTable.GetText(-399941791), DateTime.Now);
			}
			return flag;
		}

		public static bool RestoreDatabase()
		{
			bool result = false;
			try
			{
				// The whole response text is saved over DataFilePath without being parsed.
				// EnsureDataFile checks that it is readable on the next CheckForNewRecords.
				string xml_file = WebFetcher.Fetch(StringTable.GetText(-399941776), System.Text.Encoding.UTF8);
				StringHelper.SaveTextFile(xml_file, DataFilePath);
				result = true;
			}
			catch (Exception ex)
			{
				// Any error in the fetch or the save is shown as its message, and the method
				// reports false.
				MessageBox.Show(ex.Message);
			}
			return result;
		}
	}

	public sealed class DayNotes
	{
		public static string GetDateNote(DateTime data)
		{
			string input = string.Empty;
			// Reads from the table at index 1 of SyncState.Tables, matching the current owner, the
			// day and the month.
			string text = StringTable.GetText(-399941881);
			string text2 = StringTable.GetText(-399941867);
			string[] obj = new string[6];
			obj[0] = StringTable.GetText(-399789503);
			int num = AppConfig.PendingId;
			obj[1] = num.ToString();
			obj[2] = StringTable.GetText(-399939814);
			obj[3] = data.Day.ToString();
			obj[4] = StringTable.GetText(-399940380);
			obj[5] = data.Month.ToString();
			// The condition is assembled as text from owner, day and month. It has no year, so a
			// stored name repeats every year.
			object obj2 = DatabaseHelper.QueryRunner.SelectValue(text, text2, string.Concat(obj), string.Empty);
			if (obj2 != System.DBNull.Value && obj2 != null)
			{
				input = obj2.ToString();
			}
			// A public holiday name, when there is one, replaces the stored name.
			string text3 = Calendar2.PublicHolidays.GetHolidayName(data);
			if (text3 != string.Empty)
			{
				input = text3;
			}
			return input;
		}

		public static string[] GetDayNotesForMonth(int month)
		{
			// There are 31 slots so that any month fits. Day d goes to index d - 1, and days
			// without a row stay empty strings.
			string[] array = new string[31];
			for (int i = 0; i < array.Length; i++)
			{
				array[i] = string.Empty;
			}
			System.Data.SQLite.SQLiteCommand sQLiteCommand = new System.Data.SQLite.SQLiteCommand();
			sQLiteCommand.Connection = DatabaseHelper.ConnectionHolder.Connection;
			string[] obj = new string[5];
			obj[0] = StringTable.GetText(-399942429);
			int num = AppConfig.PendingId;
			obj[1] = num.ToString();
			obj[2] = StringTable.GetText(-399940380);
			obj[3] = month.ToString();
			obj[4] = StringTable.GetText(-399942465);
			sQLiteCommand.CommandText = string.Concat(obj);
			System.Data.SQLite.SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader();
			if (sQLiteDataReader.HasRows)
			{
				while (sQLiteDataReader.Read())
				{
					if (sQLiteDataReader[StringTable.GetText(-399814215)] != System.DBNull.Value && sQLiteDataReader[StringTable.GetText(-399939739)] != System.DBNull.Value)
					{
						// When two rows share a day, the later row read overwrites the earlier
						// one.
						array[System.Convert.ToInt32(sQLiteDataReader[StringTable.GetText(-399939739)]) - 1] = sQLiteDataReader[StringTable.GetText(-399814215)].ToString();
					}
				}
			}
			sQLiteDataReader.Close();
			sQLiteCommand.Dispose();
			return array;
		}
	}

	public sealed class MoonPhase
	{
		public static double GetMoonPhase(DateTime date)
		{
			int num = date.Year;
			int num2 = date.Month;
			int day = date.Day;
			// January and February count as months 13 and 14 of the previous year, so the leap day
			// falls at the end of the counted year.
			if (num2 < 3)
			{
				num--;
				num2 += 12;
			}
			num2++;
			double num3 = 365.25 * (double)num;
			double num4 = 30.6 * (double)num2;
			// The day count is divided by the length of a lunar month in days. The whole part
			// counts months, and the fraction kept below is the position within the current month.
			double num5 = ((num3 + num4 + (double)day - 694039.09) / 29.5305882);
			int num6 = (int)num5;
			// Example: a quotient of 1234.25 keeps 0.25. The int cast truncates toward zero, so a
			// negative quotient leaves a negative fraction.
			num5 -= (double)num6;
			return num5;
		}

		public static void DrawMoonPhase(Graphics graph, Rectangle rect, double phase, Color colorInitial, Color colorFinal)
		{
			// One pixel less than the rectangle in each direction, so that the shapes and the
			// final outline stay inside it.
			int num = rect.Height - 1;
			int num2 = rect.Width - 1;
			graph.FillEllipse(new SolidBrush(colorInitial), rect.Left, rect.Top, num2, num);
			System.Drawing.Drawing2D.GraphicsPath graphicsPath = new System.Drawing.Drawing2D.GraphicsPath();
			// Here phase is read on a 0 to 100 scale. Below 50 the shape starts from the left half
			// of the disc and above 50 from the right half, while exactly 50 leaves the whole disc
			// in colorInitial. Example: 0 fills the whole disc with colorFinal, 25 its left half
			// and values near 50 a thin left crescent, and 75 fills the right half.
			if (phase < 50.0)
			{
				graphicsPath.Reset();
				graphicsPath.AddArc(new Rectangle(rect.Left, rect.Top, num2, num), -90f, -180f);
				// The inner ellipse width is |trunc(phase) - 25| / 25 of the disc width. Example:
				// phase 10 with num2 = 99 gives 0.6, an inner width of 59, centred by an offset of
				// (99 - 59) / 2 = 20.
				decimal d = new decimal(Math.Abs(Math.Abs(Math.Truncate(phase) - 25.0) / 25.0));
				int num3 = (int)((decimal)num2 * d);
				int num4 = (num2 - num3) / 2;
				if (num3 > 0)
				{
					// The sweep sign picks the side of the inner ellipse that closes the shape.
					// Below 25 the far side widens the shape past the half, and from 25 on the
					// near side narrows it to a crescent.
					graphicsPath.AddArc(new Rectangle(rect.Left + num4, rect.Top, num3, num), 90f, (float)((!(phase < 25.0)) ? 180 : (-180)));
				}
				else
				{
					// At zero width the inner edge is a straight vertical line through the centre,
					// which gives exactly half the disc.
					graphicsPath.AddLine(rect.Left + num4, rect.Top + num, rect.Left + num4, rect.Top);
				}
				graph.FillPath(new SolidBrush(colorFinal), graphicsPath);
				graph.DrawPath(new Pen(colorFinal), graphicsPath);
			}
			else if (phase > 50.0)
			{
				// The mirror image of the branch above: the outer arc runs down the right side,
				// and phase - 50 drives the inner width, so 75 gives the right half.
				graphicsPath.Reset();
				graphicsPath.AddArc(new Rectangle(rect.Left, rect.Top, num2, num), -90f, 180f);
				decimal d2 = new decimal(Math.Abs(Math.Abs(Math.Truncate(phase - 50.0) - 25.0) / 25.0));
				int num5 = (int)((decimal)num2 * d2);
				int num6 = (num2 - num5) / 2;
				if (num5 > 0)
				{
					graphicsPath.AddArc(new Rectangle(rect.Left + num6, rect.Top, num5, num), 90f, (float)((!(phase < 75.0)) ? 180 : (-180)));
				}
				else
				{
					graphicsPath.AddLine(rect.Left + num6, rect.Top + num, rect.Left + num6, rect.Top);
				}
				graph.FillPath(new SolidBrush(colorFinal), graphicsPath);
				graph.DrawPath(new Pen(colorFinal), graphicsPath);
			}
			// The outline in colorInitial is drawn last, on top of the shading.
			graph.DrawEllipse(new Pen(colorInitial), rect.Left, rect.Top, num2, num);
		}
	}

	public sealed class OptionDefaults
	{
		public static void ApplyPrintOptions(ScheduleGrid Element)
		{
			// Settings come from the table named by ReservedTypeTwo for the current owner. The
			// defaults are 6 and 22 for the hours, true for labels, and 8 and 18 for header height
			// and row offset. As noted at EnsureDefault, reading a missing setting stores its
			// default.
			Element.SetStartHour(SettingsStore2.GetIntValue(AppConfig.PendingId, TypeContainer2.ReservedTypeTwo.GetTableName(), StringTable.GetText(-399942563), 6));
			Element.SetEndHour(SettingsStore2.GetIntValue(AppConfig.PendingId, TypeContainer2.ReservedTypeTwo.GetTableName(), StringTable.GetText(-399942599), 22));
			Element.SetShowHourLabels(SettingsStore2.GetBoolValue(AppConfig.PendingId, TypeContainer2.ReservedTypeTwo.GetTableName(), StringTable.GetText(-399945135), true));
			Element.SetHeaderHeight(SettingsStore2.GetIntValue(AppConfig.PendingId, TypeContainer2.ReservedTypeTwo.GetTableName(), StringTable.GetText(-399942611), 8));
			Element.SetRowOffset(SettingsStore2.GetIntValue(AppConfig.PendingId, TypeContainer2.ReservedTypeTwo.GetTableName(), StringTable.GetText(-399942642), 18));
			// The two weekend settings are on by default. They hide hour labels when the selected
			// date is a Saturday or a Sunday, and they only ever turn labels off, never on.
			if (SettingsStore2.GetBoolValue(AppConfig.PendingId, TypeContainer2.ReservedTypeTwo.GetTableName(), StringTable.GetText(-399942629), true))
			{
				DateTime day = Element.GetSelectedDate();
				if (day.DayOfWeek == DayOfWeek.Saturday)
				{
					Element.SetShowHourLabels(false);
				}
			}
			if (SettingsStore2.GetBoolValue(AppConfig.PendingId, TypeContainer2.ReservedTypeTwo.GetTableName(), StringTable.GetText(-399942170), true) && Element.GetSelectedDate().DayOfWeek == DayOfWeek.Sunday)
			{
				Element.SetShowHourLabels(false);
			}
			// The current time starts at the header height value when labels stay shown and at the
			// start hour otherwise, always on the full hour.
			Element.currentTime.Hours = ((Element.GetShowHourLabels()) ? Element.GetHeaderHeight() : Element.GetStartHour());
			Element.currentTime.Minutes = 0;
		}

		public static void ApplyViewOptions(ScheduleGrid2 Element)
		{
			// Reads the same five settings, under the same keys and defaults, as
			// ApplyPrintOptions, so both grids share one set of stored values.
			Element.StartHour(SettingsStore2.GetIntValue(AppConfig.PendingId, TypeContainer2.ReservedTypeTwo.GetTableName(), StringTable.GetText(-399942563), 6));
			Element.EndHour(SettingsStore2.GetIntValue(AppConfig.PendingId, TypeContainer2.ReservedTypeTwo.GetTableName(), StringTable.GetText(-399942599), 22));
			Element.ShowShading(SettingsStore2.GetBoolValue(AppConfig.PendingId, TypeContainer2.ReservedTypeTwo.GetTableName(), StringTable.GetText(-399945135), true));
			Element.ShadeStartHour(SettingsStore2.GetIntValue(AppConfig.PendingId, TypeContainer2.ReservedTypeTwo.GetTableName(), StringTable.GetText(-399942611), 8));
			Element.ShadeEndHour(SettingsStore2.GetIntValue(AppConfig.PendingId, TypeContainer2.ReservedTypeTwo.GetTableName(), StringTable.GetText(-399942642), 18));
			SettingsStore2.GetBoolValue(AppConfig.PendingId, TypeContainer2.ReservedTypeTwo.GetTableName(), StringTable.GetText(-399942629), true);
			SettingsStore2.GetBoolValue(AppConfig.PendingId, TypeContainer2.ReservedTypeTwo.GetTableName(), StringTable.GetText(-399942170), true);
			// The cursor starts at the start hour just set, on the full hour.
			Element.CursorTime().Hours = Element.StartHour();
			Element.CursorTime().Minutes = 0;
		}

		/// <summary>
		/// Each getter below reads one setting of the current owner from a second settings table,
		/// with its own default. Start and end hour default to 7 and 20 here, against 6 and 22 in
		/// the methods above.
		/// </summary>
		public sealed class ColorOptions
		{
			public sealed class ColorSettings
			{
				public sealed class BackgroundColors
				{
					public static int GetFontSize()
					{
						return SettingsStore2.GetIntValue(AppConfig.PendingId, StringTable.GetText(-399785619), StringTable.GetText(-399942611), 8);
					}
				}

				public sealed class TextColors
				{
					public static int GetStartHour()
					{
						return SettingsStore2.GetIntValue(AppConfig.PendingId, StringTable.GetText(-399785619), StringTable.GetText(-399942563), 7);
					}
				}

				public sealed class HeaderColors
				{
					public static bool GetShowSaturday()
					{
						return SettingsStore2.GetBoolValue(AppConfig.PendingId, StringTable.GetText(-399785619), StringTable.GetText(-399942629), true);
					}
				}

				public sealed class FooterColors
				{
					public static bool GetShowSunday()
					{
						return SettingsStore2.GetBoolValue(AppConfig.PendingId, StringTable.GetText(-399785619), StringTable.GetText(-399942170), true);
					}
				}

				public sealed class BorderColors
				{
					public static int GetEndHour()
					{
						return SettingsStore2.GetIntValue(AppConfig.PendingId, StringTable.GetText(-399785619), StringTable.GetText(-399942599), 20);
					}
				}

				public sealed class HighlightColors
				{
					public static Color GetDayColor()
					{
						// The key is a literal rather than a string-table entry, and the default
						// is white.
						return ColorHelper.FromText(SettingsStore2.GetStringValue(AppConfig.PendingId, StringTable.GetText(-399785619), "DayColor", ColorHelper.ToText(Color.White)));
					}
				}

				public sealed class AccentColors
				{
					public static int GetSlotHeight()
					{
						return SettingsStore2.GetIntValue(AppConfig.PendingId, StringTable.GetText(-399785619), StringTable.GetText(-399942642), 18);
					}
				}

				public sealed class AccentColorSettings
				{
					public static Color GetAccentColor()
					{
						// Uses the same key text as the flag colour written in EnsureDefault, but
						// under another table name.
						return ColorHelper.FromText(SettingsStore2.GetStringValue(AppConfig.PendingId, StringTable.GetText(-399785619), StringTable.GetText(-399942157), ColorHelper.ToText(Color.White)));
					}

					public static void SetAccentColor(Color value)
					{
						// Setter and getter use the same owner, table and key, so a value set here
						// is what GetAccentColor reads back.
						SettingsStore2.SetStringValue(AppConfig.PendingId, StringTable.GetText(-399785619), StringTable.GetText(-399942157), ColorHelper.ToText(value));
					}
				}

				public sealed class GridSettings
				{
					public static bool GetShowGridLines()
					{
						return SettingsStore2.GetBoolValue(AppConfig.PendingId, StringTable.GetText(-399785619), StringTable.GetText(-399942205), true);
					}

					public static void SetShowGridLines(bool value)
					{
						SettingsStore2.SetBoolValue(AppConfig.PendingId, StringTable.GetText(-399785619), StringTable.GetText(-399942205), value);
					}
				}
			}
		}

		public sealed class ViewPresets
		{
			public sealed class PresetGroup
			{
				/// <summary>
				/// The theme colour stored under this name; Color.Empty when none is stored, which
				/// leaves a control's own default.
				/// </summary>
				public static Color GetThemeColor(string name)
				{
					string value = SettingsStore2.GetStringValue(AppConfig.PendingId, StringTable.GetText(-399785619), name, string.Empty);
					return value == string.Empty ? Color.Empty : ColorHelper.FromText(value);
				}

				public sealed class PresetItem
				{
				}
			}

			public sealed class PresetOptions
			{
			}
		}
	}

	public sealed class PriorityFormatter
	{
		public enum PriorityLevel
		{
			None = 0,
			VeryLow = 1,
			Low = 2,
			Medium = 3,
			High = 4,
			VeryHigh = 5
		}

		public static string GetLevelName(PriorityLevel QuantityLevel)
		{
			string result = string.Empty;
			// A value outside the six members matches no case and gives an empty string, just as
			// None does.
			switch (QuantityLevel)
			{
			case PriorityLevel.None:
				result = string.Empty;
				break;
			case PriorityLevel.VeryLow:
				result = StringTable.GetText(-399942523);
				break;
			case PriorityLevel.Low:
				result = StringTable.GetText(-399942508);
				break;
			case PriorityLevel.Medium:
				result = StringTable.GetText(-399942552);
				break;
			case PriorityLevel.High:
				result = StringTable.GetText(-399942530);
				break;
			case PriorityLevel.VeryHigh:
				result = StringTable.GetText(-399942542);
				break;
			}
			return result;
		}

		public static Color GetLevelColor(PriorityLevel QuantityLevel)
		{
			Color result = Color.White;
			// A value outside the six members gives white, as None does. The scale runs green,
			// yellow-green, yellow, dark orange and red from VeryLow to VeryHigh.
			switch (QuantityLevel)
			{
			case PriorityLevel.None:
				result = Color.White;
				break;
			case PriorityLevel.VeryLow:
				result = Color.Green;
				break;
			case PriorityLevel.Low:
				result = Color.YellowGreen;
				break;
			case PriorityLevel.Medium:
				result = Color.Yellow;
				break;
			case PriorityLevel.High:
				result = Color.DarkOrange;
				break;
			case PriorityLevel.VeryHigh:
				result = Color.Red;
				break;
			}
			return result;
		}
	}

	public sealed class HolidayCalendar
	{
		public static bool IsSpecialDay(DateTime data)
		{
			bool result = false;
			// Looks in the table at index 2 of SyncState.Tables for a row of the current owner on
			// this day and month, with no year involved.
			string text = StringTable.GetText(-399941881);
			string text2 = StringTable.GetText(-399945178);
			string[] obj = new string[6];
			obj[0] = StringTable.GetText(-399789503);
			int num = AppConfig.PendingId;
			obj[1] = num.ToString();
			obj[2] = StringTable.GetText(-399939814);
			obj[3] = data.Day.ToString();
			obj[4] = StringTable.GetText(-399940380);
			obj[5] = data.Month.ToString();
			object obj2 = DatabaseHelper.QueryRunner.SelectValue(text, text2, string.Concat(obj), string.Empty);
			if (obj2 != System.DBNull.Value && obj2 != null)
			{
				result = true;
			}
			// The holiday check runs only when no stored row matched.
			if (!result)
			{
				result = Calendar2.PublicHolidays.IsPublicHoliday(data);
			}
			return result;
		}

		public static string[] GetDayLabelsForMonth(int month)
		{
			// The same fill as DayNotes.GetDayNotesForMonth, but with another opening text for the
			// query. Day d lands at index d - 1, and days without a row stay empty strings.
			string[] array = new string[31];
			for (int i = 0; i < array.Length; i++)
			{
				array[i] = string.Empty;
			}
			System.Data.SQLite.SQLiteCommand sQLiteCommand = new System.Data.SQLite.SQLiteCommand();
			sQLiteCommand.Connection = DatabaseHelper.ConnectionHolder.Connection;
			string[] obj = new string[5];
			obj[0] = StringTable.GetText(-399945205);
			int num = AppConfig.PendingId;
			obj[1] = num.ToString();
			obj[2] = StringTable.GetText(-399940380);
			obj[3] = month.ToString();
			obj[4] = StringTable.GetText(-399942465);
			sQLiteCommand.CommandText = string.Concat(obj);
			System.Data.SQLite.SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader();
			if (sQLiteDataReader.HasRows)
			{
				while (sQLiteDataReader.Read())
				{
					if (sQLiteDataReader[StringTable.GetText(-399814215)] != System.DBNull.Value && sQLiteDataReader[StringTable.GetText(-399939739)] != System.DBNull.Value)
					{
						// When two rows share a day, the later row read overwrites the earlier
						// one.
						array[System.Convert.ToInt32(sQLiteDataReader[StringTable.GetText(-399939739)]) - 1] = sQLiteDataReader[StringTable.GetText(-399814215)].ToString();
					}
				}
			}
			sQLiteDataReader.Close();
			sQLiteCommand.Dispose();
			return array;
		}

		public static string GetSpecialDayName(DateTime data)
		{
			// The same as DayNotes.GetDateNote, except that it reads the table at index 2 of
			// SyncState.Tables; a holiday name still takes precedence.
			string input = string.Empty;
			string text = StringTable.GetText(-399941881);
			string text2 = StringTable.GetText(-399945178);
			string[] obj = new string[6];
			obj[0] = StringTable.GetText(-399789503);
			int num = AppConfig.PendingId;
			obj[1] = num.ToString();
			obj[2] = StringTable.GetText(-399939814);
			obj[3] = data.Day.ToString();
			obj[4] = StringTable.GetText(-399940380);
			obj[5] = data.Month.ToString();
			object obj2 = DatabaseHelper.QueryRunner.SelectValue(text, text2, string.Concat(obj), string.Empty);
			if (obj2 != System.DBNull.Value && obj2 != null)
			{
				input = obj2.ToString();
			}
			string text3 = Calendar2.PublicHolidays.GetHolidayName(data);
			if (text3 != string.Empty)
			{
				input = text3;
			}
			return input;
		}
	}

	public sealed class ReminderStore
	{
		public struct ReminderRule
		{
			public bool IsEnabled;

			public int ItemId;

			public int Amount;

			public DateTime Date;

			public ReminderRule(bool isEnabled, int itemId, int amount, DateTime date)
			{
				IsEnabled = isEnabled;
				ItemId = itemId;
				Amount = amount;
				Date = date;
			}

			public override string ToString()
			{
				// The fields are joined with no separator, so the text cannot be split back
				// reliably. Example: item 12 with amount 3 and item 1 with amount 23 both end in
				// "123".
				return IsEnabled.ToString() + Date.ToShortDateString() + ItemId.ToString() + Amount.ToString();
			}

			public static bool operator ==(ReminderRule left, ReminderRule right)
			{
				bool result = false;
				// Dates compare by their short date text, so the time of day is ignored and the
				// comparison follows the current culture's date format.
				if (left.IsEnabled == right.IsEnabled && left.Date.ToShortDateString() == right.Date.ToShortDateString() && left.Amount == right.Amount && left.ItemId == right.ItemId)
				{
					result = true;
				}
				return result;
			}

			public static bool operator !=(ReminderRule left, ReminderRule right)
			{
				bool result = false;
				if (left.IsEnabled != right.IsEnabled || left.Date.ToShortDateString() != right.Date.ToShortDateString() || left.Amount != right.Amount || left.ItemId != right.ItemId)
				{
					result = true;
				}
				return result;
			}
		}

		public static bool ResetReminder(int p_MachineID, DateTime DtmDate)
		{
			bool result = false;
			// UpdateAndGetId yields the id of the row to rewrite, and every field below is written
			// to that row.
			int num = DatabaseHelper.DbQueries.UpdateAndGetId(StringTable.GetText(-399941218), p_MachineID);
			DateTime value = System.Convert.ToDateTime(DatabaseHelper.SqlHelpers.ReadField(StringTable.GetText(-399941218), StringTable.GetText(-399940448), num));
			// The start moves to DtmDate's day and keeps its own hour and minute with seconds at
			// zero; the end is treated the same way just below. Example: a 09:15 start on any day
			// becomes 09:15 on DtmDate's day.
			value = new DateTime(DtmDate.Year, DtmDate.Month, DtmDate.Day, value.Hour, value.Minute, 0, 0);
			DatabaseHelper.SqlHelpers.WriteField(StringTable.GetText(-399941218), StringTable.GetText(-399940448), num, value);
			DateTime value2 = System.Convert.ToDateTime(DatabaseHelper.SqlHelpers.ReadField(StringTable.GetText(-399941218), StringTable.GetText(-399875119), num));
			value2 = new DateTime(DtmDate.Year, DtmDate.Month, DtmDate.Day, value2.Hour, value2.Minute, 0, 0);
			DatabaseHelper.SqlHelpers.WriteField(StringTable.GetText(-399941218), StringTable.GetText(-399875119), num, value2);
			// A flag column is set to false, and the given id is stored in another column of the
			// same row.
			DatabaseHelper.SqlHelpers.WriteField(StringTable.GetText(-399941218), StringTable.GetText(-399944766), num, false);
			DatabaseHelper.SqlHelpers.WriteField(StringTable.GetText(-399941218), StringTable.GetText(-399944786), num, p_MachineID);
			return result;
		}

		public static int GetStoredValue(int p_MachineID)
		{
			int result = 0;
			// Returns 0 when no row matches or the value is null.
			object obj = DatabaseHelper.QueryRunner.SelectValue(StringTable.GetText(-399940182), StringTable.GetText(-399940209), StringTable.GetText(-399944769) + p_MachineID.ToString(), string.Empty);
			if (obj != System.DBNull.Value && obj != null)
			{
				result = System.Convert.ToInt32(obj);
			}
			return result;
		}

		public static bool ClearStoredValue(int p_MachineID)
		{
			bool result = false;
			// Passes a condition built from the id to DeleteRows on the entry table.
			DatabaseHelper.QueryRunner.DeleteRows(StringTable.GetText(-399941218), StringTable.GetText(-399944832) + p_MachineID.ToString());
			return result;
		}

		public static int CountOccurrences(DateTime DtmTimeFrom, DateTime DtmTimeTo, int Period, int TypePeriod)
		{
			int num = 0;
			// Counts the dates from DtmTimeFrom to DtmTimeTo, both ends included, that a
			// recurrence of Period units hits, the start itself counting as the first.
			DateTime dateTime = DtmTimeFrom;
			int num2 = 0;
			int num3 = 0;
			while (dateTime <= DtmTimeTo)
			{
				num++;
				switch ((PeriodTypes.RecurrenceOptions.RecurrenceUnit)TypePeriod)
				{
				case PeriodTypes.RecurrenceOptions.RecurrenceUnit.Day:
					// Example: Period 3 in days over a span of 10 days counts offsets 0, 3, 6 and
					// 9, giving 4, and offset 12 ends the loop.
					num2 += Period;
					dateTime = DtmTimeFrom.AddDays(num2);
					break;
				case PeriodTypes.RecurrenceOptions.RecurrenceUnit.Week:
					num2 += Period * 7;
					dateTime = DtmTimeFrom.AddDays(num2);
					break;
				case PeriodTypes.RecurrenceOptions.RecurrenceUnit.Month:
					// Month offsets are summed and added to DtmTimeFrom instead of the previous
					// date, so the steps do not drift. From 31 January, the third date is 31
					// March, not 28 March.
					num3 += Period;
					dateTime = DtmTimeFrom.AddMonths(num3);
					break;
				}
			}
			return num;
		}
	}

	public sealed class ReportExporter
	{
		public static void ExportSimpleReport(string FileXML)
		{
			// Builds a one-section XML document and shows it through ReportDialogs with FileXML as
			// the file argument. The title text is used both as an item value and as the value of
			// the last item.
			string text = StringTable.GetText(-399944816);
			string text2 = StringTable.GetText(-399944840);
			XmlDocumentBuilder builder = new XmlDocumentBuilder();
			builder.AddSection(text2);
			builder.AddItem(text2, StringTable.GetText(-399819757), text, string.Empty);
			builder.AddItem(text2, StringTable.GetText(-399819294), StringTable.GetText(-399944888), string.Empty);
			builder.AddItem(text2, StringTable.GetText(-399819315), StringTable.GetText(-399814215), text);
			string xml_data = builder.ToXml();
			builder.Dispose();
			ReportDialogs.ShowDocumentWithTitle(text2, xml_data, FileXML);
		}

		public static void ExportDetailedReport(string source, string name, string user, string description)
		{
			string text = description;
			string text2 = StringTable.GetText(-399944868);
			string text3 = StringTable.GetText(-399944917);
			// The condition text starts with the current owner id. When source is not empty, it is
			// appended after a joining text from the string table.
			string text4 = StringTable.GetText(-399789503) + AppConfig.PendingId.ToString();
			if (source != string.Empty)
			{
				text4 = text4 + StringTable.GetText(-399780281) + source;
			}
			// A default name from the string table is used when name is empty.
			string text5 = StringTable.GetText(-399944910);
			if (name != string.Empty)
			{
				text5 = name;
			}
			XmlDocumentBuilder builder = new XmlDocumentBuilder();
			builder.AddSection(text2);
			builder.AddItem(text2, StringTable.GetText(-399828997), text3, string.Empty);
			builder.AddItem(text2, StringTable.GetText(-399819757), text, string.Empty);
			builder.AddItem(text2, StringTable.GetText(-399819740), StringTable.GetText(-399944935), string.Empty);
			// The three nodes go under one item and carry the user, the condition and the name,
			// each behind its own prefix.
			builder.AddNode(text2, StringTable.GetText(-399944935), StringTable.GetText(-399829080), StringTable.GetText(-399814170) + user);
			builder.AddNode(text2, StringTable.GetText(-399944935), StringTable.GetText(-399829105), StringTable.GetText(-399814150) + text4);
			builder.AddNode(text2, StringTable.GetText(-399944935), StringTable.GetText(-399829140), StringTable.GetText(-399814199) + text5);
			builder.AddItem(text2, StringTable.GetText(-399819315), StringTable.GetText(-399871310), AppConstants.CurrencySymbol);
			builder.AddItem(text2, StringTable.GetText(-399819315), StringTable.GetText(-399819299), AppTitles.WindowTitle);
			builder.AddItem(text2, StringTable.GetText(-399819315), StringTable.GetText(-399814215), text);
			string xml_data = builder.ToXml();
			builder.Dispose();
			ReportDialogs.ShowDocument(text2, xml_data);
		}

		public static void ExportWeeklyReport(DateTime date)
		{
			// The heading shows the Monday-based week of date, with its week number, through
			// FormatWeekRange.
			string text = Calendar2.WeekHelper.FormatWeekRange(date, StringTable.GetText(-399945494), true);
			string text2 = StringTable.GetText(-399945485);
			string text3 = StringTable.GetText(-399945534);
			XmlDocumentBuilder builder = new XmlDocumentBuilder();
			builder.AddSection(text2);
			builder.AddItem(text2, StringTable.GetText(-399828997), text3, string.Empty);
			builder.AddItem(text2, StringTable.GetText(-399819757), text, string.Empty);
			int i;
			// Seven items, one per day counting from date itself: i = 1 is date and i = 7 is six
			// days later. Each gets a condition of owner plus that day's formatted date, and a
			// capitalised day caption.
			for (i = 1; i <= 7; i++)
			{
				builder.AddItem(text2, StringTable.GetText(-399819740), StringTable.GetText(-399945559) + i.ToString(), string.Empty);
				builder.AddNode(text2, StringTable.GetText(-399945559) + i.ToString(), StringTable.GetText(-399829105), StringTable.GetText(-399940482) + AppConfig.PendingId.ToString() + StringTable.GetText(-399780281) + DottedNameParser.Resources2.Categories.FormatDate(StringTable.GetText(-399940514), StringTable.GetText(-399813939), date.AddDays(i - 1)));
				builder.AddItem(text2, StringTable.GetText(-399819315), StringTable.GetText(-399945540) + i.ToString(), StringHelper.CapitalizeWord(date.AddDays(i - 1).ToString(StringTable.GetText(-399945585))));
			}
			builder.AddItem(text2, StringTable.GetText(-399819315), StringTable.GetText(-399871310), AppConstants.CurrencySymbol);
			builder.AddItem(text2, StringTable.GetText(-399819315), StringTable.GetText(-399819299), AppTitles.WindowTitle);
			builder.AddItem(text2, StringTable.GetText(-399819315), StringTable.GetText(-399814215), text);
			string xml_data = builder.ToXml();
			builder.Dispose();
			ReportDialogs.ShowDocument(text2, xml_data);
		}

		public static void ExportNamedReport(string nameFile, string runFolder, string TaskName)
		{
			// Follows ExportDetailedReport but has no user node; runFolder extends the condition,
			// and TaskName replaces the default name when it is not empty.
			string text = nameFile;
			string text2 = StringTable.GetText(-399945575);
			string text3 = StringTable.GetText(-399945624);
			string text4 = StringTable.GetText(-399789503) + AppConfig.PendingId.ToString();
			if (runFolder != string.Empty)
			{
				text4 = text4 + StringTable.GetText(-399780281) + runFolder;
			}
			string text5 = StringTable.GetText(-399945609);
			if (TaskName != string.Empty)
			{
				text5 = TaskName;
			}
			XmlDocumentBuilder builder = new XmlDocumentBuilder();
			builder.AddSection(text2);
			builder.AddItem(text2, StringTable.GetText(-399828997), text3, string.Empty);
			builder.AddItem(text2, StringTable.GetText(-399819757), text, string.Empty);
			builder.AddItem(text2, StringTable.GetText(-399819740), StringTable.GetText(-399945663), string.Empty);
			builder.AddNode(text2, StringTable.GetText(-399944935), StringTable.GetText(-399829105), StringTable.GetText(-399814150) + text4);
			builder.AddNode(text2, StringTable.GetText(-399944935), StringTable.GetText(-399829140), StringTable.GetText(-399814199) + text5);
			builder.AddItem(text2, StringTable.GetText(-399819315), StringTable.GetText(-399871310), AppConstants.CurrencySymbol);
			builder.AddItem(text2, StringTable.GetText(-399819315), StringTable.GetText(-399819299), AppTitles.WindowTitle);
			builder.AddItem(text2, StringTable.GetText(-399819315), StringTable.GetText(-399814215), text);
			string xml_data = builder.ToXml();
			builder.Dispose();
			ReportDialogs.ShowDocument(text2, xml_data);
		}
	}

	public sealed partial class PublicHolidays
	{
		/// <summary>
		/// Display names for the five dates of HolidayDates, First to Fifth. They are mutable
		/// static fields, so replacing one changes every later GetHolidayName result.
		/// </summary>
		public static string FirstHolidayName = StringTable.GetText(-399945642);

		public static string SecondHolidayName = StringTable.GetText(-399945671);

		public static string ThirdHolidayName = StringTable.GetText(-399945721);

		public static string FourthHolidayName = StringTable.GetText(-399945240);

		public static string FifthHolidayName = StringTable.GetText(-399945268);

		public static bool IsPublicHoliday(DateTime DtmDate)
		{
			bool result = false;
			// Each check compares short date texts with one computed date of the same year, and
			// all five checks run even after a match.
			if (DtmDate.ToShortDateString() == HolidayDates.FirstDate(DtmDate.Year).ToShortDateString())
			{
				result = true;
			}
			if (DtmDate.ToShortDateString() == HolidayDates.SecondDate(DtmDate.Year).ToShortDateString())
			{
				result = true;
			}
			if (DtmDate.ToShortDateString() == HolidayDates.ThirdDate(DtmDate.Year).ToShortDateString())
			{
				result = true;
			}
			if (DtmDate.ToShortDateString() == HolidayDates.FourthDate(DtmDate.Year).ToShortDateString())
			{
				result = true;
			}
			if (DtmDate.ToShortDateString() == HolidayDates.FifthDate(DtmDate.Year).ToShortDateString())
			{
				result = true;
			}
			return result;
		}

		public static string GetHolidayName(DateTime DtmDate)
		{
			string result = string.Empty;
			// The five dates lie 0, 1, 39, 49 and 50 days after Easter Sunday and so are distinct,
			// which means at most one name can apply.
			if (DtmDate.ToShortDateString() == HolidayDates.FirstDate(DtmDate.Year).ToShortDateString())
			{
				result = FirstHolidayName;
			}
			if (DtmDate.ToShortDateString() == HolidayDates.SecondDate(DtmDate.Year).ToShortDateString())
			{
				result = SecondHolidayName;
			}
			if (DtmDate.ToShortDateString() == HolidayDates.ThirdDate(DtmDate.Year).ToShortDateString())
			{
				result = ThirdHolidayName;
			}
			if (DtmDate.ToShortDateString() == HolidayDates.FourthDate(DtmDate.Year).ToShortDateString())
			{
				result = FourthHolidayName;
			}
			if (DtmDate.ToShortDateString() == HolidayDates.FifthDate(DtmDate.Year).ToShortDateString())
			{
				result = FifthHolidayName;
			}
			return result;
		}

		/// <summary>
		/// The five public holidays that move with Easter: Easter Sunday, Easter Monday, Ascension
		/// Day, Whit Sunday and Whit Monday.
		/// </summary>
		public sealed partial class HolidayDates
		{
			/// <summary>
			/// Easter Sunday of the Gregorian calendar (anonymous Gregorian algorithm).
			/// </summary>
			private static DateTime EasterSunday(int year)
			{
				// Example: a year with a = 5, b = 20 and c = 0 gives d = 5, e = 0, f = 1, g = 6, h
				// = 29, i = 0, k = 0, l = 3 and m = 0. Then 29 + 3 + 114 = 146 gives month 146 /
				// 31 = 4 and day 146 % 31 + 1 = 23.
				int a = year % 19;
				int b = year / 100;
				int c = year % 100;
				int d = b / 4;
				int e = b % 4;
				int f = (b + 8) / 25;
				int g = (b - f + 1) / 3;
				int h = (19 * a + b - d - g + 15) % 30;
				int i = c / 4;
				int k = c % 4;
				int l = (32 + 2 * e + 2 * i - h - k) % 7;
				int m = (a + 11 * h + 22 * l) / 451;
				// The month comes out as 3 or 4, for March or April, and the day lies within that
				// month.
				int month = (h + l - 7 * m + 114) / 31;
				int day = (h + l - 7 * m + 114) % 31 + 1;
				return new DateTime(year, month, day);
			}

			public static DateTime FirstDate(int year)
			{
				return EasterSunday(year);
			}

			/// <summary>
			/// Offsets from Easter Sunday are 1 for the Monday, 39 for Ascension Thursday, and 49
			/// and 50 for Whit Sunday and Monday.
			/// </summary>
			public static DateTime SecondDate(int year)
			{
				return EasterSunday(year).AddDays(1);
			}

			public static DateTime ThirdDate(int year)
			{
				return EasterSunday(year).AddDays(39);
			}

			public static DateTime FourthDate(int year)
			{
				return EasterSunday(year).AddDays(49);
			}

			public static DateTime FifthDate(int year)
			{
				return EasterSunday(year).AddDays(50);
			}
		}
	}

	public sealed class NoteQueries
	{
		public static string[] GetDelimitedNotes(int date)
		{
			string text = string.Empty;
			System.Data.SQLite.SQLiteCommand sQLiteCommand = new System.Data.SQLite.SQLiteCommand();
			sQLiteCommand.Connection = DatabaseHelper.ConnectionHolder.Connection;
			string[] obj = new string[5];
			// The parameter named date is placed where the other month queries put the month, and
			// the rows read are the current owner's.
			obj[0] = StringTable.GetText(-399945257);
			int num = AppConfig.PendingId;
			obj[1] = num.ToString();
			obj[2] = StringTable.GetText(-399940380);
			obj[3] = date.ToString();
			obj[4] = StringTable.GetText(-399942465);
			sQLiteCommand.CommandText = string.Concat(obj);
			System.Data.SQLite.SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader();
			if (sQLiteDataReader.HasRows)
			{
				while (sQLiteDataReader.Read())
				{
					if (sQLiteDataReader[StringTable.GetText(-399814215)] != System.DBNull.Value)
					{
						// Titles are joined with a separator text from the string table. The whole
						// is then split on '#', so with no rows the result is one empty string
						// rather than an empty array, and a '#' inside a title splits that title
						// too.
						if (text != string.Empty)
						{
							text += StringTable.GetText(-399859010);
						}
						text += sQLiteDataReader[StringTable.GetText(-399814215)].ToString();
					}
				}
			}
			sQLiteDataReader.Close();
			sQLiteCommand.Dispose();
			return text.Split('#');
		}

		public static string GetCustomDayNote(DateTime DtmDate)
		{
			string result = string.Empty;
			// Like GetDateNote, but it reads the table at index 0 of SyncState.Tables and applies
			// no holiday name. It returns an empty string when nothing is stored.
			string text = StringTable.GetText(-399941881);
			string text2 = StringTable.GetText(-399945323);
			string[] obj = new string[6];
			obj[0] = StringTable.GetText(-399789503);
			int num = AppConfig.PendingId;
			obj[1] = num.ToString();
			obj[2] = StringTable.GetText(-399939814);
			obj[3] = DtmDate.Day.ToString();
			obj[4] = StringTable.GetText(-399940380);
			obj[5] = DtmDate.Month.ToString();
			object obj2 = DatabaseHelper.QueryRunner.SelectValue(text, text2, string.Concat(obj), string.Empty);
			if (obj2 != System.DBNull.Value && obj2 != null)
			{
				result = obj2.ToString();
			}
			return result;
		}
	}

	public sealed class PeriodTypes
	{
		/// <summary>
		/// Units of a reminder's lead time, in the order of the booking form's list.
		/// </summary>
		public sealed class PeriodOptions
		{
			public enum RecurrenceKind
			{
				Minute = 0,
				Hour = 1,
				Day = 2
			}

			public static string GetKindText(RecurrenceKind kind)
			{
				// The value indexes straight into the three texts, so only 0 to 2 are valid and
				// anything else throws IndexOutOfRangeException. The day text is the same
				// string-table entry as the day in RecurrenceOptions.
				string[] texts = new string[] { StringTable.GetText(-399945374), StringTable.GetText(-399945358), StringTable.GetText(-399945405) };
				return texts[(int)kind];
			}
		}

		/// <summary>
		/// Units of a recurrence, in the order of the booking form's list; Once repeats nothing and
		/// only limits by the end date.
		/// </summary>
		public sealed class RecurrenceOptions
		{
			public enum RecurrenceUnit
			{
				Day = 0,
				Week = 1,
				Month = 2,
				Once = 3
			}

			public static string GetUnitText(RecurrenceUnit unit)
			{
				// Four texts by enum value; values outside 0 to 3 throw IndexOutOfRangeException.
				string[] texts = new string[] { StringTable.GetText(-399945405), StringTable.GetText(-399945391), StringTable.GetText(-399945440), StringTable.GetText(-399945419) };
				return texts[(int)unit];
			}
		}

		public sealed class PeriodGroup
		{
			public enum PeriodKind
			{
				Day = 0,
				Week = 1,
				Month = 2,
				Year = 3
			}
		}
	}

	public sealed class SharedStateHolder
	{
		public sealed class SharedState
		{
			public static bool AlertsEnabled;

			public static bool RemindersEnabled;

			public static DateTime MorningStart;

			public static DateTime EveningStart;

			public static string LastMessage;

			public static int LastIndex;

			public static int SelectedIndex;

			public static string PendingText;

			public static string StatusText;

			static SharedState()
			{
				// The static constructor runs once, on first use of the class. MorningStart and
				// EveningStart get 06:00 and 20:00 of that day and are not moved to later days.
				AlertsEnabled = false;
				RemindersEnabled = false;
				DateTime now = DateTime.Now;
				MorningStart = new DateTime(now.Year, DateTime.Now.Month, DateTime.Now.Day, 6, 0, 0, 0);
				now = DateTime.Now;
				EveningStart = new DateTime(now.Year, DateTime.Now.Month, DateTime.Now.Day, 20, 0, 0, 0);
				LastMessage = string.Empty;
				// -1 marks no index, and the empty strings mean no pending or status text.
				LastIndex = -1;
				SelectedIndex = -1;
				PendingText = string.Empty;
				StatusText = string.Empty;
			}
		}
	}

	public sealed class WeekHelper
	{
		public static int GetWeekNumber(DateTime hoy)
		{
			// Week 1 is the first week holding at least four days of the new year, with weeks
			// starting on Monday, computed with the current culture's calendar; the result runs
			// from 1 to 53.
			return System.Globalization.CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(hoy, System.Globalization.CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
		}

		public static string FormatWeekRange(DateTime DtmDate, string DateFormat, bool IncludeNweek)
		{
			// The range runs from DateUtil.StartOfWeek to DateUtil.EndOfWeek of DtmDate, both
			// formatted with DateFormat and joined by texts from the string table.
			string text = StringTable.GetText(-399943993) + DateUtil.StartOfWeek(DtmDate).ToString(DateFormat) + StringTable.GetText(-399943975) + DateUtil.EndOfWeek(DtmDate).ToString(DateFormat);
			if (IncludeNweek)
			{
				// With IncludeNweek, the week number goes in front between string-table texts, and
				// the range follows it.
				string[] obj = new string[5];
				obj[0] = StringTable.GetText(-399943982);
				int num = GetWeekNumber(DtmDate);
				obj[1] = num.ToString();
				obj[2] = StringTable.GetText(-399812819);
				obj[3] = text;
				obj[4] = StringTable.GetText(-399804914);
				text = string.Concat(obj);
			}
			return text;
		}
	}
}
