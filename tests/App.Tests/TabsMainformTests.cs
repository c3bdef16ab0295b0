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
