/*
 * Lets the user reorder entries and toggle their check marks, working on the text lines a caller
 * puts in entryLines. Load lists the field name of each line, and checks it when the line starts
 * with '*'. The context menu moves the selected entry one place and wraps around at either end. On
 * closing, each entry is rebuilt into a line, hasChanges is set if any line differs from the one
 * at the same position, and entryLines is replaced.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class EntryOrderDialog : Form
{
	public EntryOrderDialog()
	{
		this.InitializeComponent();
	}

	private void EntryOrderDialog_Load(object sender, EventArgs e)
	{
		if (this.backImage != null)
		{
			base.BackgroundImage = this.backImage;
		}
		this.entryList.Items.Clear();
		foreach (string text in this.entryLines)
		{
			// Every line must be non-empty, because its first character sets the check state.
			this.entryList.Items.Add(StringHelper.FilterTextParser.GetFieldName(text), text[0] == '*');
		}
		if (this.entryList.Items.Count > 0)
		{
			this.entryList.SelectedIndex = 0;
		}
	}

	private void EntryOrderDialog_FormClosing(object sender, FormClosingEventArgs e)
	{
		LineFile lineFile = new LineFile();
		for (int i = 0; i <= this.entryList.Items.Count - 1; i++)
		{
			// A checked entry gets the StringTable prefix, then its name, a StringTable separator,
			// and the value ArrayHelper.GetValue finds for that name in the old lines.
			lineFile.Lines.Add((this.entryList.GetItemChecked(i) ? StringTable.GetText(-399813899) : string.Empty) + this.entryList.Items[i].ToString() + StringTable.GetText(-399813939) + ArrayHelper.GetValue(this.entryLines, this.entryList.Items[i].ToString()));
		}
		for (int j = 0; j <= lineFile.Lines.Count - 1; j++)
		{
			// Lines are compared by position, so swapping two entries and toggling a check mark
			// both set the flag.
			if (lineFile.Lines[j] != this.entryLines[j])
			{
				this.hasChanges = true;
			}
		}
		this.entryLines = lineFile.ToArray();
		lineFile.Dispose();
	}

	private void EntryOrderDialog_MouseLeave(object sender, EventArgs e)
	{
	}

	private void contextMenu_Closing(object sender, ToolStripDropDownClosingEventArgs e)
	{
		this.menuOpen = false;
	}

	private void contextMenu_Opening(object sender, CancelEventArgs e)
	{
		this.menuOpen = true;
	}

	private void moveUpItem_Click(object sender, EventArgs e)
	{
		object selectedItem = this.entryList.SelectedItem;
		int num = this.entryList.Items.IndexOf(selectedItem);
		// The check state is read first because removing the item drops it; it is reapplied at the
		// new index.
		bool itemChecked = this.entryList.GetItemChecked(num);
		int count = this.entryList.Items.Count;
		// With 5 entries, moving index 0 up reinserts it at index 4, the end of the list.
		if (num == 0)
		{
			this.entryList.Items.Remove(selectedItem);
			this.entryList.Items.Insert(count - 1, selectedItem);
			this.entryList.SetSelected(count - 1, true);
			this.entryList.SetItemChecked(count - 1, itemChecked);
		}
		else
		{
			this.entryList.Items.Remove(selectedItem);
			this.entryList.Items.Insert(num - 1, selectedItem);
			this.entryList.SetSelected(num - 1, true);
			this.entryList.SetItemChecked(num - 1, itemChecked);
		}
	}

	private void moveDownItem_Click(object sender, EventArgs e)
	{
		object selectedItem = this.entryList.SelectedItem;
		int num = this.entryList.Items.IndexOf(selectedItem);
		bool itemChecked = this.entryList.GetItemChecked(num);
		int count = this.entryList.Items.Count;
		// Moving the last entry down wraps it to index 0.
		if (num == count - 1)
		{
			this.entryList.Items.Remove(selectedItem);
			this.entryList.Items.Insert(0, selectedItem);
			this.entryList.SetSelected(0, true);
			this.entryList.SetItemChecked(0, itemChecked);
		}
		else
		{
			this.entryList.Items.Remove(selectedItem);
			this.entryList.Items.Insert(num + 1, selectedItem);
			this.entryList.SetSelected(num + 1, true);
			this.entryList.SetItemChecked(num + 1, itemChecked);
		}
	}

	private void closeButton_Click(object sender, EventArgs e)
	{
		base.Close();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		this.components = new Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(EntryOrderDialog));
		this.entryList = new CheckedListBox();
		this.contextMenu = new ContextMenuStrip(this.components);
		this.moveUpItem = new ToolStripMenuItem();
		this.moveDownItem = new ToolStripMenuItem();
		this.titlePanel = new Panel();
		this.closeButton = new ImageButton2();
		this.titleLabel = new GradientLabel();
		this.frame = new FramedPanel3();
		this.contextMenu.SuspendLayout();
		this.titlePanel.SuspendLayout();
		base.SuspendLayout();
		this.entryList.BorderStyle = BorderStyle.FixedSingle;
		this.entryList.ContextMenuStrip = this.contextMenu;
		this.entryList.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.entryList.FormattingEnabled = true;
		this.entryList.IntegralHeight = false;
		this.entryList.Items.AddRange(new object[]
		{
			StringTable.GetText(-399806817),
			StringTable.GetText(-399813947),
			StringTable.GetText(-399813926),
			StringTable.GetText(-399813972),
			StringTable.GetText(-399813981),
			StringTable.GetText(-399813967),
			StringTable.GetText(-399814009),
			StringTable.GetText(-399814040),
			StringTable.GetText(-399814022)
		});
		this.entryList.Location = new Point(0, 23);
		this.entryList.Name = StringTable.GetText(-399814066);
		this.entryList.Size = new Size(205, 200);
		this.entryList.TabIndex = 0;
		this.entryList.MouseLeave += this.EntryOrderDialog_MouseLeave;
		this.contextMenu.Items.AddRange(new ToolStripItem[]
		{
			this.moveUpItem,
			this.moveDownItem
		});
		this.contextMenu.Name = StringTable.GetText(-399805923);
		this.contextMenu.Size = new Size(184, 48);
		this.contextMenu.Opening += this.contextMenu_Opening;
		this.contextMenu.Closing += this.contextMenu_Closing;
		this.moveUpItem.Image = (Image)resources.GetObject(StringTable.GetText(-399814054));
		this.moveUpItem.Name = StringTable.GetText(-399814110);
		this.moveUpItem.Size = new Size(183, 22);
		this.moveUpItem.Text = StringTable.GetText(-399814132);
		this.moveUpItem.Click += this.moveUpItem_Click;
		this.moveDownItem.Image = (Image)resources.GetObject(StringTable.GetText(-399814128));
		this.moveDownItem.Name = StringTable.GetText(-399813638);
		this.moveDownItem.Size = new Size(183, 22);
		this.moveDownItem.Text = StringTable.GetText(-399813690);
		this.moveDownItem.Click += this.moveDownItem_Click;
		this.titlePanel.BackColor = Color.LightSteelBlue;
		this.titlePanel.Controls.Add(this.closeButton);
		this.titlePanel.Controls.Add(this.titleLabel);
		this.titlePanel.Location = new Point(0, 0);
		this.titlePanel.Name = StringTable.GetText(-399808179);
		this.titlePanel.Size = new Size(205, 24);
		this.titlePanel.TabIndex = 224;
		this.closeButton.BackColor = Color.Transparent;
		this.closeButton.Cursor = Cursors.Hand;
		this.closeButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.closeButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399809962)));
		this.closeButton.Location = new Point(184, 2);
		this.closeButton.Name = StringTable.GetText(-399809988);
		this.closeButton.SetHoverImage((Bitmap)resources.GetObject(StringTable.GetText(-399813717)));
		this.closeButton.SetPressedImage((Bitmap)resources.GetObject(StringTable.GetText(-399813747)));
		this.closeButton.Size = new Size(20, 20);
		this.closeButton.TabIndex = 222;
		this.closeButton.TabStop = false;
		this.closeButton.Click += this.closeButton_Click;
		this.titleLabel.AccessibleRole = AccessibleRole.None;
		this.titleLabel.BackColor = Color.Transparent;
		this.titleLabel.SetBorderColor(Color.Silver);
		this.titleLabel.SetBorderWidth(1);
		this.titleLabel.Cursor = Cursors.Hand;
		this.titleLabel.Dock = DockStyle.Fill;
		this.titleLabel.Font = new Font(StringTable.GetText(-399803699), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.titleLabel.ForeColor = Color.White;
		this.titleLabel.SetToggled(false);
		this.titleLabel.SetMouseoverFont(new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Bold));
		this.titleLabel.SetMouseoverForeColor(Color.SteelBlue);
		this.titleLabel.Location = new Point(0, 0);
		this.titleLabel.Margin = new Padding(0);
		this.titleLabel.Name = StringTable.GetText(-399813738);
		this.titleLabel.SetBorderBottom(false);
		this.titleLabel.SetBorderLeft(true);
		this.titleLabel.SetBorderRight(true);
		this.titleLabel.SetBorderTop(true);
		this.titleLabel.Size = new Size(205, 24);
		this.titleLabel.TabIndex = 223;
		this.titleLabel.Text = StringTable.GetText(-399813786);
		this.titleLabel.SetTextAlign(ContentAlignment.MiddleLeft);
		this.titleLabel.SetHideText(false);
		this.titleLabel.SetTransitionAngle(700);
		this.titleLabel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.titleLabel.SetShadowColor(Color.FromArgb(20, 0, 0, 0));
		this.titleLabel.SetShadowDepth(2);
		this.titleLabel.SetTrimming(StringTrimming.EllipsisCharacter);
		this.frame.AccessibleRole = AccessibleRole.None;
		this.frame.BackColor = Color.Transparent;
		this.frame.BorderColor(Color.Empty);
		this.frame.Location = new Point(0, 0);
		this.frame.Name = StringTable.GetText(-399813814);
		this.frame.FillColor(Color.Empty);
		this.frame.BottomEdgeImage((Bitmap)resources.GetObject(StringTable.GetText(-399813842)));
		this.frame.BottomLeftImage((Bitmap)resources.GetObject(StringTable.GetText(-399813881)));
		this.frame.BottomRightImage((Bitmap)resources.GetObject(StringTable.GetText(-399814408)));
		this.frame.EdgeGap(2);
		this.frame.RightEdgeImage((Bitmap)resources.GetObject(StringTable.GetText(-399814484)));
		this.frame.CornerSize(5);
		this.frame.TopRightImage((Bitmap)resources.GetObject(StringTable.GetText(-399814524)));
		this.frame.Size = new Size(210, 228);
		this.frame.TabIndex = 2;
		this.frame.TabStop = false;
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.None;
		base.AutoValidate = AutoValidate.Disable;
		this.BackColor = Color.FromArgb(248, 248, 248);
		base.ClientSize = new Size(210, 228);
		base.Controls.Add(this.titlePanel);
		base.Controls.Add(this.entryList);
		base.Controls.Add(this.frame);
		base.FormBorderStyle = FormBorderStyle.None;
		base.ImeMode = ImeMode.Close;
		base.Name = StringTable.GetText(-399814535);
		base.ShowIcon = false;
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.Manual;
		this.Text = StringTable.GetText(-399814589);
		base.Load += this.EntryOrderDialog_Load;
		this.MouseLeave += this.EntryOrderDialog_MouseLeave;
		base.FormClosing += this.EntryOrderDialog_FormClosing;
		this.contextMenu.ResumeLayout(false);
		this.titlePanel.ResumeLayout(false);
		base.ResumeLayout(false);
	}

	public Image backImage;

	public string[] entryLines;

	public bool hasChanges;

	private bool menuOpen;

	private IContainer components;

	private CheckedListBox entryList;

	private FramedPanel3 frame;

	private ContextMenuStrip contextMenu;

	private ToolStripMenuItem moveUpItem;

	private ToolStripMenuItem moveDownItem;

	private ImageButton2 closeButton;

	private GradientLabel titleLabel;

	private Panel titlePanel;
}
