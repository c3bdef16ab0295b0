/*
 * Edits a single booking record through a database session and, when recurrence is switched on,
 * inserts one extra row for each later occurrence. Load picks new-or-existing mode from RecordId,
 * opens the session, fills defaults for new records, then calls BindFields, which copies session
 * values into the controls and snapshots the original state. OkButton_Click calls ReadFields to
 * write the controls back and build the modified snapshot, compares the two snapshots, then either
 * generates occurrence rows, updates the stored ones after asking the user, or does nothing extra,
 * before saving the session. FormClosing disposes the session, so it must run after Load and after
 * any OK handling.
 */
using System;
using System.Data;
using System.Windows.Forms;

public partial class RecurringBookingForm
{
	#region "- Variables locales -"

	/// <summary>
	/// Set by the caller before the form loads; for a new record Load uses SelectedDate as the day,
	/// and uses StartTime/EndTime as times only when both are above zero minutes.
	/// </summary>
	public System.DateTime SelectedDate;
	public DateUtil.TimeOfDay StartTime;
	public DateUtil.TimeOfDay EndTime;

	/// <summary>
	/// Set true in OkButton_Click when occurrence rows are inserted, stored occurrences are
	/// cleared, or existing ones are updated; a save of only this record leaves it unchanged.
	/// </summary>
	public bool Saved;
	/// <summary>
	/// Load replaces -1 with the value from DbQueries.GetLastId, and every later query, gallery,
	/// attachment panel and close-time deletion uses that replaced value.
	/// </summary>
	public int RecordId = -1; // définit l'id de l'examen courant (-1 si examen ajouté)
	/// <summary>
	/// Only OkButton_Click sets this, and only when the start day differs from the loaded one;
	/// nothing in this class resets it.
	/// </summary>
	public bool Changed;
	/// <summary>
	/// Set only in Load; it chooses the default values written there and whether FormClosing
	/// deletes the entry when the dialog does not end with OK.
	/// </summary>
	private bool isNew; // défini si il s'agit d'un examen ajouté ou non

	/// <summary>
	/// Cleared as the last step of Load.
	/// </summary>
	private bool isLoading = true;
	/// <summary>
	/// While false, UpdateDuration skips writing durationBox; DurationBox_TimeChanged clears it
	/// while it derives the end time from the duration, so that box is not overwritten during its
	/// own change.
	/// </summary>
	private bool syncDuration = true; // utilisé pour empêcher les changements lors de bind des heures car l'event 'changer' est appelé
	/// <summary>
	/// Both hold the start day truncated to midnight, so a change of time alone does not count as a
	/// date change in OkButton_Click.
	/// </summary>
	private System.DateTime originalDate = System.DateTime.MinValue; // contient la date avant changement
	private System.DateTime modifiedDate = System.DateTime.MinValue; // contient la date après changement

	/// <summary>
	/// Built in BindFields and ReadFields from the same four values (checked state, count, unit
	/// index, end date or DateTime.MinValue when the end picker is empty) and compared with != in
	/// OkButton_Click.
	/// </summary>
	private Calendar2.ReminderStore.ReminderRule originalRecurrence = new Calendar2.ReminderStore.ReminderRule(); // contient la récurrence originale
	private Calendar2.ReminderStore.ReminderRule modifiedRecurrence = new Calendar2.ReminderStore.ReminderRule(); // contient la récurrence modifiée

	/// <summary>
	/// Built from the same fifteen control values in the same order by BindFields and ReadFields;
	/// if one constructor call changes, the other must change the same way or every edit will
	/// compare as different.
	/// </summary>
	private Calendar2.LookupKeys.ScheduleItem originalItem = new Calendar2.LookupKeys.ScheduleItem(); // Information originale de l'examen
	private Calendar2.LookupKeys.ScheduleItem modifiedItem = new Calendar2.LookupKeys.ScheduleItem(); // Information modifiée de l'examen

	/// <summary>
	/// Opened in Load, read by BindFields, written by ReadFields, saved in OkButton_Click and
	/// disposed in FormClosing.
	/// </summary>
	private DatabaseHelper.TableSession session = new DatabaseHelper.TableSession();

	#endregion

	public RecurringBookingForm()
	{
		this.InitializeComponent();
	}

	#region "- Événements -"

	/// <summary>
	/// Runs once before the form is shown: fixes RecordId, opens the session, seeds new records,
	/// binds controls, locks fields tied to existing recurrences and wires the gallery and
	/// attachment panels to the same id.
	/// </summary>
	private void RecurringBookingForm_Load(object sender, System.EventArgs e) // Handles MyBase.Load
	{
		if (this.RecordId == -1) { // si id = -1 alors il s'agit d'un nouvel examen
			this.isNew = true;
			// After this line RecordId is never -1 again, and isNew is the only record that the
			// form began as a new entry.
			this.RecordId = DatabaseHelper.DbQueries.GetLastId(StringTable.GetText(-399941218));
		}

		// The third query is built by concatenating RecordId, so RecordId must already hold its
		// final value here.
		this.session.Statements.Queries.Add(StringTable.GetText(-399962485));
		this.session.Statements.Queries.Add(StringTable.GetText(-399940462));
		this.session.Statements.Queries.Add(StringTable.GetText(-399946298) + this.RecordId);
		// The session must be open before the SetValue calls below and before BindFields reads any
		// value.
		this.session.Open();

		if (this.isNew == true) { // si nouvel examen
			// These defaults exist only in the session until OK saves it; the recurrence end
			// default is ten days from now, and the recurrence id and location both start at -1.
			this.session.SetValue(StringTable.GetText(-399808943), AppConfig.PendingId.ToString());
			this.session.SetValue(StringTable.GetText(-399944786), -1); // id récurrence
			this.session.SetValue(StringTable.GetText(-399877513), -1); // id lieu
			this.session.SetValue(StringTable.GetText(-399817708), System.DateTime.Now); // date/heure de création
			this.session.SetValue(StringTable.GetText(-399936654), 0);
			this.session.SetValue(StringTable.GetText(-399955514), false);
			this.session.SetValue(StringTable.GetText(-399941267), true);
			this.session.SetValue(StringTable.GetText(-399941250), 1);
			this.session.SetValue(StringTable.GetText(-399941304), 1);
			this.session.SetValue(StringTable.GetText(-399944766), 0);
			this.session.SetValue(StringTable.GetText(-399946410), System.DateTime.Now.AddDays(10d));
			this.session.SetValue(StringTable.GetText(-399946389), 1);
			this.session.SetValue(StringTable.GetText(-399946380), 1);
			this.session.SetValue(StringTable.GetText(-399832343), 0);

			System.DateTime start = System.DateTime.Now;
			System.DateTime end = System.DateTime.Now;

			// With StartTime at 540 minutes and EndTime at 0, the condition below fails, so start
			// and end both stay equal to SelectedDate including its time of day.
			start = this.SelectedDate; // prend la date d'aujourd'hui, ou la date sélectionnée dans le calendrier
			end = start;
			if (this.StartTime.GetTotalMinutes() > 0 && this.EndTime.GetTotalMinutes() > 0) {
				start = new System.DateTime(start.Year, start.Month, start.Day, this.StartTime.Hours, this.StartTime.Minutes, 0);
				end = new System.DateTime(end.Year, end.Month, end.Day, this.EndTime.Hours, this.EndTime.Minutes, 0);
			}
			this.session.SetValue(StringTable.GetText(-399940448), start);
			this.session.SetValue(StringTable.GetText(-399875119), end);
		}

		// Called after the defaults so a new record shows them, and so the original snapshots
		// taken inside BindFields match the seeded values.
		this.BindFields();
		// A recurrence id other than -1 locks the recurrence checkbox so its setting cannot be
		// changed from this record.
		if (System.Convert.ToInt32(this.session.GetValue(StringTable.GetText(-399944786))) != -1) {
			this.recurrenceCheckBox.Enabled = false;
		}
		// The start date is locked when ReminderStore reports stored occurrences for this id or
		// when the record carries a recurrence id.
		if (Calendar2.ReminderStore.GetStoredValue(this.RecordId) > 0 || System.Convert.ToInt32(this.session.GetValue(StringTable.GetText(-399944786))) != -1) {
			this.startDatePicker.Enabled = false;
		}

		this.photoGallery.database = DatabaseHelper.ConnectionHolder.Connection;
		this.photoGallery.galleryId = AppConfig.PendingId;
		this.photoGallery.itemId = this.RecordId;
		this.photoGallery.Tag = TypeContainer2.ReservedTypeTwo.GetAccessTag();
		// The gallery and attachment panel use the same connection, PendingId and RecordId as the
		// session, so a new record's images and files attach to the id reserved above.
		this.photoGallery.ReloadItems(-1);

		this.attachmentPanel.Connection = DatabaseHelper.ConnectionHolder.Connection;
		this.attachmentPanel.OwnerId = AppConfig.PendingId;
		this.attachmentPanel.RecordId = this.RecordId;
		this.attachmentPanel.Tag = TypeContainer2.ReservedTypeTwo.GetAccessTag();
		this.attachmentPanel.ReloadGrid(-1);
		this.recordEditor.IsReadOnly(TypeContainer2.ReservedTypeTwo.IsReadOnlyUser());
		// BindFields sets the checkboxes and radio buttons, so enabled states are refreshed once
		// here to match them.
		this.UpdateControlStates();

		this.isLoading = false;
	}

	private void RecurringBookingForm_Activated(object sender, System.EventArgs e) // Handles MyBase.Activated
	{
		// Runs on every activation, not only the first, so returning to the dialog moves focus
		// back to the description box.
		this.descriptionComboBox.Focus();
	}

	private void RecurringBookingForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) // Handles MyBase.FormClosing
	{
		// For a new record, the entry for the id reserved in Load is deleted unless the dialog
		// ends with OK, whether through Cancel, the close box or any other path.
		if (this.DialogResult != System.Windows.Forms.DialogResult.OK && this.isNew == true) {
			Calendar2.NotificationHelper.DeleteEntry(this.RecordId);
		}

		// The session is disposed on every close, so nothing may use it after this handler.
		this.session.Dispose();
	}

	private void CancelButton_Click(object sender, System.EventArgs e) // Handles cancelButton.Click
	{
		// Setting DialogResult closes the modal form, which then runs FormClosing with a non-OK
		// result.
		this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
	}

	/// <summary>
	/// Writes the controls back, handles recurrence changes, and sets DialogResult to OK only when
	/// the user did not decline the prompt about stored occurrences.
	/// </summary>
	private void OkButton_Click(object sender, System.EventArgs e) // Handles okButton.Click
	{
		((System.Windows.Forms.Control)sender).Focus();

		// ReadFields must run first: it fills the session and builds modifiedRecurrence,
		// modifiedItem and modifiedDate, which the comparisons below use.
		this.ReadFields();

		bool proceed = true;
		System.Windows.Forms.DialogResult last_subject;
		if (this.originalDate != this.modifiedDate) { // si date changée
			this.Changed = true;
		}

		if (this.originalRecurrence != this.modifiedRecurrence) { // si récurrence modifiée
			// For an existing record with stored occurrences, a changed rule needs confirmation;
			// Yes clears them and continues, No sets proceed false so nothing is generated or
			// saved and the form stays open.
			if (this.isNew == false && Calendar2.ReminderStore.GetStoredValue(this.RecordId) > 0) { // si récurrence multiple existe
				last_subject = System.Windows.Forms.MessageBox.Show(StringTable.GetText(-399962268), StringTable.GetText(-399807172), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
				if (last_subject == System.Windows.Forms.DialogResult.Yes) {
					Calendar2.ReminderStore.ClearStoredValue(this.RecordId);
					this.Saved = true;
				} else {
					proceed = false;
				}
			}

			// Occurrence rows are generated only when the new rule is enabled; if recurrence was
			// switched off, only the clearing above takes effect.
			if (proceed == true && this.modifiedRecurrence.IsEnabled == true) {
				System.DateTime currentDate = this.startDatePicker.GetDate();
				System.DateTime startDate = this.startDatePicker.GetDate();
				// Without a checked end date the series is capped at five years after the start
				// date, the same limit RecurrenceEndPicker_ValueChanged enforces on the picker.
				System.DateTime endDate = this.startDatePicker.GetDate().AddYears(5);
				if (this.recurrenceEndPicker.GetValue() != System.DBNull.Value) {
					endDate = this.recurrenceEndPicker.GetDate();
				}

				// Offsets accumulate from startDate rather than from the previous date, so with
				// unit Month a start on day 31 gives day 30 in a 30-day month and returns to day
				// 31 the month after.
				int dayOffset = 0; // pour jour + semaine
				int monthOffset = 0; // pour mois

				ProgressForm progress = new ProgressForm();
				progress.Text = StringTable.GetText(-399962328);
				progress.titleLabel.Visible = true;
				progress.messageLabel.Visible = true;
				progress.detailLabel.Visible = false;
				progress.totalPanel.Visible = true;
				progress.leftButton.Visible = false;
				progress.filePanel.Visible = false;
				progress.fileNameLabel.Visible = true;
				progress.rightButton.Visible = false;
				progress.totalProgressBar.Minimum = 0;
				// The maximum comes from ReminderStore.CountOccurrences with the same start, end,
				// count and unit the loop uses.
				progress.totalProgressBar.Maximum = Calendar2.ReminderStore.CountOccurrences(startDate, endDate, System.Convert.ToInt32(this.recurrenceNumeric.Value), this.recurrenceUnitComboBox.SelectedIndex);
				progress.totalProgressBar.Value = 0;
				progress.Show();
				progress.Refresh(); // permet d'avoir une mise a jour de la barre de progression.
				// DoEvents lets the progress form paint while this handler keeps running on the UI
				// thread.
				System.Windows.Forms.Application.DoEvents(); // pour actualiser le formulaire de progression

				// The date is advanced before each insert, so the start date itself gets no extra
				// row; with unit Day and count 3, rows fall on start+3, start+6 and so on until a
				// date passes endDate.
				while (currentDate <= endDate) {
					// The guard keeps Value within Maximum, since ProgressBar throws when Value
					// exceeds it.
					if (progress.totalProgressBar.Value < progress.totalProgressBar.Maximum)
						progress.totalProgressBar.Value += 1; // augmente le compteur
					System.Windows.Forms.Application.DoEvents(); // pour actualiser le formulaire de progression

					// calculer la nouvelle date au fur et à mesure
					Calendar2.PeriodTypes.RecurrenceOptions.RecurrenceUnit unit = (Calendar2.PeriodTypes.RecurrenceOptions.RecurrenceUnit)this.recurrenceUnitComboBox.SelectedIndex;
					// The unit is the combo box index cast to RecurrenceUnit, so the order of the
					// combo items must match that enum.
					switch (unit) {
						case Calendar2.PeriodTypes.RecurrenceOptions.RecurrenceUnit.Day:
							dayOffset += System.Convert.ToInt32(this.recurrenceNumeric.Value);
							currentDate = startDate.AddDays(dayOffset);
							break;
						case Calendar2.PeriodTypes.RecurrenceOptions.RecurrenceUnit.Week:
							dayOffset += System.Convert.ToInt32(this.recurrenceNumeric.Value) * 7;
							currentDate = startDate.AddDays(dayOffset);
							break;
						case Calendar2.PeriodTypes.RecurrenceOptions.RecurrenceUnit.Month:
							monthOffset += System.Convert.ToInt32(this.recurrenceNumeric.Value);
							currentDate = startDate.AddMonths(monthOffset);
							break;
					}
					// Stops as soon as the advanced date passes endDate, so no row is inserted
					// beyond it; an end date equal to an occurrence date still gets that row.
					if (currentDate > endDate)
						break;

					// Start and end times come from the session values ReadFields just wrote,
					// keeping their hour and minute and moving them onto the occurrence day with
					// seconds set to zero.
					System.DateTime startTime = System.Convert.ToDateTime(this.session.GetValue(StringTable.GetText(-399940448)));
					startTime = new System.DateTime(currentDate.Year, currentDate.Month, currentDate.Day, startTime.Hour, startTime.Minute, 0, 0);
					System.DateTime endTime = System.Convert.ToDateTime(this.session.GetValue(StringTable.GetText(-399875119)));
					endTime = new System.DateTime(currentDate.Year, currentDate.Month, currentDate.Day, endTime.Hour, endTime.Minute, 0, 0);

					// Each occurrence gets its own reminder date from its own start time and the
					// interval settings.
					System.DateTime reminderDate = Calendar2.LayoutConstants.ComputeReminderDate(startTime, this.oncePerDayRadioButton.Checked, System.Convert.ToInt32(this.intervalNumeric.Value), this.intervalUnitComboBox.SelectedIndex);

					// One insert per occurrence, concatenating PendingId, RecordId, the location,
					// SQL-formatted dates, quote-escaped text values and the remaining session
					// values, with boolean values converted to 0 or 1.
					DatabaseHelper.QueryRunner.Execute(StringTable.GetText(-399962362) + AppConfig.PendingId + StringTable.GetText(-399814656) + this.RecordId + StringTable.GetText(-399814656) + this.session.GetValue(StringTable.GetText(-399877513)) + StringTable.GetText(-399963088) + DottedNameParser.Resources2.Categories.ToSqlDate(startTime) + StringTable.GetText(-399863489) + DottedNameParser.Resources2.Categories.ToSqlDate(endTime) + StringTable.GetText(-399863489) + StringHelper.EscapeQuotes(this.session.GetValue(StringTable.GetText(-399814215)).ToString()) + StringTable.GetText(-399863489) + StringHelper.EscapeQuotes(this.session.GetValue(StringTable.GetText(-399823517)).ToString()) + StringTable.GetText(-399860607) + this.session.GetValue(StringTable.GetText(-399936654)) + StringTable.GetText(-399814656) + System.Convert.ToInt32(this.session.GetValue(StringTable.GetText(-399955514))) + StringTable.GetText(-399814656) + System.Convert.ToInt32(this.session.GetValue(StringTable.GetText(-399941267))) + StringTable.GetText(-399814656) + this.session.GetValue(StringTable.GetText(-399941250)) + StringTable.GetText(-399814656) + this.session.GetValue(StringTable.GetText(-399941304)) + StringTable.GetText(-399963088) + DottedNameParser.Resources2.Categories.ToSqlDate(reminderDate) + StringTable.GetText(-399963126) + DottedNameParser.Resources2.Categories.ToSqlDate(startTime) + StringTable.GetText(-399860607) + this.session.GetValue(StringTable.GetText(-399946389)) + StringTable.GetText(-399814656) + this.session.GetValue(StringTable.GetText(-399946380)) + StringTable.GetText(-399814656) + System.Convert.ToInt32(this.session.GetValue(StringTable.GetText(-399832343))) + StringTable.GetText(-399963112));
					this.Saved = true;
				}

				// Disposed only when the loop finishes normally; an exception inside the loop
				// leaves the progress form open.
				progress.Dispose();
			}
		} else { // si récurrence et copie sont identiques
			// The rule is unchanged here; stored occurrences are updated only when some item value
			// differs and the user confirms, and the count is shown twice in the prompt text.
			int count = Calendar2.ReminderStore.GetStoredValue(this.RecordId);
			if (count > 0 && this.originalItem != this.modifiedItem) { // si récurrence multiple existe et que l'examen a été modifié (heures, emplacement, notice, etc)
				last_subject = System.Windows.Forms.MessageBox.Show(StringTable.GetText(-399952638) + count + StringTable.GetText(-399955204) + count + StringTable.GetText(-399955282), StringTable.GetText(-399807172), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
				if (last_subject == System.Windows.Forms.DialogResult.Yes) {
					// The first statement writes hours and minutes formatted from the time boxes
					// plus the other session values into the stored occurrences for this RecordId.
					DatabaseHelper.QueryRunner.Execute(StringTable.GetText(-399955314) + this.startTimeBox.GetHour().ToString(StringTable.GetText(-399803724)) + StringTable.GetText(-399777923) + this.startTimeBox.GetMinute().ToString(StringTable.GetText(-399803724)) + StringTable.GetText(-399962638) + this.endTimeBox.GetHour().ToString(StringTable.GetText(-399803724)) + StringTable.GetText(-399777923) + this.endTimeBox.GetMinute().ToString(StringTable.GetText(-399803724)) + StringTable.GetText(-399962764) + StringHelper.EscapeQuotes(this.session.GetValue(StringTable.GetText(-399814215)).ToString()) + StringTable.GetText(-399962810) + StringHelper.EscapeQuotes(this.session.GetValue(StringTable.GetText(-399823517)).ToString()) + StringTable.GetText(-399962797) + this.session.GetValue(StringTable.GetText(-399936654)) + StringTable.GetText(-399962820) + this.session.GetValue(StringTable.GetText(-399877513)) + StringTable.GetText(-399962869) + System.Convert.ToInt32(this.session.GetValue(StringTable.GetText(-399955514))) + StringTable.GetText(-399962863) + System.Convert.ToInt32(this.session.GetValue(StringTable.GetText(-399941267))) + StringTable.GetText(-399965441) + this.session.GetValue(StringTable.GetText(-399941250)) + StringTable.GetText(-399965494) + this.session.GetValue(StringTable.GetText(-399941304)) + StringTable.GetText(-399965482) + System.Convert.ToInt32(this.session.GetValue(StringTable.GetText(-399832343))) + StringTable.GetText(-399965530) + this.RecordId);
					// This overload of ComputeReminderDate receives no start time, unlike the
					// per-occurrence calls.
					DatabaseHelper.QueryRunner.Execute(StringTable.GetText(-399955123) + Calendar2.LayoutConstants.ComputeReminderDate(this.oncePerDayRadioButton.Checked, System.Convert.ToInt32(this.intervalNumeric.Value), this.intervalUnitComboBox.SelectedIndex) + StringTable.GetText(-399955145) + this.RecordId);
					this.Saved = true;
				}
			}
		}

		// The session is saved and the dialog closed only when proceed is still true; a declined
		// prompt returns without saving.
		if (proceed == true) {
			this.session.Save();
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}
	}

	#endregion

	#region "- Procédures et fonctions génériques -"

	/// <summary>
	/// Derives enabled states and the end picker caption from the current checkbox, radio and combo
	/// values; it changes no data, so it can be called at any time.
	/// </summary>
	private void UpdateControlStates()
	{
		this.intervalGroupBox.Enabled = this.intervalCheckBox.Checked;
		this.intervalNumeric.Enabled = this.everyIntervalRadioButton.Checked;
		this.intervalUnitComboBox.Enabled = this.everyIntervalRadioButton.Checked;
		this.recurrenceGroupBox.Enabled = this.recurrenceCheckBox.Checked;

		// Index 3 is the fourth item of recurrenceUnitComboBox; any other index, including -1 for
		// no selection, takes the else caption.
		if (this.recurrenceUnitComboBox.SelectedIndex == 3) { // limité par date
			this.recurrenceEndPicker.SetCaption(StringTable.GetText(-399965551));
		} else {
			this.recurrenceEndPicker.SetCaption(StringTable.GetText(-399965576));
		}
	}

	/// <summary>
	/// Shared by ten control events; it only refreshes enabled states and does not set Changed.
	/// </summary>
	private void Control_Changed(object sender, System.EventArgs e) // Handles descriptionComboBox.Change, noticeTextBox.TextChanged, intervalCheckBox.CheckedChanged, recurrenceCheckBox.CheckedChanged, oncePerDayRadioButton.CheckedChanged, everyIntervalRadioButton.CheckedChanged, intervalNumeric.ValueChanged, intervalUnitComboBox.SelectedIndexChanged, recurrenceNumeric.ValueChanged, recurrenceUnitComboBox.SelectedIndexChanged
	{
		this.UpdateControlStates();
	}

	/// <summary>
	/// Copies session values into the controls, then snapshots originalRecurrence, originalItem and
	/// originalDate from the controls rather than the session, so the snapshots reflect what the
	/// controls accepted.
	/// </summary>
	private void BindFields()
	{
		// An empty start value shows today's date, and the time boxes below fall back to the
		// current hour and minute.
		if (this.session.GetValue(StringTable.GetText(-399940448)) != System.DBNull.Value) {
			this.startDatePicker.SetValue(this.session.GetValue(StringTable.GetText(-399940448)));
		} else {
			this.startDatePicker.SetValue(System.DateTime.Now.ToShortDateString());
		}

		if (this.session.GetValue(StringTable.GetText(-399940448)) != System.DBNull.Value) {
			this.startTimeBox.SetHour(System.Convert.ToDateTime(this.session.GetValue(StringTable.GetText(-399940448))).Hour);
			this.startTimeBox.SetMinute(System.Convert.ToDateTime(this.session.GetValue(StringTable.GetText(-399940448))).Minute);
		} else {
			this.startTimeBox.SetHour(System.DateTime.Now.Hour);
			this.startTimeBox.SetMinute(System.DateTime.Now.Minute);
		}

		if (this.session.GetValue(StringTable.GetText(-399875119)) != System.DBNull.Value) {
			this.endTimeBox.SetHour(System.Convert.ToDateTime(this.session.GetValue(StringTable.GetText(-399875119))).Hour);
			this.endTimeBox.SetMinute(System.Convert.ToDateTime(this.session.GetValue(StringTable.GetText(-399875119))).Minute);
		} else {
			this.endTimeBox.SetHour(System.DateTime.Now.Hour);
			this.endTimeBox.SetMinute(System.DateTime.Now.Minute);
		}

		// Values are read with ToString or Convert without DBNull checks, so these columns need
		// values in the session; a new record gets them from Load's defaults.
		this.descriptionComboBox.Text = this.session.GetValue(StringTable.GetText(-399814215)).ToString();
		this.noticeTextBox.Text = this.session.GetValue(StringTable.GetText(-399823517)).ToString();
		this.levelPicker.SelectedLevel = (Calendar2.PriorityFormatter.PriorityLevel)System.Convert.ToInt32(this.session.GetValue(StringTable.GetText(-399936654)));
		this.locationPicker.SelectedId = System.Convert.ToInt32(this.session.GetValue(StringTable.GetText(-399877513)));

		this.intervalCheckBox.Checked = System.Convert.ToBoolean(this.session.GetValue(StringTable.GetText(-399955514)));
		this.oncePerDayRadioButton.Checked = System.Convert.ToBoolean(this.session.GetValue(StringTable.GetText(-399941267)));
		this.intervalNumeric.Value = System.Convert.ToInt32(this.session.GetValue(StringTable.GetText(-399941250)));
		this.intervalUnitComboBox.SelectedIndex = System.Convert.ToInt32(this.session.GetValue(StringTable.GetText(-399941304)));

		this.recurrenceCheckBox.Checked = System.Convert.ToBoolean(this.session.GetValue(StringTable.GetText(-399944766)));
		this.recurrenceNumeric.Value = System.Convert.ToInt32(this.session.GetValue(StringTable.GetText(-399946389)));
		this.recurrenceUnitComboBox.SelectedIndex = System.Convert.ToInt32(this.session.GetValue(StringTable.GetText(-399946380)));
		// The end value is passed as is, so DBNull leaves the picker empty and the snapshots then
		// store DateTime.MinValue for it.
		this.recurrenceEndPicker.SetValue(this.session.GetValue(StringTable.GetText(-399946410)));

		this.multiPassButton.SetChecked(System.Convert.ToBoolean(this.session.GetValue(StringTable.GetText(-399832343))));

		this.recordEditor.Field1Text(this.session.GetValue(StringTable.GetText(-399877284)).ToString());
		this.recordEditor.Field2Text(this.session.GetValue(StringTable.GetText(-399877293)).ToString());
		this.recordEditor.Field3Text(this.session.GetValue(StringTable.GetText(-399877338)).ToString());
		this.recordEditor.Field4Text(this.session.GetValue(StringTable.GetText(-399877323)).ToString());
		this.recordEditor.Field5Text(this.session.GetValue(StringTable.GetText(-399877368)).ToString());
		this.recordEditor.Field6Text(this.session.GetValue(StringTable.GetText(-399877345)).ToString());
		this.recordEditor.Field7Text(this.session.GetValue(StringTable.GetText(-399877358)).ToString());
		this.recordEditor.Field8Text(this.session.GetValue(StringTable.GetText(-399877919)).ToString());
		this.recordEditor.Field9Text(this.session.GetValue(StringTable.GetText(-399877900)).ToString());
		this.recordEditor.Field10Text(this.session.GetValue(StringTable.GetText(-399877941)).ToString());
		this.recordEditor.MemoTopText(this.session.GetValue(StringTable.GetText(-399877922)).ToString());
		this.recordEditor.MemoBottomText(this.session.GetValue(StringTable.GetText(-399877971)).ToString());

		// récurrence originale
		this.originalRecurrence = new Calendar2.ReminderStore.ReminderRule(Convert.ToBoolean(this.recurrenceCheckBox.Checked), Convert.ToInt32(this.recurrenceNumeric.Value), Convert.ToInt32(this.recurrenceUnitComboBox.SelectedIndex), this.recurrenceEndPicker.GetValue() == System.DBNull.Value ? System.DateTime.MinValue : System.Convert.ToDateTime(this.recurrenceEndPicker.GetValue()));

		// copie originale de l'examen
		this.originalItem = new Calendar2.LookupKeys.ScheduleItem(new DateUtil.TimeOfDay(this.startTimeBox.GetTotalMinutes()), new DateUtil.TimeOfDay(this.endTimeBox.GetTotalMinutes()), this.descriptionComboBox.Text, this.noticeTextBox.Text, Convert.ToInt32(this.levelPicker.SelectedLevel), this.locationPicker.SelectedId, Convert.ToBoolean(this.intervalCheckBox.Checked), Convert.ToBoolean(this.oncePerDayRadioButton.Checked), Convert.ToInt32(this.intervalNumeric.Value), Convert.ToInt32(this.intervalUnitComboBox.SelectedIndex), Convert.ToBoolean(this.recurrenceCheckBox.Checked), Convert.ToInt32(this.recurrenceNumeric.Value), Convert.ToInt32(this.recurrenceUnitComboBox.SelectedIndex), this.recurrenceEndPicker.GetValue() == System.DBNull.Value ? System.DateTime.MinValue : System.Convert.ToDateTime(this.recurrenceEndPicker.GetValue()), this.multiPassButton.IsChecked());

		// date originale
		this.originalDate = new System.DateTime(Convert.ToDateTime(this.startDatePicker.GetValue()).Year, Convert.ToDateTime(this.startDatePicker.GetValue()).Month, Convert.ToDateTime(this.startDatePicker.GetValue()).Day, 0, 0, 0, 0);
	}

	/// <summary>
	/// Mirror of BindFields: writes each control back to the same session key, then builds the
	/// modified snapshots in the same shape as the original ones.
	/// </summary>
	private void ReadFields()
	{
		// Start and end both take their day from startDatePicker, so a booking never spans two
		// days; only the time boxes differ.
		System.DateTime start = new System.DateTime(Convert.ToDateTime(this.startDatePicker.GetValue()).Year, Convert.ToDateTime(this.startDatePicker.GetValue()).Month, Convert.ToDateTime(this.startDatePicker.GetValue()).Day, this.startTimeBox.GetHour(), this.startTimeBox.GetMinute(), 0, 0);
		this.session.SetValue(StringTable.GetText(-399940448), start);
		System.DateTime end = new System.DateTime(Convert.ToDateTime(this.startDatePicker.GetValue()).Year, Convert.ToDateTime(this.startDatePicker.GetValue()).Month, Convert.ToDateTime(this.startDatePicker.GetValue()).Day, this.endTimeBox.GetHour(), this.endTimeBox.GetMinute(), 0, 0);
		this.session.SetValue(StringTable.GetText(-399875119), end);
		this.session.SetValue(StringTable.GetText(-399814215), this.descriptionComboBox.Text);
		this.session.SetValue(StringTable.GetText(-399823517), this.noticeTextBox.Text);
		this.session.SetValue(StringTable.GetText(-399936654), (int)this.levelPicker.SelectedLevel);
		this.session.SetValue(StringTable.GetText(-399877513), this.locationPicker.SelectedId);

		this.session.SetValue(StringTable.GetText(-399955514), this.intervalCheckBox.Checked);
		this.session.SetValue(StringTable.GetText(-399941267), this.oncePerDayRadioButton.Checked);
		this.session.SetValue(StringTable.GetText(-399941250), Convert.ToInt32(this.intervalNumeric.Value));
		this.session.SetValue(StringTable.GetText(-399941304), this.intervalUnitComboBox.SelectedIndex);

		this.session.SetValue(StringTable.GetText(-399944766), this.recurrenceCheckBox.Checked);
		this.session.SetValue(StringTable.GetText(-399946389), Convert.ToInt32(this.recurrenceNumeric.Value));
		this.session.SetValue(StringTable.GetText(-399946380), this.recurrenceUnitComboBox.SelectedIndex);
		this.session.SetValue(StringTable.GetText(-399946410), this.recurrenceEndPicker.GetValue());

		this.session.SetValue(StringTable.GetText(-399832343), this.multiPassButton.IsChecked());

		this.session.SetValue(StringTable.GetText(-399877284), this.recordEditor.Field1Text());
		this.session.SetValue(StringTable.GetText(-399877293), this.recordEditor.Field2Text());
		this.session.SetValue(StringTable.GetText(-399877338), this.recordEditor.Field3Text());
		this.session.SetValue(StringTable.GetText(-399877323), this.recordEditor.Field4Text());
		this.session.SetValue(StringTable.GetText(-399877368), this.recordEditor.Field5Text());
		this.session.SetValue(StringTable.GetText(-399877345), this.recordEditor.Field6Text());
		this.session.SetValue(StringTable.GetText(-399877358), this.recordEditor.Field7Text());
		this.session.SetValue(StringTable.GetText(-399877919), this.recordEditor.Field8Text());
		this.session.SetValue(StringTable.GetText(-399877900), this.recordEditor.Field9Text());
		this.session.SetValue(StringTable.GetText(-399877941), this.recordEditor.Field10Text());
		this.session.SetValue(StringTable.GetText(-399877922), this.recordEditor.MemoTopText());
		this.session.SetValue(StringTable.GetText(-399877971), this.recordEditor.MemoBottomText());

		// Each call stamps the current time into the session and recomputes the reminder value
		// from the new start and the interval settings.
		this.session.SetValue(StringTable.GetText(-399817243), System.DateTime.Now);
		this.session.SetValue(StringTable.GetText(-399940133), Calendar2.LayoutConstants.ComputeReminderDate(start, Convert.ToBoolean(this.oncePerDayRadioButton.Checked), Convert.ToInt32(this.intervalNumeric.Value), Convert.ToInt32(this.intervalUnitComboBox.SelectedIndex)));

		// récurrence modifiée
		this.modifiedRecurrence = new Calendar2.ReminderStore.ReminderRule(Convert.ToBoolean(this.recurrenceCheckBox.Checked), Convert.ToInt32(this.recurrenceNumeric.Value), Convert.ToInt32(this.recurrenceUnitComboBox.SelectedIndex), this.recurrenceEndPicker.GetValue() == System.DBNull.Value ? System.DateTime.MinValue : System.Convert.ToDateTime(this.recurrenceEndPicker.GetValue()));

		// copie modifiée
		this.modifiedItem = new Calendar2.LookupKeys.ScheduleItem(new DateUtil.TimeOfDay(this.startTimeBox.GetTotalMinutes()), new DateUtil.TimeOfDay(this.endTimeBox.GetTotalMinutes()), this.descriptionComboBox.Text, this.noticeTextBox.Text, Convert.ToInt32(this.levelPicker.SelectedLevel), this.locationPicker.SelectedId, Convert.ToBoolean(this.intervalCheckBox.Checked), Convert.ToBoolean(this.oncePerDayRadioButton.Checked), Convert.ToInt32(this.intervalNumeric.Value), Convert.ToInt32(this.intervalUnitComboBox.SelectedIndex), Convert.ToBoolean(this.recurrenceCheckBox.Checked), Convert.ToInt32(this.recurrenceNumeric.Value), Convert.ToInt32(this.recurrenceUnitComboBox.SelectedIndex), this.recurrenceEndPicker.GetValue() == System.DBNull.Value ? System.DateTime.MinValue : System.Convert.ToDateTime(this.recurrenceEndPicker.GetValue()), this.multiPassButton.IsChecked());

		// date modifiée
		this.modifiedDate = new System.DateTime(Convert.ToDateTime(this.startDatePicker.GetValue()).Year, Convert.ToDateTime(this.startDatePicker.GetValue()).Month, Convert.ToDateTime(this.startDatePicker.GetValue()).Day, 0, 0, 0, 0);
	}

	/// <summary>
	/// Compares the sender's Name with the same string table entry assigned to startTimeBox.Name in
	/// InitializeComponent.
	/// </summary>
	private void StartTimeBox_Leave(object sender, System.EventArgs e) // Handles startTimeBox.Leave
	{
		if (((System.Windows.Forms.Control)sender).Name == StringTable.GetText(-399965607)) {
			// Pushes the end forward so it is never before the start: start 600 and end 540 become
			// 600 and 600, and the duration becomes 0.
			if (this.startTimeBox.GetTotalMinutes() > this.endTimeBox.GetTotalMinutes()) {
				this.endTimeBox.SetTotalMinutes(this.startTimeBox.GetTotalMinutes());
			}
			this.UpdateDuration();
		}
	}

	private void StartTimeBox_TimeChanged(object sender, TimeTextBox.TimeChangedEventArgs e) // Handles startTimeBox.TimeChanged
	{
	}

	/// <summary>
	/// Same pattern as StartTimeBox_Leave, but here a start later than the new end is pulled back
	/// to the end.
	/// </summary>
	private void EndTimeBox_Leave(object sender, System.EventArgs e) // Handles endTimeBox.Leave
	{
		if (((System.Windows.Forms.Control)sender).Name == StringTable.GetText(-399965656)) {
			if (this.endTimeBox.GetTotalMinutes() < this.startTimeBox.GetTotalMinutes()) {
				this.startTimeBox.SetTotalMinutes(this.endTimeBox.GetTotalMinutes());
			}
			this.UpdateDuration();
		}
	}

	private void EndTimeBox_TimeChanged(object sender, TimeTextBox.TimeChangedEventArgs e) // Handles endTimeBox.TimeChanged
	{
	}

	/// <summary>
	/// Duration is end minus start in minutes: 510 and 600 give 90; the Leave handlers keep this
	/// from going negative.
	/// </summary>
	private void UpdateDuration()
	{
		if (this.syncDuration == true) {
			this.durationBox.SetTotalMinutes(this.endTimeBox.GetTotalMinutes() - this.startTimeBox.GetTotalMinutes());
		}
	}

	/// <summary>
	/// The duration drives the end: start 510 with duration 90 sets the end to 600.
	/// </summary>
	private void DurationBox_TimeChanged(object sender, TimeTextBox.TimeChangedEventArgs e) // Handles durationBox.TimeChanged
	{
		this.syncDuration = false;
		this.endTimeBox.SetTotalMinutes(this.startTimeBox.GetTotalMinutes() + this.durationBox.GetTotalMinutes());
		// When the end reads back as 1439, the start is moved to 1439 minus the duration, so
		// duration 60 puts the start at 1379 and keeps the span.
		if (this.endTimeBox.GetTotalMinutes() == 1439) {
			this.startTimeBox.SetTotalMinutes(this.endTimeBox.GetTotalMinutes() - this.durationBox.GetTotalMinutes());
		}
		this.syncDuration = true;
	}

	/// <summary>
	/// multiPassButton sits in statusPanel outside the tabs, so it stays usable while it disables
	/// all three tabs.
	/// </summary>
	private void MultiPassButton_CheckChanged(object sender, System.EventArgs e) // Handles multiPassButton.CheckChanged
	{
		this.detailsTab.Enabled =!(this.multiPassButton.IsChecked() == true);
		this.notificationsTab.Enabled =!(this.multiPassButton.IsChecked() == true);
		this.scheduledTab.Enabled =!(this.multiPassButton.IsChecked() == true);
	}

	/// <summary>
	/// Keeps a checked end date within five years and one day of the start date, then refreshes
	/// enabled states.
	/// </summary>
	private void RecurrenceEndPicker_ValueChanged(object sender, System.EventArgs e) // Handles recurrenceEndPicker.ValueChanged
	{
		if (this.recurrenceEndPicker.GetValue() != System.DBNull.Value) { // si contrainte récurrence
			// Only a date later than the start plus five years plus one day is rejected; the start
			// plus five years plus one day itself is accepted.
			if (this.recurrenceEndPicker.GetDate() > System.Convert.ToDateTime(this.startDatePicker.GetDate()).AddYears(5).AddDays(1)) { // si l'utilisateur essaye de dépasser les 5 ans permis
				System.Windows.Forms.MessageBox.Show(StringTable.GetText(-399965639), StringTable.GetText(-399802827), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				// The reset value is inside the limit, so if SetValue raises this event again the
				// check passes and the message is not shown twice.
				this.recurrenceEndPicker.SetValue(Convert.ToDateTime(this.startDatePicker.GetDate()).AddYears(5));
			}
		}

		this.UpdateControlStates();
	}
	#endregion
}
