/*
 * Works like the notice dialog but adds an export option. Load shows the folder path and reads a
 * boolean setting into the check box, and the close button saves it and closes the form. The
 * export button builds a timestamped archive path and hands it to ArchiveDialogs.ExportArchive,
 * then saves and closes the same way.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

public sealed class ReportDialog : Form
{
	public ReportDialog()
	{
		this.InitializeComponent();
	}

	private void ReportDialog_Load(object sender, EventArgs e)
	{
		this.pathLabel.Text = PathService.GetFolderWithSubfolders();
		this.dontShowCheckBox.Checked = SettingsStore.ReadValue(AppConfig.Title + StringTable.GetText(-399812262), StringTable.GetText(-399812291), false);
	}

	private void closeButton_Click(object sender, EventArgs e)
	{
		SettingsStore.WriteBool(AppConfig.Title + StringTable.GetText(-399812262), StringTable.GetText(-399812291), this.dontShowCheckBox.Checked);
		base.Close();
	}

	private void exportButton_Click(object sender, EventArgs e)
	{
		// The path is the root path, then the product name upper-cased with spaces as underscores,
		// a fixed text, the current time with the culture's date separator replaced so it cannot
		// split the path, and a fixed ending.
		string archivePath = string.Concat(new string[]
		{
			AppPaths.GetRootPath(),
			StringHelper.ApplyCharMap(AppInfo.ProductName).ToUpper().Replace(' ', '_'),
			StringTable.GetText(-399812323),
			DateTime.Now.ToString(StringTable.GetText(-399803441)).Replace(DateTimeFormatInfo.CurrentInfo.DateSeparator, StringTable.GetText(-399806074)),
			StringTable.GetText(-399812334)
		});
		// Disabling the form blocks further clicks during the export; the finally block re-enables
		// it, then saves and closes even if the export throws.
		base.Enabled = false;
		try
		{
			ArchiveDialogs.ExportArchive(archivePath);
		}
		finally
		{
			base.Enabled = true;
			this.closeButton_Click(sender, e);
		}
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
		ComponentResourceManager resources = new ComponentResourceManager(typeof(ReportDialog));
		this.toolTip = new ToolTip(this.components);
		this.contextMenu = new ContextMenuStrip(this.components);
		this.firstMenuItem = new ToolStripMenuItem();
		this.secondMenuItem = new ToolStripMenuItem();
		this.bottomPanel = new Panel();
		this.exportButton = new Button();
		this.closeButton = new Button();
		this.dontShowCheckBox = new CheckBox();
		this.pathLabel = new GradientLabel();
		this.titleLabel = new GradientLabel();
		this.picture = new ImageDisplay();
		this.infoLabel = new GradientLabel();
		this.contextMenu.SuspendLayout();
		this.bottomPanel.SuspendLayout();
		base.SuspendLayout();
		this.toolTip.IsBalloon = true;
		this.toolTip.ToolTipIcon = ToolTipIcon.Info;
		this.toolTip.ToolTipTitle = StringTable.GetText(-399810841);
		this.contextMenu.Items.AddRange(new ToolStripItem[]
		{
			this.firstMenuItem,
			this.secondMenuItem
		});
		this.contextMenu.Name = StringTable.GetText(-399805923);
		this.contextMenu.Size = new Size(216, 48);
		this.firstMenuItem.Image = (Image)resources.GetObject(StringTable.GetText(-399810824));
		this.firstMenuItem.Name = StringTable.GetText(-399810861);
		this.firstMenuItem.Size = new Size(215, 22);
		this.firstMenuItem.Text = StringTable.GetText(-399810932);
		this.secondMenuItem.Image = (Image)resources.GetObject(StringTable.GetText(-399810965));
		this.secondMenuItem.Name = StringTable.GetText(-399811027);
		this.secondMenuItem.Size = new Size(215, 22);
		this.secondMenuItem.Text = StringTable.GetText(-399811047);
		this.bottomPanel.BackColor = SystemColors.Control;
		this.bottomPanel.Controls.Add(this.exportButton);
		this.bottomPanel.Controls.Add(this.closeButton);
		this.bottomPanel.Controls.Add(this.dontShowCheckBox);
		this.bottomPanel.Dock = DockStyle.Bottom;
		this.bottomPanel.Location = new Point(0, 169);
		this.bottomPanel.Name = StringTable.GetText(-399810567);
		this.bottomPanel.Size = new Size(587, 42);
		this.bottomPanel.TabIndex = 19;
		this.exportButton.Location = new Point(322, 9);
		this.exportButton.Name = StringTable.GetText(-399810616);
		this.exportButton.Size = new Size(86, 23);
		this.exportButton.TabIndex = 2;
		this.exportButton.Text = StringTable.GetText(-399810597);
		this.exportButton.UseVisualStyleBackColor = true;
		this.exportButton.Click += this.exportButton_Click;
		this.closeButton.Location = new Point(424, 9);
		this.closeButton.Name = StringTable.GetText(-399809988);
		this.closeButton.Size = new Size(151, 23);
		this.closeButton.TabIndex = 1;
		this.closeButton.Text = StringTable.GetText(-399810652);
		this.closeButton.UseVisualStyleBackColor = true;
		this.closeButton.Click += this.closeButton_Click;
		this.dontShowCheckBox.AutoSize = true;
		this.dontShowCheckBox.Location = new Point(12, 13);
		this.dontShowCheckBox.Name = StringTable.GetText(-399810684);
		this.dontShowCheckBox.Size = new Size(163, 17);
		this.dontShowCheckBox.TabIndex = 0;
		this.dontShowCheckBox.Text = StringTable.GetText(-399810672);
		this.dontShowCheckBox.UseVisualStyleBackColor = true;
		this.pathLabel.BackColor = Color.Transparent;
		this.pathLabel.Font = new Font(StringTable.GetText(-399803699), 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.pathLabel.ForeColor = Color.Black;
		this.pathLabel.Location = new Point(166, 52);
		this.pathLabel.Margin = new Padding(0);
		this.pathLabel.Name = StringTable.GetText(-399810739);
		this.pathLabel.Size = new Size(397, 51);
		this.pathLabel.TabIndex = 48;
		this.pathLabel.Text = StringTable.GetText(-399810730);
		this.pathLabel.SetTextAlign(ContentAlignment.MiddleLeft);
		this.pathLabel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.AntiAliasGridFit);
		this.pathLabel.SetShadowColor(Color.FromArgb(30, 0, 0, 0));
		this.pathLabel.SetShadowDepth(1);
		this.pathLabel.SetTrimming(StringTrimming.EllipsisCharacter);
		this.titleLabel.BackColor = Color.Transparent;
		this.titleLabel.Font = new Font(StringTable.GetText(-399803699), 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.titleLabel.ForeColor = Color.SteelBlue;
		this.titleLabel.Location = new Point(166, 14);
		this.titleLabel.Margin = new Padding(0);
		this.titleLabel.Name = StringTable.GetText(-399811331);
		this.titleLabel.Size = new Size(397, 51);
		this.titleLabel.TabIndex = 47;
		this.titleLabel.Text = StringTable.GetText(-399811380);
		this.titleLabel.SetTextAlign(ContentAlignment.TopLeft);
		this.titleLabel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.AntiAliasGridFit);
		this.titleLabel.SetShadowColor(Color.FromArgb(30, 0, 0, 0));
		this.titleLabel.SetShadowDepth(1);
		this.titleLabel.SetTrimming(StringTrimming.EllipsisCharacter);
		this.picture.BackColor = Color.Transparent;
		this.picture.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.picture.Picture((Bitmap)resources.GetObject(StringTable.GetText(-399811449)));
		this.picture.Location = new Point(12, 23);
		this.picture.Name = StringTable.GetText(-399811474);
		this.picture.Size = new Size(140, 128);
		this.picture.TabIndex = 20;
		this.infoLabel.BackColor = Color.Transparent;
		this.infoLabel.Font = new Font(StringTable.GetText(-399803699), 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.infoLabel.ForeColor = Color.SteelBlue;
		this.infoLabel.Location = new Point(166, 104);
		this.infoLabel.Margin = new Padding(0);
		this.infoLabel.Name = StringTable.GetText(-399811461);
		this.infoLabel.Size = new Size(412, 62);
		this.infoLabel.TabIndex = 49;
		this.infoLabel.Text = StringTable.GetText(-399811510);
		this.infoLabel.SetTextAlign(ContentAlignment.TopLeft);
		this.infoLabel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.AntiAliasGridFit);
		this.infoLabel.SetShadowColor(Color.FromArgb(30, 0, 0, 0));
		this.infoLabel.SetShadowDepth(1);
		this.infoLabel.SetTrimming(StringTrimming.EllipsisCharacter);
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.None;
		this.BackColor = SystemColors.Window;
		base.ClientSize = new Size(587, 211);
		base.Controls.Add(this.infoLabel);
		base.Controls.Add(this.pathLabel);
		base.Controls.Add(this.titleLabel);
		base.Controls.Add(this.picture);
		base.Controls.Add(this.bottomPanel);
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = StringTable.GetText(-399811088);
		base.ShowIcon = false;
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterParent;
		this.Text = StringTable.GetText(-399811116);
		base.Load += this.ReportDialog_Load;
		this.contextMenu.ResumeLayout(false);
		this.bottomPanel.ResumeLayout(false);
		this.bottomPanel.PerformLayout();
		base.ResumeLayout(false);
	}

	private IContainer components;

	private ToolTip toolTip;

	private ContextMenuStrip contextMenu;

	private ToolStripMenuItem firstMenuItem;

	private ToolStripMenuItem secondMenuItem;

	private Panel bottomPanel;

	private CheckBox dontShowCheckBox;

	private ImageDisplay picture;

	private GradientLabel titleLabel;

	private Button closeButton;

	private GradientLabel pathLabel;

	private Button exportButton;

	private GradientLabel infoLabel;
}
