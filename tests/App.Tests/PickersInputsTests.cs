using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[Collection("Windows Forms")]
public class PickersInputsTimeTextBoxTests
{
	static void Press(TimeTextBox box, char key)
	{
		typeof(TimeTextBox).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { new KeyPressEventArgs(key) });
	}

	[Fact]
	public void TimeIsReadFromTheTextWithBlanksAsZerosAndOtherKeysAreRejected()
	{
		using (TimeTextBox box = new TimeTextBox())
		{
			box.Text = " 7:3 ";
			Assert.Equal(7, box.GetHour());
			Assert.Equal(30, box.GetMinute());
			Assert.Equal(450, box.GetTotalMinutes());
			Assert.Equal(7.5m, box.GetDecimalTime());

			// A letter is swallowed: the text stays as it was and no change is reported.
			bool changed = false;
			box.AddTimeChanged((sender, e) => changed = true);
			Press(box, 'x');
			Assert.Equal(" 7:3 ", box.Text);
			Assert.False(changed);

			// A read-only box takes no digits either.
			box.ReadOnly = true;
			Press(box, '5');
			Assert.Equal(" 7:3 ", box.Text);
			Assert.False(changed);
		}
	}
}

[Collection("Windows Forms")]
public class PickersInputsTimePickerTests
{
	static ValuePickerForm OpenPicker(ITimeTarget time, string text)
	{
		PickersInputsForms.Field<TimeTextBox>(time, "timeBox").Text = text;
		PickersInputsForms.Field<Button>(time, "pickButton").PerformClick();
		foreach (Form form in Application.OpenForms)
		{
			if (form is ValuePickerForm)
			{
				return (ValuePickerForm)form;
			}
		}
		return null;
	}

	[Fact]
	public void TheHourListOpensBelowTheBoxOnItsTimeAndOnlyAFiveMinuteStepIsPreselected()
	{
		using (Form form = new Form())
		{
			ITimeTarget time = new ITimeTarget();
			form.Controls.Add(time);
			form.Show();
			using (ValuePickerForm picker = OpenPicker(time, " 9:35"))
			{
				TimeTextBox box = PickersInputsForms.Field<TimeTextBox>(time, "timeBox");
				Assert.Equal(box.PointToScreen(new System.Drawing.Point(0, box.Height)), picker.Location);
				Assert.Equal(9, PickersInputsForms.Field<ListBox>(picker, "listaHoras").SelectedIndex);
				Assert.Equal(7, PickersInputsForms.Field<ListBox>(picker, "listaMinutos").SelectedIndex);
				Assert.Same(time, picker.target);
			}
			using (ValuePickerForm picker = OpenPicker(time, "14:37"))
			{
				Assert.Equal(14, PickersInputsForms.Field<ListBox>(picker, "listaHoras").SelectedIndex);
				Assert.Equal(-1, PickersInputsForms.Field<ListBox>(picker, "listaMinutos").SelectedIndex);
			}
		}
	}
}

[Collection("Windows Forms")]
public class PickersInputsColumnPopupTests
{
	[Fact]
	public void TheColumnPopupOpensAtThePlaceGivenAndItsCrossClosesIt()
	{
		System.Drawing.Point location = System.Drawing.Point.Empty;
		System.Drawing.Size size = System.Drawing.Size.Empty;
		bool open = true;
		DialogsModal.WhenShown<FilterPopupForm>(popup =>
		{
			location = popup.Location;
			size = popup.Size;
			PickersInputsForms.Raise(PickersInputsForms.Field<Control>(popup, "closeButton"), "OnClick", EventArgs.Empty);
			open = popup.Visible;
			if (open) popup.DialogResult = DialogResult.Cancel;
		});
		Dialogs.ColumnChooserDialog.ShowAt(new System.Drawing.Point(40, 50), new System.Drawing.Size(220, 180));
		Assert.Equal(new System.Drawing.Point(40, 50), location);
		Assert.Equal(new System.Drawing.Size(220, 180), size);
		Assert.False(open);
	}
}

[Collection("Windows Forms")]
public class PickersInputsYesNoPickerTests
{
	[Fact]
	public void AnswerSetAsTextIsShownAndAPickInTheListIsReturned()
	{
		using (YesNoPicker picker = new YesNoPicker())
		{
			ComboBox combo = null;
			foreach (Control control in picker.Controls)
			{
				if (control is ComboBox)
				{
					combo = (ComboBox)control;
				}
			}
			int changes = 0;
			picker.AddValueChanged((sender, e) => changes++);

			// Without the "none" entry the list holds Yes and No, so No is the second entry.
			picker.SelectedText(YesNoConverter.ToText(YesNoConverter.Item.No));
			Assert.Equal(YesNoConverter.Item.No, picker.SelectedAnswer());
			Assert.Equal(1, combo.SelectedIndex);
			Assert.False(picker.IsYes());

			combo.SelectedIndex = 0;
			Assert.True(picker.IsYes());
			Assert.Equal(YesNoConverter.ToText(YesNoConverter.Item.Yes), picker.SelectedText());
			Assert.True(changes > 0);

			// With the "none" entry the indexes shift by one and an empty text selects it.
			picker.HasNoneItem(true);
			picker.SelectedText(string.Empty);
			Assert.Equal(YesNoConverter.Item.None, picker.SelectedAnswer());
			Assert.Equal(0, combo.SelectedIndex);
		}
	}
}

[Collection("Data database")]
public class PickersInputsValueSelectorTests
{
	// Opens the entry list through the selector's pick button; pick runs on the list once it shows.
	internal static void ClickPick(ValueSelector selector, Action<ChoiceList, PopupSelectorForm> pick)
	{
		Timer timer = new Timer();
		timer.Interval = 100;
		timer.Tick += delegate
		{
			foreach (Form form in new System.Collections.Generic.List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
			{
				PopupSelectorForm popup = form as PopupSelectorForm;
				if (popup != null && popup.Visible)
				{
					timer.Stop();
					pick(PickersInputsForms.Field<ChoiceList>(popup, "choiceList"), popup);
					if (popup.DialogResult == DialogResult.None)
					{
						popup.DialogResult = DialogResult.Cancel;
					}
				}
			}
		};
		timer.Start();
		typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(PickersInputsForms.Field<object>(selector, "pickButton"), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0) });
		timer.Stop();
	}

	static void PressReturn(ChoiceList list)
	{
		typeof(ChoiceList).GetMethod("OnGridKeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { PickersInputsForms.Field<object>(list, "grid"), new KeyEventArgs(Keys.Return) });
	}

	[Fact]
	public void AnEntryPickedInTheListIsShownWithItsColoursAndAnEmptyListPicksNothing()
	{
		DatabaseHelper.ConnectionHolder.SetConnectionString("Data Source=:memory:");
		DatabaseHelper.ConnectionHolder.Open();
		try
		{
			// The list shows the stored entries; the selector reads the picked one from FullDeper.
			DatabaseHelper.QueryRunner.ExecuteNonQuery("CREATE TABLE \"-399784452\" (\"-399807019\" INTEGER PRIMARY KEY, \"-399814215\" TEXT)");
			DatabaseHelper.QueryRunner.ExecuteNonQuery("CREATE TABLE FullDeper (ID INTEGER PRIMARY KEY, Name TEXT, Color TEXT, TextColor TEXT)");
			DatabaseHelper.QueryRunner.ExecuteNonQuery("INSERT INTO FullDeper VALUES (1, 'Büro', 'Red', 'White'), (2, 'Lager', 'Blue', 'Yellow')");
			using (Form form = new Form())
			{
				ValueSelector selector = new ValueSelector();
				form.Controls.Add(selector);
				form.Show();
				int changes = 0;
				selector.AddChangedHandler((sender, e) => changes++);

				// With no entries the list cannot confirm: Return leaves it open and nothing is picked.
				bool confirmable = true;
				ClickPick(selector, (list, popup) => { PressReturn(list); confirmable = PickersInputsForms.Field<Control>(popup, "btnValidate").Enabled || popup.DialogResult != DialogResult.None; });
				Assert.False(confirmable);
				Assert.Equal(-1, selector.GetSelectedIndex());

				DatabaseHelper.QueryRunner.ExecuteNonQuery("INSERT INTO \"-399784452\" VALUES (1, 'Büro'), (2, 'Lager')");
				int rows = 0;
				ClickPick(selector, (list, popup) => { rows = list.GetItemCount(); list.MoveToItem(2); PressReturn(list); });
				Assert.Equal(2, rows);
				Assert.Equal(2, selector.GetSelectedIndex());
				Assert.Equal("LAGER", PickersInputsForms.Field<Control>(selector, "nameLabel").Text);
				Assert.Equal(System.Drawing.Color.Yellow, PickersInputsForms.Field<Control>(selector, "nameLabel").ForeColor);
				Assert.Equal(1, changes);
			}
		}
		finally
		{
			DatabaseHelper.ConnectionHolder.Close();
		}
	}
}

[Collection("Data database")]
public class PickersInputsPopupSelectorTests
{
	[Fact]
	public void TheListOpensOnTheEntryPickedBeforeAndLeavingItConfirmsTheEntryMovedTo()
	{
		DatabaseHelper.ConnectionHolder.SetConnectionString("Data Source=:memory:");
		DatabaseHelper.ConnectionHolder.Open();
		try
		{
			DatabaseHelper.QueryRunner.ExecuteNonQuery("CREATE TABLE \"-399784452\" (\"-399807019\" INTEGER PRIMARY KEY, \"-399814215\" TEXT)");
			DatabaseHelper.QueryRunner.ExecuteNonQuery("CREATE TABLE FullDeper (ID INTEGER PRIMARY KEY, Name TEXT, Color TEXT, TextColor TEXT)");
			DatabaseHelper.QueryRunner.ExecuteNonQuery("INSERT INTO FullDeper VALUES (1, 'Office', 'Red', 'White'), (2, 'Lager', 'Blue', 'Yellow')");
			DatabaseHelper.QueryRunner.ExecuteNonQuery("INSERT INTO \"-399784452\" VALUES (1, 'Office'), (2, 'Lager')");
			using (Form form = new Form())
			{
				ValueSelector selector = new ValueSelector();
				form.Controls.Add(selector);
				form.Show();
				selector.SetSelectedIndex(2);
				int changes = 0;
				selector.AddChangedHandler((sender, e) => changes++);

				// The mouse leaving the list confirms the entry the list is on.
				int preselected = -1;
				PickersInputsValueSelectorTests.ClickPick(selector, (list, popup) =>
				{
					preselected = list.GetSelectedId();
					list.MoveToItem(1);
					PickersInputsForms.Raise(list, "OnMouseLeave", EventArgs.Empty);
				});
				Assert.Equal(2, preselected);
				Assert.Equal(1, selector.GetSelectedIndex());
				Assert.Equal("OFFICE", PickersInputsForms.Field<Control>(selector, "nameLabel").Text);
				Assert.Equal(1, changes);

				// Cancel keeps the entry the selector had.
				PickersInputsValueSelectorTests.ClickPick(selector, (list, popup) =>
				{
					list.MoveToItem(2);
					PickersInputsForms.Call(popup, "OnCancelClick");
				});
				Assert.Equal(1, selector.GetSelectedIndex());
				Assert.Equal(1, changes);
			}
		}
		finally
		{
			DatabaseHelper.ConnectionHolder.Close();
		}
	}
}

[Collection("Windows Forms")]
public class PickersInputsBoxTests
{
	[Fact]
	public void TheSearchBoxReadsEmptyWhileItsHintShowsAndSubmitsTypedTextOnReturn()
	{
		using (SearchTextBox search = new SearchTextBox())
		{
			InputTextBox value = PickersInputsForms.Field<InputTextBox>(search, "valueTextBox");
			int submitted = 0;
			search.AddSubmitted((sender, e) => submitted++);
			Assert.Equal(string.Empty, search.Text);

			PickersInputsForms.Raise(value, "OnEnter", EventArgs.Empty);
			Assert.Equal(string.Empty, value.Text);
			value.Text = "drill";
			Assert.Equal("drill", search.Text);
			PickersInputsForms.Raise(value, "OnKeyDown", new KeyEventArgs(Keys.Return));
			Assert.True(submitted > 0);

			value.Text = string.Empty;
			PickersInputsForms.Raise(value, "OnLeave", EventArgs.Empty);
			Assert.Equal("Wert", value.Text);
			Assert.Equal(string.Empty, search.Text);
		}
	}

	[Fact]
	public void ARangeKeepsItsStartAtOrBelowItsEnd()
	{
		using (DecimalRangeBox range = new DecimalRangeBox())
		{
			int changes = 0;
			range.AddRangeChangedHandler((sender, e) => changes++);
			range.StartValue(0m);
			range.EndValue(5m);
			range.StartValue(12.5m);
			Assert.Equal(12.5m, range.EndValue());
			range.EndValue(4m);
			Assert.Equal(4m, range.StartValue());
			Assert.True(changes > 0);

			// Typed text that reads as a number moves the range too; a letter is not taken.
			DecimalTextBox start = PickersInputsForms.Field<DecimalTextBox>(range, "txtStart");
			start.Text = "7";
			Assert.Equal(7m, range.EndValue());
			KeyPressEventArgs letter = new KeyPressEventArgs('x');
			PickersInputsForms.Raise(start, "OnKeyPress", letter);
			Assert.True(letter.Handled);
		}
	}

	[Fact]
	public void ALevelPickedIsReturnedAndShownWithItsColour()
	{
		using (Form form = new Form())
		{
			LevelPicker picker = new LevelPicker();
			form.Controls.Add(picker);
			form.Show();
			Assert.Equal(Calendar2.PriorityFormatter.PriorityLevel.None, picker.SelectedLevel);
			picker.SelectedLevel = Calendar2.PriorityFormatter.PriorityLevel.High;
			picker.EditMode = true;
			Assert.Equal(Calendar2.PriorityFormatter.PriorityLevel.High, picker.SelectedLevel);
			Assert.EndsWith(Calendar2.PriorityFormatter.GetLevelName(Calendar2.PriorityFormatter.PriorityLevel.High), PickersInputsForms.Field<TextBox>(picker, "valueTextBox").Text);
			Assert.Equal(Calendar2.PriorityFormatter.GetLevelColor(Calendar2.PriorityFormatter.PriorityLevel.High), PickersInputsForms.Field<Control>(picker, "colorLabel").BackColor);
			Assert.True(PickersInputsForms.Field<TextBox>(picker, "valueTextBox").Visible);
		}
	}
}

static class PickersInputsForms
{
	public static T Field<T>(object owner, string name)
	{
		return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
	}

	public static void Call(object owner, string method)
	{
		owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, new object[] { owner, EventArgs.Empty });
	}

	public static void Raise(Control control, string method, EventArgs e)
	{
		control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
	}
}
