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
