using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[Collection("Windows Forms")]
public class ChartsTypeSelectorTests
{
	private static ChartButton Button(ChartTypeSelector selector, string name)
	{
		return (ChartButton)typeof(ChartTypeSelector).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(selector);
	}

	private static void Click(Control control)
	{
		typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
	}

	[Fact]
	public void ClickingAChartButtonSelectsItsTypeAndChecksOnlyThatButton()
	{
		using (ChartTypeSelector selector = new ChartTypeSelector())
		{
			int changes = 0;
			selector.AddChartTypeChangedHandler((sender, e) => changes++);

			Click(Button(selector, "pieButton"));

			Assert.Equal(ChartModels.ChartKind.Pie, selector.GetChartType());
			Assert.Equal(1, changes);
			Assert.True(Button(selector, "pieButton").IsChecked());
			Assert.False(Button(selector, "barButton").IsChecked());
			Assert.False(Button(selector, "lineButton").IsChecked());

			// A second click on the selected (toggle) button must leave it selected.
			Click(Button(selector, "pieButton"));
			Assert.True(Button(selector, "pieButton").IsChecked());
		}
	}

	[Fact]
	public void ToggleButtonRaisesCheckChangedOnlyWhenTheStateChanges()
	{
		using (ChartButton button = new ChartButton())
		{
			int changes = 0;
			button.AddCheckChanged((sender, e) => changes++);
			button.SetToggle(true);

			Click(button);
			Assert.True(button.IsChecked());
			button.SetChecked(true);
			Assert.Equal(1, changes);

			button.SetToggle(false);
			button.SetAutoCheck(false);
			button.SetChecked(false);
			Click(button);
			Assert.False(button.IsChecked());
			Assert.Equal(2, changes);
		}
	}
}
