/*
 * Shows a modal image picker: on Load the gallery gets the shared database connection and loads
 * its items with SelectedIndex, and each selection change stores the chosen id back in
 * SelectedIndex. OK and double-click close with DialogResult.OK only while SelectedIndex is not
 * -1.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

public sealed class SelectImageDialog : Form
{
	/// <summary>
	/// -1 means nothing is chosen and keeps OK disabled; callers can set it before showing and read
	/// it after OK.
	/// </summary>
	public int SelectedIndex = -1;

	private bool busy;

	private string pendingText = string.Empty;

	private DatabaseHelper.TableSession session = new DatabaseHelper.TableSession();

	private IContainer components;

	private ToolTip toolTip;

	private OpenFileDialog openFileDialog;

	private ContextMenuStrip contextMenu;

	private ToolStripMenuItem firstMenuItem;

	private ToolStripMenuItem secondMenuItem;

	private ToolStripMenuItem thirdMenuItem;

	private ImageGalleryView galleryView;

	private GradientPanel buttonPanel;

	private GlowButton okButton;

	private SpacerPanel spacer;

	private GlowButton cancelButton;

	private GlowButton hiddenOkButton;

	public SelectImageDialog()
	{
		InitializeComponent();
	}

	private void SelectImageDialog_Load(object sender, EventArgs e)
	{
		SetStyle(ControlStyles.DoubleBuffer, true);
		// The connection must be set before LoadItems runs.
		galleryView.Connection = DatabaseHelper.ConnectionHolder.Connection;
		galleryView.LoadItems(SelectedIndex);
		UpdateOkButton();
	}

	private void SelectImageDialog_Activated(object sender, EventArgs e)
	{
	}

	private void SelectImageDialog_FormClosing(object sender, FormClosingEventArgs e)
	{
	}

	private void CancelButton_Click(object sender, EventArgs e)
	{
		// Setting DialogResult closes a modally shown form.
		DialogResult = DialogResult.Cancel;
	}

	private void OkButton_Click(object sender, EventArgs e)
	{
		((Control)sender).Focus();
		DialogResult = DialogResult.OK;
	}

	private void UpdateOkButton()
	{
		if (SelectedIndex == -1)
		{
			okButton.Enabled = false;
		}
		else
		{
			okButton.Enabled = true;
		}
	}

	private void GalleryView_DoubleClick(object sender, EventArgs e)
	{
		// Double-click reuses the OK button's enabled state, so it does nothing without a
		// selection.
		if (okButton.Enabled)
		{
			OkButton_Click(sender, e);
		}
	}

	private void GalleryView_SelectionChanged(object sender, ImageGalleryView.ItemSelectedEventArgs e)
	{
		SelectedIndex = e.GetSelectedId();
		UpdateOkButton();
	}

	protected override void Dispose(bool disposing)
	{
		// components owns the tooltip and context menu.
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		components = new Container();
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(SelectImageDialog));
		toolTip = new ToolTip(components);
		openFileDialog = new OpenFileDialog();
		contextMenu = new ContextMenuStrip(components);
		firstMenuItem = new ToolStripMenuItem();
		secondMenuItem = new ToolStripMenuItem();
		thirdMenuItem = new ToolStripMenuItem();
		galleryView = new ImageGalleryView();
		buttonPanel = new GradientPanel();
		okButton = new GlowButton();
		spacer = new SpacerPanel();
		cancelButton = new GlowButton();
		hiddenOkButton = new GlowButton();
		contextMenu.SuspendLayout();
		buttonPanel.SuspendLayout();
		SuspendLayout();
		toolTip.ToolTipIcon = ToolTipIcon.Info;
		toolTip.ToolTipTitle = "";
		openFileDialog.FileName = "";
		ToolStripItemCollection items = contextMenu.Items;
		ToolStripItem[] array = new ToolStripItem[3] { firstMenuItem, secondMenuItem, thirdMenuItem };
		items.AddRange(array);
		contextMenu.Name = "";
		contextMenu.Size = new Size(130, 70);
		firstMenuItem.Image = (Image)componentResourceManager.GetObject("");
		firstMenuItem.ImageTransparentColor = Color.Transparent;
		firstMenuItem.Name = "";
		firstMenuItem.Size = new Size(129, 22);
		firstMenuItem.Text = "";
		secondMenuItem.Image = (Image)componentResourceManager.GetObject("");
		secondMenuItem.ImageTransparentColor = Color.Transparent;
		secondMenuItem.Name = "";
		secondMenuItem.Size = new Size(129, 22);
		secondMenuItem.Text = "";
		thirdMenuItem.Image = (Image)componentResourceManager.GetObject("");
		thirdMenuItem.ImageTransparentColor = Color.Transparent;
		thirdMenuItem.Name = "";
		thirdMenuItem.Size = new Size(129, 22);
		thirdMenuItem.Text = "";
		thirdMenuItem.Visible = false;
		galleryView.SetDefaultImage((Bitmap)componentResourceManager.GetObject(""));
		galleryView.SetMarkedImage((Bitmap)componentResourceManager.GetObject(""));
		galleryView.SetSelectedImage((Bitmap)componentResourceManager.GetObject(""));
		galleryView.SetSelectedMarkedImage((Bitmap)componentResourceManager.GetObject(""));
		galleryView.Dock = DockStyle.Fill;
		galleryView.Font = new Font("", 8.25f);
		galleryView.Location = new Point(0, 0);
		galleryView.Margin = new Padding(3, 4, 3, 4);
		galleryView.Name = "";
		galleryView.SetOverlayImage((Bitmap)componentResourceManager.GetObject(""));
		galleryView.Size = new Size(626, 273);
		galleryView.TabIndex = 17;
		galleryView.Tag = 1;
		galleryView.AddSelectionChangedHandler(new ImageGalleryView.SelectionChangedHandler(GalleryView_SelectionChanged));
		galleryView.DoubleClick += GalleryView_DoubleClick;
		buttonPanel.SetPanelMode(GradientPanel.PanelMode.Custom);
		buttonPanel.SetHoverEnabled(false);
		buttonPanel.BackColor = Color.FromArgb(235, 235, 235);
		buttonPanel.GetPanelBorder().SetBottomColor(Color.Gray);
		buttonPanel.GetPanelBorder().SetBottomVisible(false);
		buttonPanel.GetPanelBorder().SetBottomWidth(1);
		buttonPanel.GetPanelBorder().SetLeftColor(Color.Gray);
		buttonPanel.GetPanelBorder().SetLeftVisible(false);
		buttonPanel.GetPanelBorder().SetLeftWidth(1);
		buttonPanel.GetPanelBorder().SetRightColor(Color.Gray);
		buttonPanel.GetPanelBorder().SetRightVisible(false);
		buttonPanel.GetPanelBorder().SetRightWidth(1);
		buttonPanel.GetPanelBorder().SetTopColor(Color.Gray);
		buttonPanel.GetPanelBorder().SetTopVisible(false);
		buttonPanel.GetPanelBorder().SetTopWidth(1);
		buttonPanel.SetSecondaryColor(Color.Silver);
		buttonPanel.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		buttonPanel.Controls.Add(okButton);
		buttonPanel.Controls.Add(spacer);
		buttonPanel.Controls.Add(cancelButton);
		buttonPanel.Controls.Add(hiddenOkButton);
		buttonPanel.Dock = DockStyle.Bottom;
		buttonPanel.Font = new Font("", 8.25f);
		buttonPanel.GetGradientBackground().SetColor1(Color.Blue);
		buttonPanel.GetGradientBackground().SetColor2(Color.White);
		buttonPanel.GetGradientBackground().SetEnabled(false);
		buttonPanel.GetGradientBackground().SetGradientMode(Ctrls.Properties.GradientBackground.Mode.Horizontal);
		buttonPanel.GetGradientBackground().SetMargin(new Rectangle(-1, -1, 2, 2));
		buttonPanel.Location = new Point(0, 273);
		buttonPanel.Name = "";
		buttonPanel.Padding = new Padding(10, 5, 10, 5);
		buttonPanel.SetBottomFillImage(null);
		buttonPanel.SetTopImageAlpha(0);
		buttonPanel.SetBottomLeftImage(null);
		buttonPanel.SetBottomRightImage(null);
		buttonPanel.SetLeftBottomImage(null);
		buttonPanel.SetLeftFillImage(null);
		buttonPanel.SetBottomImageAlpha(0);
		buttonPanel.SetLeftTopImage(null);
		buttonPanel.SetRightBottomImage(null);
		buttonPanel.SetRightFillImage(null);
		buttonPanel.SetRightImageAlpha(0);
		buttonPanel.SetRightTopImage(null);
		buttonPanel.SetTopFillImage(null);
		buttonPanel.SetImageAlpha(0);
		buttonPanel.SetTopLeftImage(null);
		buttonPanel.SetTopRightImage(null);
		buttonPanel.SetFillColor(Color.White);
		buttonPanel.SetShowOutline(false);
		buttonPanel.SetOutlineColor(Color.White);
		buttonPanel.SetCornerRadius(1);
		buttonPanel.SetFillMode(GradientPanel.FillMode.None);
		buttonPanel.Size = new Size(626, 30);
		buttonPanel.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		buttonPanel.TabIndex = 198;
		buttonPanel.SetPrimaryColor(Color.White);
		okButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		okButton.SetToggleMode(GlowButton.ToggleMode.None);
		okButton.BackColor = Color.Transparent;
		okButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		okButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		okButton.SetHoverBorderWidth(0);
		okButton.SetTextPadding(5);
		okButton.SetBorderColor(Color.White);
		okButton.SetHoverBorderColor(Color.Silver);
		okButton.SetBorderWidth(1);
		okButton.SetGradientBottomColor(Color.Silver);
		okButton.SetHoverTopColor(Color.Gainsboro);
		okButton.SetAnimatePress(true);
		okButton.SetIsChecked(true);
		okButton.SetTooltipText("");
		okButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		okButton.SetCornerRadius(8);
		okButton.Cursor = Cursors.Hand;
		okButton.SetGlowMode(ButtonState.Pressed);
		okButton.SetHoverImage(null);
		okButton.Dock = DockStyle.Right;
		okButton.Font = new Font("", 8.25f);
		okButton.SetTextHighlightColor(Color.AliceBlue);
		okButton.SetNormalImage((Bitmap)componentResourceManager.GetObject(""));
		okButton.SetImageOffsetX(2);
		okButton.SetPulsing(false);
		okButton.SetPulseInterval(700);
		okButton.Location = new Point(348, 5);
		okButton.Margin = new Padding(10, 0, 10, 0);
		okButton.Name = "";
		okButton.SetShadowMode(ImageLayout3.Horizontal);
		okButton.SetFocusState(ImageLayout2.GradientAndGlow);
		okButton.Padding = new Padding(10, 0, 10, 0);
		okButton.Size = new Size(86, 20);
		okButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		okButton.SetIconAlignment(ButtonBorderStyle.None);
		okButton.SetSecondaryText("");
		okButton.SetTextColor(Color.Black);
		okButton.SetTextFont(new Font("", 10f));
		okButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		okButton.SetGlowRadius(0);
		okButton.TabIndex = 35;
		okButton.TabStop = false;
		okButton.Tag = "";
		okButton.Text = "";
		okButton.SetGlowSpacing(0);
		okButton.SetBlinking(false);
		okButton.SetBlinkInterval(700);
		okButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
		okButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		okButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
		okButton.SetTextShadowOffset(0);
		okButton.SetGradientTopColor(Color.WhiteSmoke);
		okButton.SetGradientMidColor(Color.LightGray);
		okButton.SetAnimateHover(true);
		okButton.SetAlternateTooltipText("");
		okButton.SetPressedImage(null);
		okButton.Click += OkButton_Click;
		spacer.BackColor = Color.Transparent;
		spacer.Dock = DockStyle.Right;
		spacer.Font = new Font("", 8.25f);
		spacer.Location = new Point(434, 5);
		spacer.Name = "";
		spacer.Size = new Size(10, 20);
		spacer.TabIndex = 36;
		cancelButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		cancelButton.SetToggleMode(GlowButton.ToggleMode.None);
		cancelButton.BackColor = Color.Transparent;
		cancelButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		cancelButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		cancelButton.SetHoverBorderWidth(0);
		cancelButton.SetTextPadding(5);
		cancelButton.SetBorderColor(Color.White);
		cancelButton.SetHoverBorderColor(Color.Silver);
		cancelButton.SetBorderWidth(1);
		cancelButton.SetGradientBottomColor(Color.Silver);
		cancelButton.SetHoverTopColor(Color.Gainsboro);
		cancelButton.SetAnimatePress(true);
		cancelButton.SetIsChecked(true);
		cancelButton.SetTooltipText("");
		cancelButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		cancelButton.SetCornerRadius(8);
		cancelButton.Cursor = Cursors.Hand;
		cancelButton.SetGlowMode(ButtonState.Pressed);
		cancelButton.SetHoverImage(null);
		cancelButton.Dock = DockStyle.Right;
		cancelButton.Font = new Font("", 8.25f);
		cancelButton.SetTextHighlightColor(Color.AliceBlue);
		cancelButton.SetNormalImage((Bitmap)componentResourceManager.GetObject(""));
		cancelButton.SetImageOffsetX(2);
		cancelButton.SetPulsing(false);
		cancelButton.SetPulseInterval(700);
		cancelButton.Location = new Point(444, 5);
		cancelButton.Margin = new Padding(0);
		cancelButton.Name = "";
		cancelButton.SetShadowMode(ImageLayout3.Horizontal);
		cancelButton.SetFocusState(ImageLayout2.GradientAndGlow);
		cancelButton.Size = new Size(86, 20);
		cancelButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		cancelButton.SetIconAlignment(ButtonBorderStyle.None);
		cancelButton.SetSecondaryText("");
		cancelButton.SetTextColor(Color.Black);
		cancelButton.SetTextFont(new Font("", 10f));
		cancelButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		cancelButton.SetGlowRadius(0);
		cancelButton.TabIndex = 34;
		cancelButton.TabStop = false;
		cancelButton.Tag = "";
		cancelButton.Text = "";
		cancelButton.SetGlowSpacing(0);
		cancelButton.SetBlinking(false);
		cancelButton.SetBlinkInterval(700);
		cancelButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
		cancelButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		cancelButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
		cancelButton.SetTextShadowOffset(0);
		cancelButton.SetGradientTopColor(Color.WhiteSmoke);
		cancelButton.SetGradientMidColor(Color.LightGray);
		cancelButton.SetAnimateHover(true);
		cancelButton.SetAlternateTooltipText("");
		cancelButton.SetPressedImage(null);
		cancelButton.Click += CancelButton_Click;
		hiddenOkButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		hiddenOkButton.SetToggleMode(GlowButton.ToggleMode.None);
		hiddenOkButton.BackColor = Color.Transparent;
		hiddenOkButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		hiddenOkButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		hiddenOkButton.SetHoverBorderWidth(0);
		hiddenOkButton.SetTextPadding(5);
		hiddenOkButton.SetBorderColor(Color.White);
		hiddenOkButton.SetHoverBorderColor(Color.Silver);
		hiddenOkButton.SetBorderWidth(1);
		hiddenOkButton.SetGradientBottomColor(Color.Silver);
		hiddenOkButton.SetHoverTopColor(Color.Gainsboro);
		hiddenOkButton.SetAnimatePress(true);
		hiddenOkButton.SetIsChecked(true);
		hiddenOkButton.SetTooltipText("");
		hiddenOkButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		hiddenOkButton.SetCornerRadius(8);
		hiddenOkButton.Cursor = Cursors.Hand;
		hiddenOkButton.SetGlowMode(ButtonState.Pressed);
		hiddenOkButton.SetHoverImage(null);
		hiddenOkButton.Dock = DockStyle.Right;
		hiddenOkButton.Font = new Font("", 8.25f);
		hiddenOkButton.SetTextHighlightColor(Color.AliceBlue);
		hiddenOkButton.SetNormalImage((Bitmap)componentResourceManager.GetObject(""));
		hiddenOkButton.SetImageOffsetX(2);
		hiddenOkButton.SetPulsing(false);
		hiddenOkButton.SetPulseInterval(700);
		hiddenOkButton.Location = new Point(530, 5);
		hiddenOkButton.Margin = new Padding(0);
		hiddenOkButton.Name = "";
		hiddenOkButton.SetShadowMode(ImageLayout3.Horizontal);
		hiddenOkButton.SetFocusState(ImageLayout2.GradientAndGlow);
		hiddenOkButton.Size = new Size(86, 20);
		hiddenOkButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		hiddenOkButton.SetIconAlignment(ButtonBorderStyle.None);
		hiddenOkButton.SetSecondaryText("");
		hiddenOkButton.SetTextColor(Color.Black);
		hiddenOkButton.SetTextFont(new Font("", 10f));
		hiddenOkButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		hiddenOkButton.SetGlowRadius(0);
		hiddenOkButton.TabIndex = 35;
		hiddenOkButton.TabStop = false;
		hiddenOkButton.Tag = "";
		hiddenOkButton.Text = "";
		hiddenOkButton.SetGlowSpacing(0);
		hiddenOkButton.SetBlinking(false);
		hiddenOkButton.SetBlinkInterval(700);
		hiddenOkButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
		hiddenOkButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		hiddenOkButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
		hiddenOkButton.SetTextShadowOffset(0);
		hiddenOkButton.SetGradientTopColor(Color.WhiteSmoke);
		hiddenOkButton.SetGradientMidColor(Color.LightGray);
		hiddenOkButton.SetAnimateHover(true);
		hiddenOkButton.SetAlternateTooltipText("");
		hiddenOkButton.SetPressedImage(null);
		hiddenOkButton.Visible = false;
		hiddenOkButton.Click += OkButton_Click;
		base.AutoScaleMode = AutoScaleMode.None;
		ClientSize = new Size(626, 303);
		Controls.Add(galleryView);
		Controls.Add(buttonPanel);
		FormBorderStyle = FormBorderStyle.FixedDialog;
		KeyPreview = true;
		MaximizeBox = false;
		MinimizeBox = false;
		base.Name = "";
		ShowIcon = false;
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.CenterParent;
		Text = "";
		base.Activated += SelectImageDialog_Activated;
		base.FormClosing += SelectImageDialog_FormClosing;
		Load += SelectImageDialog_Load;
		contextMenu.ResumeLayout(false);
		buttonPanel.ResumeLayout(false);
		ResumeLayout(false);
	}
}
