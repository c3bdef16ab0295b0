/*
 * A text box that holds a 24-hour time as text, with the hour in characters 0–1 and the minute in
 * characters 3–4, and edits one section at a time. Focus, mouse and arrow-key handlers keep either
 * the hour pair or the minute pair selected, and selectionPosition records which one. SelectHour
 * and SelectMinute replace blanks with zeros when switching sections. Typed digits are assembled
 * in OnKeyPress, Up and Down step the selected section in StepValue, and both paths raise
 * TimeChanged. The Get methods read the time back from the text, so every setter rewrites the
 * text, and wrapAround controls rolling past hour 23.
 */
using System.ComponentModel;
using System;
using System.Windows.Forms;
using System.Drawing;

[ToolboxBitmap(typeof(TextBox))]
public sealed class TimeTextBox : TextBox
{
	public delegate void TimeChangedHandler(object sender, TimeTextBox.TimeChangedEventArgs e);

	public sealed class TimeChangedEventArgs : EventArgs
	{
		private int hour;

		private int minute;

		public TimeChangedEventArgs(int hour, int minute)
		{
			this.hour = hour;
			this.minute = minute;
		}
	}

	/// <summary>
	/// These are written by SetHour and SetMinute, but GetHour and GetMinute read the text instead
	/// of these fields.
	/// </summary>
	private int hour;

	private int minute;

	private TimeTextBox.TimeChangedHandler timeChanged;

	/// <summary>
	/// The start of the selected section: 0 for the hour, 3 for the minute, and -1 before anything
	/// is selected. ToggleSection and StepValue treat -1 as the minute section.
	/// </summary>
	private int selectionPosition = -1;

	private bool wrapAround = true;

	public TimeTextBox()
	{
		base.SuspendLayout();
		base.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		base.Name = StringTable.GetText(-399935106);
		base.Text = StringTable.GetText(-399935160);
		base.ResumeLayout(false);
	}

	public bool GetWrapAround()
	{
		return wrapAround;
	}

	public void SetWrapAround(bool value)
	{
		wrapAround = value;
	}

	public int GetHour()
	{
		// Blanks are read as zeros, so a hour of " 7" parses as 7. The text must be at least five
		// characters long.
		return Convert.ToInt32(base.Text.Replace(' ', '0').Substring(0, 2));
	}

	public void SetHour(int value)
	{
		hour = value;
		// The minute is read back from the current text, so the existing minute is kept while the
		// hour is replaced.
		base.Text = value.ToString(StringTable.GetText(-399803724)) + StringTable.GetText(-399777923) + GetMinute().ToString(StringTable.GetText(-399803724));
	}

	public int GetMinute()
	{
		return Convert.ToInt32(base.Text.Replace(' ', '0').Substring(3, 2));
	}

	public void SetMinute(int value)
	{
		minute = value;
		base.Text = GetHour().ToString(StringTable.GetText(-399803724)) + StringTable.GetText(-399777923) + value.ToString(StringTable.GetText(-399803724));
	}

	public int GetTotalMinutes()
	{
		return GetHour() * 60 + GetMinute();
	}

	public void SetTotalMinutes(int value)
	{
		// With wrapping off, values above 1439 fall through to the division below. For example,
		// 1500 gives hour 25 and minute 0.
		if (value > 1439 && GetWrapAround())
		{
			SetHour(23);
			SetMinute(59);
		}
		else if (value < 0)
		{
			SetHour(0);
			SetMinute(0);
		}
		else
		{
			// Integer division. For example, 605 gives hour 10 and then minute 605 - 600 = 5.
			SetHour(Convert.ToInt32(value / 60));
			SetMinute(value - GetHour() * 60);
		}
	}

	protected override void OnEnter(EventArgs e)
	{
		base.OnEnter(e);
		SelectHour();
	}

	protected override void OnLeave(EventArgs e)
	{
		// Blanks are filled before leaving, so a half-typed " 7" is left as "07".
		FillBlanks();
		base.OnLeave(e);
	}

	protected override void OnKeyDown(KeyEventArgs e)
	{
		base.OnKeyDown(e);
		if (e.KeyCode == Keys.Right || e.KeyCode == Keys.Left)
		{
			ToggleSection();
			// SuppressKeyPress stops OnKeyPress from running for these keys. Only the digit keys
			// below reach it.
			e.SuppressKeyPress = true;
		}
		else if (e.KeyCode == Keys.Up)
		{
			StepValue(1);
			RaiseTimeChanged(new TimeChangedEventArgs(GetHour(), GetMinute()));
			e.SuppressKeyPress = true;
		}
		else if (e.KeyCode == Keys.Down)
		{
			StepValue(-1);
			RaiseTimeChanged(new TimeChangedEventArgs(GetHour(), GetMinute()));
			e.SuppressKeyPress = true;
		}
		else if (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)
		{
			return;
		}
		else if (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9)
		{
			return;
		}
		else
			e.SuppressKeyPress = true;
	}

	protected override void OnKeyUp(KeyEventArgs e)
	{
		base.OnKeyUp(e);
		if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
		{
			// The up/down handling may have moved the caret, so the section under the caret is
			// selected again here.
			if (base.SelectionStart >= 3)
			{
				SelectMinute();
			}
			else
			{
				SelectHour();
			}
		}
	}

	protected override void OnKeyPress(KeyPressEventArgs e)
	{
		base.OnKeyPress(e);
		// All characters are marked handled, so the base text box never inserts anything. Every
		// change to the text is made by this method.
		e.Handled = true;
		bool isEditable = !base.ReadOnly;
		if (isEditable)
		{
			bool isDigit = char.IsNumber(e.KeyChar);
			if (isDigit)
			{
				bool atHour = base.SelectionStart == 0;
				if (atHour)
				{
					// If the first hour character is not blank, the hour is treated as complete
					// and a new entry is started: a fixed prefix text followed by the typed digit.
					if (this.Text[0] != ' ')
					{
						base.Text = StringTable.GetText(-399803011) + e.KeyChar.ToString() + StringTable.GetText(-399777923) + base.Text.Substring(3, 2);
					}
					else
					{
						// If the first character is blank, the digit already in position 1 is a
						// candidate tens digit. If that digit is above 2, no two-digit hour can
						// follow, so the entry starts again with the typed digit.
						bool tensTooHigh = Convert.ToInt32(base.Text[1].ToString()) > 2;
						if (tensTooHigh)
						{
							base.Text = StringTable.GetText(-399803011) + e.KeyChar.ToString() + StringTable.GetText(-399777923) + base.Text.Substring(3, 2);
						}
						else
						{
							// With wrapping on, a 2 followed by a digit above 3 would give an hour
							// of 24 or more, so the typed digit starts a new entry instead.
							bool pastLastHour = this.GetWrapAround() && Convert.ToInt32(base.Text[1].ToString()) == 2 && Convert.ToInt32(e.KeyChar.ToString()) > 3;
							if (pastLastHour)
							{
								base.Text = StringTable.GetText(-399803011) + e.KeyChar.ToString() + StringTable.GetText(-399777923) + base.Text.Substring(3, 2);
							}
							else
							{
								// Otherwise the earlier digit shifts into the tens place. For
								// example, a blank followed by 1, with 5 typed, becomes 15.
								base.Text = "" + base.Text[1].ToString() + e.KeyChar.ToString() + StringTable.GetText(-399777923) + base.Text.Substring(3, 2);
							}
						}
					}
					SelectHour();
				}
				else if (base.SelectionStart == 3)
				{
					// Works the same way as the hour, with 5 as the highest tens digit. For
					// example, a blank followed by 4, with 7 typed, gives 47, while a 6 already
					// entered makes the next digit start a new entry.
					bool minuteTensSet = base.Text[3] != ' ';
					if (minuteTensSet)
					{
						base.Text = base.Text.Substring(0, 2) + StringTable.GetText(-399935140) + e.KeyChar;
					}
					else
					{
						bool minuteTooHigh = Convert.ToInt32(base.Text[4].ToString()) > 5;
						if (minuteTooHigh)
						{
							base.Text = base.Text.Substring(0, 2) + StringTable.GetText(-399935140) + e.KeyChar;
						}
						else
						{
							base.Text = base.Text.Substring(0, 2) + StringTable.GetText(-399777923) + base.Text[4].ToString() + e.KeyChar;
						}
					}
					SelectMinute();
				}
				this.RaiseTimeChanged(new TimeTextBox.TimeChangedEventArgs(this.GetHour(), this.GetMinute()));
				e.Handled = true;
			}
			else
			{
				e.Handled = true;
			}
		}
	}

	protected override void OnMouseDown(MouseEventArgs e)
	{
		base.OnMouseDown(e);
		// Clicks snap to whole sections: a caret at position 3 or later selects the minute, and
		// any other position selects the hour.
		bool inMinutes = base.SelectionStart >= 3;
		if (inMinutes)
		{
			SelectMinute();
		}
		else
		{
			SelectHour();
		}
	}

	protected override void OnMouseUp(MouseEventArgs e)
	{
		base.OnMouseUp(e);
		bool inMinutes = base.SelectionStart >= 3;
		if (inMinutes)
		{
			SelectMinute();
		}
		else
		{
			SelectHour();
		}
	}

	private void ToggleSection()
	{
		bool inHours = this.selectionPosition >= 0 && this.selectionPosition <= 2;
		if (inHours)
		{
			SelectMinute();
		}
		else
		{
			SelectHour();
		}
	}

	/// <summary>
	/// Moving the hour below 0 always wraps to 23, but moving it above 23 wraps to 0 only when
	/// wrapAround is on. The minute carries into the hour: 10:00 minus one gives 09:59, and 23:59
	/// plus one gives 00:00 when wrapping.
	/// </summary>
	private void StepValue(int step)
	{
		bool inHours = this.selectionPosition >= 0 && this.selectionPosition <= 2;
		if (inHours)
		{
			// Stepping happens only when the section parses as an integer, so a section with
			// blanks is left unchanged.
			bool hoursValid = StringHelper.IsInteger(base.Text.Substring(0, 2));
			if (hoursValid)
			{
				int hours = Convert.ToInt32(base.Text.Substring(0, 2)) + step;
				int minutes = Convert.ToInt32(base.Text.Substring(3, 2));
				bool belowZero = hours < 0;
				if (belowZero)
				{
					hours = 23;
				}
				else
				{
					bool pastLastHour = hours > 23 && this.GetWrapAround();
					if (pastLastHour)
					{
						hours = 0;
					}
				}
				base.Text = hours.ToString(StringTable.GetText(-399803724)) + StringTable.GetText(-399777923) + minutes.ToString(StringTable.GetText(-399803724));
				SelectHour();
			}
		}
		else
		{
			bool minutesValid = StringHelper.IsInteger(base.Text.Substring(3, 2));
			if (minutesValid)
			{
				int hours = Convert.ToInt32(base.Text.Substring(0, 2));
				int minutes = Convert.ToInt32(base.Text.Substring(3, 2)) + step;
				bool belowZero = minutes < 0;
				if (belowZero)
				{
					hours--;
					bool hoursBelowZero = hours < 0;
					if (hoursBelowZero)
					{
						hours = 23;
					}
					minutes = 59;
				}
				else
				{
					bool pastLastMinute = minutes > 59;
					if (pastLastMinute)
					{
						hours++;
						bool pastLastHour = hours > 23 && this.GetWrapAround();
						if (pastLastHour)
						{
							hours = 0;
						}
						minutes = 0;
					}
				}
				base.Text = hours.ToString(StringTable.GetText(-399803724)) + StringTable.GetText(-399777923) + minutes.ToString(StringTable.GetText(-399803724));
				SelectMinute();
			}
		}
	}

	private void FillBlanks()
	{
		base.Text = base.Text.Replace(' ', '0');
	}

	private void SelectHour()
	{
		// Blanks are filled only when leaving the minute section, so digits still being typed in
		// the hour are kept as they are.
		bool inMinutes = this.selectionPosition >= 3 && this.selectionPosition <= 4;
		if (inMinutes)
		{
			FillBlanks();
		}
		base.SelectionStart = 0;
		base.SelectionLength = 2;
		this.selectionPosition = base.SelectionStart;
	}

	private void SelectMinute()
	{
		bool inHours = this.selectionPosition >= 0 && this.selectionPosition <= 2;
		if (inHours)
		{
			FillBlanks();
		}
		base.SelectionStart = 3;
		base.SelectionLength = 2;
		this.selectionPosition = base.SelectionStart;
	}

	public decimal GetDecimalTime()
	{
		// For example, 7:30 gives 7.5.
		return (decimal)(GetHour()) + Convert.ToDecimal(GetMinute()) / new decimal(60);
	}

	public void SetDecimalTime(decimal value)
	{
		SetHour((int)Math.Truncate(value));
		// The fraction is rounded to whole minutes. For example, 7.75 gives hour 7 and minute 45.
		SetMinute((int)Math.Round(((decimal)(value - ((decimal)GetHour()))) * new decimal(60)));
	}

	/// <summary>
	/// This loop retries until no other thread has replaced the handler list between the read and
	/// the compare-exchange, so no concurrent subscription is lost.
	/// </summary>
	public void AddTimeChanged(TimeTextBox.TimeChangedHandler handler)
	{
		TimeTextBox.TimeChangedHandler current = this.timeChanged;
		TimeTextBox.TimeChangedHandler previous;
		do
		{
			previous = current;
			TimeTextBox.TimeChangedHandler combined = (TimeTextBox.TimeChangedHandler)Delegate.Combine(previous, handler);
			current = System.Threading.Interlocked.CompareExchange<TimeTextBox.TimeChangedHandler>(ref this.timeChanged, combined, previous);
		}
		while (current != previous);
	}

	public void RemoveTimeChanged(TimeTextBox.TimeChangedHandler handler)
	{
		TimeTextBox.TimeChangedHandler current = this.timeChanged;
		TimeTextBox.TimeChangedHandler previous;
		do
		{
			previous = current;
			TimeTextBox.TimeChangedHandler remaining = (TimeTextBox.TimeChangedHandler)Delegate.Remove(previous, handler);
			current = System.Threading.Interlocked.CompareExchange<TimeTextBox.TimeChangedHandler>(ref this.timeChanged, remaining, previous);
		}
		while (current != previous);
	}

	protected void RaiseTimeChanged(TimeTextBox.TimeChangedEventArgs e)
	{
		// The field is read twice, once for the null check and once for the call.
		bool hasHandlers = this.timeChanged != null;
		if (hasHandlers)
		{
			this.timeChanged(this, e);
		}
	}
}
