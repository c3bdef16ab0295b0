using System.ComponentModel;
using Xunit;

[Collection("Windows Forms")]
public class TabsMainformPageTests
{
	[Fact]
	public void AddedPageIsPlacedInItsHostAndRemovedPageLeavesTheList()
	{
		Container components = new Container();
		PageHost host = new PageHost();
		PageCollection pages = new PageCollection(host);
		PageControl first = new PageControl(components);
		PageControl second = new PageControl(components);

		Assert.Equal(0, pages.AddPage(first));
		Assert.Equal(1, pages.AddPage(second));
		Assert.Same(host, first.Parent);
		Assert.Same(second, pages.GetPage(1));

		pages.RemovePage(first);
		Assert.False(pages.ContainsPage(first));
		Assert.Same(second, pages.GetPage(0));
		components.Dispose();
	}
}

[Collection("Windows Forms")]
public class TabsMainformTabsPanelsTests
{
	static void Click(System.Windows.Forms.Control control, int x, int y)
	{
		typeof(System.Windows.Forms.Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
			.Invoke(control, new object[] { new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, x, y, 0) });
	}

	static SmartTabsControls.TabsPanels CreateTabs(Container components, System.Windows.Forms.Form form, int count)
	{
		SmartTabsControls.TabsPanels tabs = new SmartTabsControls.TabsPanels();
		tabs.SetStyle(SmartTabsControls.TabsPanels.TabsStyle.Standard);
		tabs.SetSide(SmartTabsControls.TabsPanels.TabsSide.Top);
		tabs.Size = new System.Drawing.Size(300, 200);
		for (int i = 0; i < count; i++)
		{
			TabPanel page = new TabPanel(components);
			page.Name = "page" + i;
			page.SetTabText("Page " + i);
			tabs.Controls.Add(page);
			tabs.GetTabs().Add(page);
		}
		form.Controls.Add(tabs);
		return tabs;
	}

	[Fact]
	public void ClickOnATabShowsItsPageAndHidesTheOthers()
	{
		using (Container components = new Container())
		using (System.Windows.Forms.Form form = new System.Windows.Forms.Form())
		{
			SmartTabsControls.TabsPanels tabs = CreateTabs(components, form, 3);
			int raised = -1;
			tabs.AddSelectedIndexChangedHandler((s, e) => raised = e.GetIndex());
			form.Show();
			Assert.Equal(0, tabs.GetSelectedIndex());
			Assert.True(tabs.GetTabs().GetTab(0).Visible);

			Click(tabs, 250, 10);

			Assert.Equal(2, tabs.GetSelectedIndex());
			Assert.Equal(2, raised);
			Assert.True(tabs.GetTabs().GetTab(2).Visible);
			Assert.False(tabs.GetTabs().GetTab(0).Visible);
			Assert.False(tabs.GetTabs().GetTab(1).Visible);
			Assert.Equal(tabs.GetTabs().GetTab(2).Top, tabs.GetTabHeight() + tabs.GetTabGap() + 1);
		}
	}

	[Fact]
	public void HiddenTabTakesNoSlotAndWithNoVisibleTabAClickChangesNothing()
	{
		using (Container components = new Container())
		using (System.Windows.Forms.Form form = new System.Windows.Forms.Form())
		{
			SmartTabsControls.TabsPanels tabs = CreateTabs(components, form, 3);
			tabs.GetTabs().GetTab(1).SetTabVisible(false);
			form.Show();

			Click(tabs, 160, 10);
			Assert.Equal(2, tabs.GetSelectedIndex());

			tabs.SetSelectedIndex(0);
			for (int i = 0; i < 3; i++)
			{
				tabs.GetTabs().GetTab(i).SetTabVisible(false);
			}
			Click(tabs, 160, 10);
			Assert.Equal(0, tabs.GetSelectedIndex());
			Assert.True(tabs.SelectTabByName("page2"));
			Assert.False(tabs.SelectTabByName("missing"));
			Assert.Equal(2, tabs.GetSelectedIndex());
		}
	}
}

[Collection("Windows Forms")]
public class TabsMainformImageTickerTests
{
	[Fact]
	public void StripStartsScrollingOnceTheControlIsShown()
	{
		using (System.Windows.Forms.Form form = new System.Windows.Forms.Form())
		{
			ImageTicker ticker = new ImageTicker();
			ticker.SetPrimaryImage(new System.Drawing.Bitmap(16, 16));
			form.Controls.Add(ticker);
			System.Reflection.FieldInfo spin = typeof(ImageTicker).GetField("iSpin", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
			form.Show();
			int start = (int)spin.GetValue(ticker);
			Assert.Equal(ticker.Width / 2, start);
			System.DateTime until = System.DateTime.Now.AddSeconds(2);
			while ((int)spin.GetValue(ticker) == start && System.DateTime.Now < until)
			{
				System.Windows.Forms.Application.DoEvents();
			}
			Assert.NotEqual(start, (int)spin.GetValue(ticker));
		}
	}
}

[Collection("Windows Forms")]
public class TabsMainformTabsCtrlTests
{
	[Fact]
	public void ClickOnATabSelectsItAndRaisesTheChange()
	{
		using (System.Windows.Forms.Form form = new System.Windows.Forms.Form())
		{
			SmartTabsControls.TabsCtrl tabs = new SmartTabsControls.TabsCtrl();
			tabs.Size = new System.Drawing.Size(300, 20);
			for (int i = 0; i < 3; i++)
			{
				TabStyle tab = new TabStyle();
				tab.SetKey("k" + i);
				tab.SetText("Tab " + i);
				tabs.TabItems().Add(tab);
			}
			form.Controls.Add(tabs);
			int changes = 0;
			tabs.AddSelectedIndexChanged((s, e) => changes++);
			form.Show();

			typeof(System.Windows.Forms.Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
				.Invoke(tabs, new object[] { new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, 150, 5, 0) });

			Assert.Equal(1, tabs.SelectedIndex());
			Assert.Equal(1, changes);
			Assert.Equal(2, tabs.FindTabIndexByName("k2"));
			Assert.Equal(-1, tabs.FindTabIndexByName("none"));
		}
	}

	[Fact]
	public void FixedWidthTabsScrollWithTheArrowButtons()
	{
		using (System.Windows.Forms.Form form = new System.Windows.Forms.Form())
		{
			SmartTabsControls.TabsCtrl tabs = new SmartTabsControls.TabsCtrl();
			tabs.Size = new System.Drawing.Size(300, 20);
			tabs.FixedTabWidth(70);
			for (int i = 0; i < 6; i++)
			{
				TabStyle tab = new TabStyle();
				tab.SetText("Tab " + i);
				tabs.TabItems().Add(tab);
			}
			form.Controls.Add(tabs);
			form.Show();
			Assert.False(tabs.CanScrollLeft());
			Assert.True(tabs.CanScrollRight());

			typeof(System.Windows.Forms.Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
				.Invoke(tabs, new object[] { new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, 295, 5, 0) });

			Assert.True(tabs.CanScrollLeft());
			// The click on the arrow scrolls and selects no tab.
			Assert.Equal(0, tabs.SelectedIndex());
		}
	}
}

[Collection("Windows Forms")]
public class TabsMainformMainFormTests
{
	[Fact]
	public void MainFormOpensWithItsTabsAndAClickOnATabSwitchesThePage()
	{
		using (MainForm form = new MainForm())
		{
			form.Show();
			using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(form.Width, form.Height))
			{
				form.DrawToBitmap(bitmap, new System.Drawing.Rectangle(0, 0, form.Width, form.Height));
			}
			SmartTabsControls.TabsPanels mainTabs = (SmartTabsControls.TabsPanels)typeof(MainForm).GetField("mainTabs", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
			Assert.Equal(2, mainTabs.GetTabCount());
			Assert.Equal(0, mainTabs.GetSelectedIndex());
			Assert.True(mainTabs.GetTabs().GetTab(0).Visible);

			typeof(System.Windows.Forms.Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
				.Invoke(mainTabs, new object[] { new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, 150, 10, 0) });

			Assert.Equal(1, mainTabs.GetSelectedIndex());
			Assert.True(mainTabs.GetTabs().GetTab(1).Visible);
			Assert.False(mainTabs.GetTabs().GetTab(0).Visible);
		}
	}
}

[Collection("Windows Forms")]
public class TabsMainformPageNavigatorTests
{
	[Fact]
	public void NavigatorShowsOnlyTheButtonOfTheDisplayModeOnceLoaded()
	{
		AppDefaults.DisplayMode mode = AppDefaults.DefaultMode;
		try
		{
			foreach (AppDefaults.DisplayMode shown in new[] { AppDefaults.DisplayMode.Normal, AppDefaults.DisplayMode.Alternate })
			{
				AppDefaults.DefaultMode = shown;
				using (System.Windows.Forms.Form form = new System.Windows.Forms.Form())
				{
					PageNavigator navigator = new PageNavigator();
					form.Controls.Add(navigator);
					form.Show();
					System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
					Assert.Equal(shown == AppDefaults.DisplayMode.Alternate, ((GlowButton)typeof(PageNavigator).GetField("alternateButton", flags).GetValue(navigator)).Visible);
					Assert.Equal(shown != AppDefaults.DisplayMode.Alternate, ((GlowButton)typeof(PageNavigator).GetField("primaryButton", flags).GetValue(navigator)).Visible);
				}
			}
		}
		finally
		{
			AppDefaults.DefaultMode = mode;
		}
	}
}
