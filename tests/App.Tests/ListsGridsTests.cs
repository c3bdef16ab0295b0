using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[Collection("Windows Forms")]
public class ListsGridsListTests
{
	private static void Invoke(Control control, string method, EventArgs e)
	{
		control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
	}

	[Fact]
	public void ClickingAnImageListItemSelectsItAndReportsTheNewIndex()
	{
		using (ImageListControl list = new ImageListControl())
		{
			list.Size = new Size(110, 300);
			for (int i = 0; i < 3; i++)
			{
				GalleryItems.GalleryItem item = new GalleryItems.GalleryItem();
				item.SetTitle("item " + i);
				list.Items().Add(item);
			}
			int reported = -2;
			list.AddSelectedIndexChangedHandler((sender, e) => reported = e.GetIndex());

			// Items are 90 high with 5 between them: y = 140 lies in the second item.
			Invoke(list, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 140, 0));
			Assert.Equal(1, list.SelectedIndex());
			Assert.Equal(1, reported);

			// y = 92 lies in the gap after the first item: the selection stays.
			reported = -2;
			Invoke(list, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 92, 0));
			Assert.Equal(1, list.SelectedIndex());
			Assert.Equal(-2, reported);
		}
	}

	[Fact]
	public void FlatStringListSelectsItemsByTextAndId()
	{
		using (MiscCtrl.WebFlatStringList list = new MiscCtrl.WebFlatStringList())
		{
			list.AddItem(10, 0, "alpha", "first");
			list.AddItem(20, 0, "beta", "second");
			list.AddItemWithImage(30, 0, "gamma", "third", new Bitmap(4, 4));
			int changes = 0;
			list.AddSelectedIndexChangedHandler((sender, e) => changes++);

			list.SetSelectedText("gamma");
			Assert.Equal(2, list.GetSelectedIndex());
			Assert.Equal("gamma", list.GetSelectedText());
			Assert.Equal(1, changes);
			Assert.Equal(1, list.FindIndexById(20));

			// Unknown text leaves the selection where it was.
			list.SetSelectedText("delta");
			Assert.Equal(2, list.GetSelectedIndex());
			Assert.Equal(1, changes);
		}
	}

	[Fact]
	public void ComboDrawsTheImageOfAnImageItemBeforeItsText()
	{
		using (MiscCtrl.ModComboBox combo = new MiscCtrl.ModComboBox())
		using (Bitmap red = new Bitmap(16, 16))
		using (Bitmap canvas = new Bitmap(200, 16))
		using (Graphics g = Graphics.FromImage(canvas))
		{
			using (Graphics rg = Graphics.FromImage(red))
			{
				rg.Clear(Color.Red);
			}
			combo.ImageList = new ImageList();
			combo.ImageList.Images.Add(red);
			combo.Items.Add(new MiscCtrl.ImageComboItem("with image", 0));
			combo.Items.Add(new MiscCtrl.ImageComboItem("no image", -1));
			combo.BackColor = Color.White;

			g.Clear(Color.White);
			Invoke(combo, "OnDrawItem", new DrawItemEventArgs(g, combo.Font, new Rectangle(0, 0, 200, 16), 0, DrawItemState.None));
			Color drawn = canvas.GetPixel(8, 8);
			Assert.Equal(255, drawn.R);
			Assert.True(drawn.G < 40 && drawn.B < 40);

			g.Clear(Color.White);
			Invoke(combo, "OnDrawItem", new DrawItemEventArgs(g, combo.Font, new Rectangle(0, 0, 200, 16), 1, DrawItemState.None));
			Assert.Equal(Color.White.ToArgb(), canvas.GetPixel(8, 1).ToArgb());
		}
	}

	[Fact]
	public void IconListDrawsEachItemsFlagsInColourOrGrey()
	{
		using (IconListControl list = new IconListControl())
		using (Bitmap icon = new Bitmap(10, 10))
		using (Bitmap canvas = new Bitmap(600, 100))
		{
			using (Graphics ig = Graphics.FromImage(icon))
			{
				ig.Clear(Color.Red);
			}
			list.Size = new Size(600, 100);
			list.BackgroundImage = icon;
			list.Items.Add(new IconListControl.ItemModel.ItemOptions(true, false, true, true, "row"));
			list.DrawToBitmap(canvas, new Rectangle(0, 0, 600, 100));

			// The row starts below the 30-pixel header; columns follow the 150-pixel caption,
			// each 100 wide, and the icon sits in the middle of its 100 x 30 cell.
			Color first = canvas.GetPixel(150 + 50, 30 + 15);
			Color second = canvas.GetPixel(250 + 50, 30 + 15);
			Assert.Equal(Color.Red.ToArgb(), first.ToArgb());
			// A hidden flag draws the icon in grey.
			Assert.True(Math.Abs(second.R - second.G) < 8 && Math.Abs(second.G - second.B) < 8);
		}
	}
}

[Collection("Windows Forms")]
public class ListsGridsGridTests
{
	[Fact]
	public void GridPaintsTheSelectedRowInItsSelectionColour()
	{
		using (Form form = new Form())
		using (CustomGrid.ModDataGridView grid = new CustomGrid.ModDataGridView())
		{
			DataTable table = new DataTable();
			table.Columns.Add("name", typeof(string));
			table.Columns.Add("amount", typeof(decimal));
			for (int i = 0; i < 4; i++)
			{
				table.Rows.Add("row " + i, i * 1.5m);
			}
			grid.Size = new Size(300, 150);
			form.Controls.Add(grid);
			grid.DataSource = table;
			grid.SetShadowEnabled(false);
			form.Show();
			grid.Rows[2].Selected = true;

			using (Bitmap canvas = new Bitmap(300, 150))
			{
				grid.DrawToBitmap(canvas, new Rectangle(0, 0, 300, 150));
				Rectangle selected = grid.GetCellDisplayRectangle(0, 2, false);
				Rectangle odd = grid.GetCellDisplayRectangle(0, 1, false);
				Rectangle even = grid.GetCellDisplayRectangle(0, 0, false);
				int x = selected.Right - 6;
				Assert.Equal(grid.selectionColor.ToArgb(), canvas.GetPixel(x, selected.Top + selected.Height / 2).ToArgb());
				Assert.Equal(grid.alternateRowColor.ToArgb(), canvas.GetPixel(x, odd.Top + odd.Height / 2).ToArgb());
				Assert.Equal(grid.normalCellColor.ToArgb(), canvas.GetPixel(x, even.Top + even.Height / 2).ToArgb());
			}
		}
	}
}
