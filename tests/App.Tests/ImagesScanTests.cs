using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class ImagesScanTests
{
	private static Bitmap Paint(Control control)
	{
		Bitmap bitmap = new Bitmap(control.Width, control.Height);
		using (Graphics g = Graphics.FromImage(bitmap))
		{
			g.Clear(Color.White);
			Call(control, "OnPaint", new PaintEventArgs(g, new Rectangle(0, 0, control.Width, control.Height)));
		}
		return bitmap;
	}

	private static Bitmap Filled(Color color, int width, int height)
	{
		Bitmap bitmap = new Bitmap(width, height);
		using (Graphics g = Graphics.FromImage(bitmap))
		{
			g.Clear(color);
		}
		return bitmap;
	}

	private static bool IsGray(Color color)
	{
		return color.R == color.G && color.G == color.B;
	}

	/// <summary>
	/// Pumps messages until the condition holds or a second has passed.
	/// </summary>
	private static bool WaitFor(Func<bool> condition)
	{
		DateTime end = DateTime.Now.AddSeconds(1);
		while (!condition() && DateTime.Now < end)
		{
			Application.DoEvents();
			System.Threading.Thread.Sleep(10);
		}
		return condition();
	}

	private static T Field<T>(object owner, string name)
	{
		return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(owner);
	}

	private static void Call(Control control, string method, EventArgs e)
	{
		Type type = control.GetType();
		while (type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly) == null)
		{
			type = type.BaseType;
		}
		type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly).Invoke(control, new object[] { e });
	}

	private static Bitmap Striped(int width, int height)
	{
		Bitmap bitmap = new Bitmap(width, height);
		for (int x = 0; x < width; x++)
			for (int y = 0; y < height; y++)
				bitmap.SetPixel(x, y, x < width / 2 ? Color.Red : Color.Blue);
		return bitmap;
	}

	/// <summary>
	/// Closes each modal window as it opens, after letting the handler see it.
	/// </summary>
	private static Timer CloseModals(Action<Form> handle)
	{
		Timer closer = new Timer { Interval = 50 };
		closer.Tick += (s, e) =>
		{
			foreach (Form form in Application.OpenForms)
			{
				if (form.Modal && form.Visible)
				{
					handle(form);
					if (form.Visible) form.Close();
					break;
				}
			}
		};
		closer.Start();
		return closer;
	}

	[Fact]
	public void ImageDisplayBlinksBetweenItsColoursAndTheDarkTintAndDimsWhenDisabled()
	{
		// Set up the way EntryEditorForm sets its locked-record image.
		ImageDisplay display = new ImageDisplay();
		display.Size = new Size(8, 8);
		display.SetImage(Filled(Color.Red, 8, 8));
		display.SetBlinkInterval(20);
		Assert.Equal(Color.Red.ToArgb(), Paint(display).GetPixel(4, 4).ToArgb());

		display.SetBlinking(true);
		Assert.True(WaitFor(() => IsGray(Paint(display).GetPixel(4, 4))));
		Assert.True(WaitFor(() => Paint(display).GetPixel(4, 4).ToArgb() == Color.Red.ToArgb()));

		display.SetBlinking(false);
		display.Enabled = false;
		Assert.True(IsGray(Paint(display).GetPixel(4, 4)));
		display.Dispose();
	}

	[Fact]
	public void PhotoBoxHidesItsScanButtonWhenNoScannerSourceIsFound()
	{
		PhotoBox box = new PhotoBox();
		box.Size = new Size(135, 165);
		Call(box, "OnLoad", EventArgs.Empty);
		Assert.False(Field<Control>(box, "PasteButton").Visible);
		// The two remaining buttons close up around the centre: 15 px out instead of 25.
		Control open = Field<Control>(box, "OpenButton");
		Assert.Equal(135 / 2 - 15 - open.Width / 2, open.Left);
	}

	[Fact]
	public void ScanSettingsFromTheMenuSayThatNoScannerIsFoundAndDoNotOpen()
	{
		System.Collections.Generic.List<string> shown = new System.Collections.Generic.List<string>();
		Timer closer = CloseModals(form => shown.Add(form.GetType().Name + ":" + form.Text));
		MainWindowModal.ClickMenu("startupDialogMenuItem");
		closer.Stop();
		Assert.Equal(1, shown.Count);
		Assert.EndsWith(":-399814285", shown[0]);
		Assert.False(shown[0].StartsWith("ScanSettingsDialog"));
	}

	[Fact]
	public void PhotoBoxTakesTheCapturedPictureFittedToItsBox()
	{
		// A picture left from an earlier use of the scan window is not shown again.
		Filled(Color.Red, 10, 10).Save(DrawingHelper.GetTempFilePath());
		bool blank = false;
		PhotoBox box = new PhotoBox();
		int changed = 0;
		box.AddImageChangedHandler((s, e) => changed++);
		Timer closer = CloseModals(form =>
		{
			ScanForm scan = (ScanForm)form;
			blank = scan.PreviewBox.Image == null;
			scan.PreviewBox.Image = new Bitmap(230, 115);
			scan.DialogResult = DialogResult.OK;
		});
		Field<ToolStripMenuItem>(box, "takePictureFromWebcamToolStripMenuItem").PerformClick();
		closer.Stop();
		Assert.True(blank);
		Assert.Equal(1, changed);
		Assert.Equal(new Size(115, 115), box.GetImage().Size);
		Assert.EndsWith("-399818354", box.GetImageFile().ToString());
		box.Dispose();
	}

	/// <summary>
	/// Types the path into an open file dialog and presses its Open button (empty: Cancel).
	/// </summary>
	private static void ChooseFile(Form dialog, string path)
	{
		if (path == string.Empty)
			return;
		System.Collections.Generic.List<Control> controls = new System.Collections.Generic.List<Control>();
		foreach (Control control in dialog.Controls)
			controls.Add(control);
		controls.Find(control => control is ComboBox && control.Text == string.Empty).Text = path;
		((Button)controls.Find(control => control is Button && control.Text == "Open")).PerformClick();
	}

	[Fact]
	public void PhotoBoxTakesAPictureFromAFileFittedToItsBoxAndACancelChangesNothing()
	{
		string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "photo-" + Guid.NewGuid().ToString("N") + ".png");
		Filled(Color.Red, 60, 30).Save(file);
		PhotoBox box = new PhotoBox();
		int changed = 0;
		box.AddImageChangedHandler((s, e) => changed++);
		Timer closer = CloseModals(form => ChooseFile(form, file));
		Call(Field<Control>(box, "OpenButton"), "OnClick", EventArgs.Empty);
		closer.Stop();
		closer = CloseModals(form => ChooseFile(form, string.Empty));
		Call(Field<Control>(box, "OpenButton"), "OnClick", EventArgs.Empty);
		closer.Stop();
		System.IO.File.Delete(file);
		Assert.Equal(1, changed);
		Bitmap picture = (Bitmap)box.GetImage();
		// The wide picture fills the box's width, centred on white.
		Assert.Equal(new Size(115, 115), picture.Size);
		Assert.Equal(Color.White.ToArgb(), picture.GetPixel(57, 5).ToArgb());
		Assert.Equal(Color.Red.ToArgb(), picture.GetPixel(57, 57).ToArgb());
		box.Dispose();
	}

	[Fact]
	public void CropDialogReturnsTheFramedPartOfThePicture()
	{
		CropDialog dialog = new CropDialog();
		CropCanvas canvas = dialog.Canvas;
		canvas.SetImage(Striped(100, 100));
		// The square picture fills the square canvas: a picture pixel is scale canvas pixels.
		double scale = canvas.ClientSize.Width / 100.0;
		Call(canvas, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
		Call(canvas, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, (int)Math.Ceiling(50 * scale), (int)Math.Ceiling(20 * scale), 0));
		Call(canvas, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
		Bitmap crop = canvas.GetImage();
		Assert.Equal(new Size(50, 20), crop.Size);
		Assert.Equal(Color.Red.ToArgb(), crop.GetPixel(10, 10).ToArgb());

		// The eraser drops the frame: the whole picture again.
		Call(Field<Control>(dialog, "eraserButton"), "OnClick", EventArgs.Empty);
		Assert.Equal(new Size(100, 100), canvas.GetImage().Size);
		dialog.Dispose();
	}

	[Fact]
	public void GalleryOffersAddOnlyForARecordOrWhenNewItemsAreAllowed()
	{
		PhotoGallery gallery = new PhotoGallery();
		Call(gallery, "OnLoad", EventArgs.Empty);
		Assert.False(Field<Control>(gallery, "btRemove").Enabled);
		Assert.False(Field<Control>(gallery, "btSave").Enabled);
		gallery.SetAllowNewItems(true);
		Call(gallery, "OnLoad", EventArgs.Empty);
		Assert.True(Field<Control>(gallery, "btRemove").Enabled);
		gallery.SetIsReadOnly(true);
		Assert.False(Field<Control>(gallery, "btRemove").Visible);
		gallery.Dispose();
	}

	[Fact]
	public void AttachmentPanelRefreshTellsTheHostAndEnablesAddForARecord()
	{
		AttachmentPanel panel = new AttachmentPanel();
		int refreshed = 0;
		panel.AddRefreshed((s, e) => refreshed++);
		panel.ReloadGrid(-1);
		Assert.Equal(1, refreshed);
		Assert.False(Field<Control>(panel, "btn_Insert").Enabled);
		panel.RecordId = 7;
		panel.ReloadGrid(-1);
		Assert.True(Field<Control>(panel, "btn_Insert").Enabled);
		Assert.False(Field<Control>(panel, "btn_Download").Enabled);
		panel.Dispose();
	}
}
