using System.Windows.Forms;
using Xunit;

public class ReportsMailDockHostPanelTests
{
	[Fact]
	public void GripHidesTheBoundControlAndShowsItAgainAtItsSize()
	{
		using (Form form = new Form())
		{
			Panel panel = new Panel();
			panel.Dock = DockStyle.Bottom;
			panel.Height = 120;
			DockHostPanel splitter = new DockHostPanel();
			splitter.Dock = DockStyle.Bottom;
			splitter.SetControlToHide(panel);
			form.Controls.Add(splitter);
			form.Controls.Add(panel);
			form.Show();

			splitter.ToggleState();
			Assert.True(splitter.IsCollapsed);
			Assert.False(panel.Visible);

			splitter.ToggleState();
			Assert.False(splitter.IsCollapsed);
			Assert.True(panel.Visible);
			Assert.Equal(120, panel.Height);
		}
	}
}
