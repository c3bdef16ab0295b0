/*
 * Shows the folder path from PathService beside fixed texts, with a check box tied to a boolean
 * setting whose section is AppConfig.Title plus a fixed text. Load reads the setting into the
 * check box. Only the OK button writes it back and closes the form, so closing any other way keeps
 * the stored value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class NoticeDialog : Form
{
	public NoticeDialog()
	{
		this.InitializeComponent();
	}

	private void NoticeDialog_Load(object sender, EventArgs e)
	{
		this.pathLabel.Text = PathService.GetFolderWithSubfolders();
		this.dontShowCheckBox.Checked = SettingsStore.ReadValue(AppConfig.Title + StringTable.GetText(-399812262), StringTable.GetText(-399811140), false);
	}

	private void okButton_Click(object sender, EventArgs e)
	{
		// Uses the same section and name as the read in Load, so the choice round-trips.
		SettingsStore.WriteBool(AppConfig.Title + StringTable.GetText(-399812262), StringTable.GetText(-399811140), this.dontShowCheckBox.Checked);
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
		ComponentResourceManager resources = new ComponentResourceManager(typeof(NoticeDialog));
		this.toolTip = new ToolTip(this.components);
		this.contextMenu = new ContextMenuStrip(this.components);
		this.firstMenuItem = new ToolStripMenuItem();
		this.secondMenuItem = new ToolStripMenuItem();
		this.bottomPanel = new Panel();
		this.okButton = new Button();
		this.dontShowCheckBox = new CheckBox();
		this.pathLabel = new GradientLabel();
		this.titleLabel = new GradientLabel();
		this.picture = new ImageDisplay();
		this.warningLabel = new GradientLabel();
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
		this.bottomPanel.Controls.Add(this.okButton);
		this.bottomPanel.Controls.Add(this.dontShowCheckBox);
		this.bottomPanel.Dock = DockStyle.Bottom;
		this.bottomPanel.Location = new Point(0, 169);
		this.bottomPanel.Name = StringTable.GetText(-399810567);
		this.bottomPanel.Size = new Size(587, 42);
		this.bottomPanel.TabIndex = 19;
		this.okButton.Location = new Point(500, 9);
		this.okButton.Name = StringTable.GetText(-399809861);
		this.okButton.Size = new Size(75, 23);
		this.okButton.TabIndex = 1;
		this.okButton.Text = StringTable.GetText(-399807436);
		this.okButton.UseVisualStyleBackColor = true;
		this.okButton.Click += this.okButton_Click;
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
		this.pathLabel.Location = new Point(166, 65);
		this.pathLabel.Margin = new Padding(0);
		this.pathLabel.Name = StringTable.GetText(-399810739);
		this.pathLabel.Size = new Size(397, 69);
		this.pathLabel.TabIndex = 48;
		this.pathLabel.Text = StringTable.GetText(-399810730);
		this.pathLabel.SetTextAlign(ContentAlignment.MiddleLeft);
		this.pathLabel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.AntiAliasGridFit);
		this.pathLabel.SetShadowColor(Color.FromArgb(30, 0, 0, 0));
		this.pathLabel.SetShadowDepth(1);
		this.pathLabel.SetTrimming(StringTrimming.EllipsisCharacter);
		this.titleLabel.BackColor = Color.Transparent;
		this.titleLabel.Font = new Font(StringTable.GetText(-399803699), 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.titleLabel.ForeColor = Color.SteelBlue;
		this.titleLabel.Location = new Point(166, 14);
		this.titleLabel.Margin = new Padding(0);
		this.titleLabel.Name = StringTable.GetText(-399811331);
		this.titleLabel.Size = new Size(397, 51);
		this.titleLabel.TabIndex = 47;
		this.titleLabel.Text = StringTable.GetText(-399811170);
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
		this.warningLabel.BackColor = Color.Transparent;
		this.warningLabel.Font = new Font(StringTable.GetText(-399803699), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.warningLabel.ForeColor = Color.Red;
		this.warningLabel.Location = new Point(166, 134);
		this.warningLabel.Margin = new Padding(0);
		this.warningLabel.Name = StringTable.GetText(-399811461);
		this.warningLabel.Size = new Size(318, 23);
		this.warningLabel.TabIndex = 49;
		this.warningLabel.Text = StringTable.GetText(-399811291);
		this.warningLabel.SetTextAlign(ContentAlignment.MiddleLeft);
		this.warningLabel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.AntiAliasGridFit);
		this.warningLabel.SetShadowColor(Color.FromArgb(120, 0, 0, 0));
		this.warningLabel.SetShadowDepth(1);
		this.warningLabel.SetTrimming(StringTrimming.EllipsisCharacter);
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.None;
		this.BackColor = SystemColors.Window;
		base.ClientSize = new Size(587, 211);
		base.Controls.Add(this.warningLabel);
		base.Controls.Add(this.pathLabel);
		base.Controls.Add(this.titleLabel);
		base.Controls.Add(this.picture);
		base.Controls.Add(this.bottomPanel);
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = StringTable.GetText(-399811305);
		base.ShowIcon = false;
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterParent;
		this.Text = StringTable.GetText(-399811116);
		base.Load += this.NoticeDialog_Load;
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

	private Button okButton;

	private GradientLabel pathLabel;

	private GradientLabel warningLabel;
}
