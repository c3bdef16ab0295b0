using System;
using System.Linq;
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

[Collection("Windows Forms")]
public class ChartsPieTests
{
	private static System.Drawing.PointF OnTop(float angle)
	{
		// The pie below is 200 x 100 with a depth share of 0.2, so its top ellipse is centred at
		// (100, 40) with radii 100 and 40; points are taken at half those radii.
		return new System.Drawing.PointF(100 + 50 * (float)Math.Cos(angle * Math.PI / 180), 40 + 20 * (float)Math.Sin(angle * Math.PI / 180));
	}

	[Fact]
	public void EachSliceSweepsItsShareOfTheTotalFromTheStartAngle()
	{
		using (PieChart pie = new PieChart(0, 0, 200, 100, new decimal[] { 3, 1 }, new System.Drawing.Color[] { System.Drawing.Color.Red, System.Drawing.Color.Blue }, 0.2f))
		using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(200, 100))
		using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bitmap))
		{
			pie.Draw(g);
			Assert.Equal(0, pie.HitTest(OnTop(45)));
			Assert.Equal(0, pie.HitTest(OnTop(260)));
			Assert.Equal(1, pie.HitTest(OnTop(300)));
			// Below the front rim lies the wall of the slice covering 90 degrees.
			Assert.Equal(0, pie.HitTest(new System.Drawing.PointF(100, 90)));
			Assert.Equal(-1, pie.HitTest(new System.Drawing.PointF(2, 2)));
			Assert.Equal(System.Drawing.Color.Red.ToArgb(), bitmap.GetPixel((int)OnTop(45).X, (int)OnTop(45).Y).ToArgb());

			pie.SetStartAngle(-270);
			pie.Draw(g);
			Assert.Equal(1, pie.HitTest(OnTop(45)));
			Assert.Equal(0, pie.HitTest(OnTop(300)));
		}
	}
}

[Collection("Data database")]
public class ChartsStatisticsTests
{
	[Fact]
	public void LoadingAnItemPlotsItsStockInDateOrderAndReplacesTheOldLine()
	{
		int category = AppConfig.PendingId;
		DatabaseHelper.ConnectionHolder.SetConnectionString("Data Source=:memory:");
		DatabaseHelper.ConnectionHolder.Open();
		try
		{
			DatabaseHelper.QueryRunner.ExecuteNonQuery("CREATE TABLE ETAT (ID_CHARGE INTEGER, DATE_CONS DATETIME, STOCK_APRES NUMERIC)");
			DatabaseHelper.QueryRunner.ExecuteNonQuery("INSERT INTO ETAT VALUES (7, '2024-03-01', 8), (7, '2024-01-01', 5), (7, '2024-02-01', NULL), (8, '2024-01-05', 99)");
			AppConfig.PendingId = 1;
			using (StatisticsChart chart = new StatisticsChart())
			{
				chart.SetIndex(7);
				chart.LoadChartData();
				chart.LoadChartData();

				ChartControl line = (ChartControl)typeof(StatisticsChart).GetField("Graphique12Mois", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(chart);
				DataModels.SeriesList series = (DataModels.SeriesList)typeof(ChartControl).GetField("series", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(line);
				Assert.Single(series);
				Assert.Equal(new double[] { 5, 8 }, series[0].Points.Select(p => p.Y));
				Assert.Equal(new DateTime(2024, 1, 1).ToOADate(), series[0].Points[0].X);
				Assert.Equal(ChartCtrl.TAxisType.Date, line.XAxisOptions.GetAxisKind());
				using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(chart.Width, chart.Height))
				{
					chart.DrawToBitmap(bitmap, new System.Drawing.Rectangle(0, 0, chart.Width, chart.Height));
				}
			}
		}
		finally
		{
			AppConfig.PendingId = category;
			DatabaseHelper.ConnectionHolder.Close();
		}
	}
}

[Collection("Windows Forms")]
public class ChartsEditorTests
{
	[Fact]
	public void ChartCommandOpensTheEditorOnTheStoredCharts()
	{
		ChartEditorForm opened = null;
		ContentKind kind = ContentKind.Query;
		string table = null;
		// Loading the tree and saving it on close stop at hidden text; Mono hands those stops to
		// ThreadException (with no handler it would exit the application).
		System.Threading.ThreadExceptionEventHandler stops = delegate { };
		Application.ThreadException += stops;
		try
		{
			MainWindowModal.WhenOpen<ChartEditorForm>(form =>
			{
				opened = form;
				kind = form.CurrentView;
				table = form.DatabaseName;
				// The first close stops in the tree's save; the second one ends the dialog.
				form.Close();
				form.Close();
			});
			// What MainForm2's chart button and chart menu item call (chart_Click).
			TypeContainer.SecondNested.ShowStoredItemsEditor(ContentKind.Chart, CurrencyDialogs.ReservedOptions.GetChartTableName(), ReservedContainer.ReservedMarker.GetClause(), MainWindowModal.Key(-399835691));
		}
		finally
		{
			Application.ThreadException -= stops;
		}
		Assert.NotNull(opened);
		Assert.Equal(ContentKind.Chart, kind);
		Assert.Equal(CurrencyDialogs.ReservedOptions.GetChartTableName(), table);
		Assert.True(opened.IsDisposed);
	}

	[Fact]
	public void ANewFolderIsTakenForAnUnstoredNodeWhenTheEditorSavesOnClose()
	{
		System.Collections.Generic.List<Exception> stops = new System.Collections.Generic.List<Exception>();
		System.Threading.ThreadExceptionEventHandler caught = (sender, e) => stops.Add(e.Exception);
		TreeNode droppedUnder = null;
		Application.ThreadException += caught;
		try
		{
			MainWindowModal.WhenOpen<ChartEditorForm>(form =>
			{
				TreeView tree = MainWindowModal.Field<TreeView>(form, "treeView1");
				tree.SelectedNode = tree.Nodes[0];
				form.GetType().GetMethod("addFolderToolStripMenuItem_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
				tree.SelectedNode.EndEdit(true);
				TreeNode folder = tree.SelectedNode;
				try
				{
					// Dropping the new folder onto itself leaves it in its place.
					form.GetType().GetField("tempNode2", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(form, folder);
					System.Drawing.Point at = tree.PointToScreen(new System.Drawing.Point(folder.Bounds.X + 1, folder.Bounds.Y + 1));
					form.GetType().GetMethod("treeView1_DragDrop", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, new object[] { tree, new DragEventArgs(null, 0, at.X, at.Y, DragDropEffects.Move, DragDropEffects.Move) });
				}
				finally
				{
					droppedUnder = folder.Parent;
					stops.Clear();
					// The save on close stops only at the session's hidden text.
					form.Close();
					form.Close();
				}
			});
			TypeContainer.SecondNested.ShowStoredItemsEditor(ContentKind.Chart, CurrencyDialogs.ReservedOptions.GetChartTableName(), ReservedContainer.ReservedMarker.GetClause(), MainWindowModal.Key(-399835691));
		}
		finally
		{
			Application.ThreadException -= caught;
		}
		Assert.NotEmpty(stops);
		Assert.DoesNotContain(stops, stop => stop is FormatException);
		Assert.Equal(0, droppedUnder.Level);
	}
}
