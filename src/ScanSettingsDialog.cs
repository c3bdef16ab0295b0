/*
 * A dialog that lists TWAIN sources and edits four settings in SettingsProfile.Current: source
 * index, an option flag, image size and quality. The constructor creates the TWAIN session and
 * opens the source manager. The Load handler fills the list and copies the stored values into the
 * controls, OK writes them back, and closing the form closes and disposes the session.
 * IsScannerAvailable is cleared when no source is found.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Saraff.Twain;

public sealed class ScanSettingsDialog : Form
{
	public bool IsScannerAvailable = true;

	private Twain32 twain;

	private IContainer components;

	private GroupBox imageGroupBox;

	private Label qualityLabel;

	private Label sizeLabel;

	private GroupBox scannerGroupBox;

	private Label scannerLabel;

	private ComboBox scannerComboBox;

	private CheckBox optionCheckBox;

	private NumericUpDown qualityUpDown;

	private NumericUpDown sizeUpDown;

	private GradientPanel buttonPanel;

	private GlowButton okButton;

	private SpacerPanel spacerPanel;

	private GlowButton cancelButton;

	public ScanSettingsDialog()
	{
		InitializeComponent();
		try
		{
			twain = new Twain32();
		}
		catch (Exception e)
		{
			MessageBox.Show(e.Message, StringTable.GetText(-399775924), MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
		// Each setup step has its own try, so a failure in one step still lets the later steps
		// run.
		try
		{
			twain.Country = TwCountry.FRANCE;
			twain.DisableAfterAcquire = true;
			twain.IsTwain2Enable = false;
			twain.Language = TwLanguage.FRENCH;
		}
		catch (Exception ex2)
		{
			MessageBox.Show(ex2.Message, StringTable.GetText(-399775929), MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
		// Errors from opening the source manager are discarded, and execution continues to the
		// source count check.
		try
		{
			twain.OpenDSM();
		}
		catch (Exception)
		{
		}
		try
		{
			// With no sources, the session is closed and disposed at once and the availability
			// flag is cleared.
			if (twain.SourcesCount == 0)
			{
				MessageBox.Show(StringTable.GetText(-399775906), StringTable.GetText(-399814285), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				twain.CloseDSM();
				twain.Dispose();
				IsScannerAvailable = false;
			}
		}
		catch (Exception ex3)
		{
			MessageBox.Show(ex3.Message, StringTable.GetText(-399775952), MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
	}

	private void ScanSettingsDialog_Load(object sender, EventArgs e)
	{
		try
		{
			for (int i = 0; i < twain.SourcesCount; i++)
			{
				scannerComboBox.Items.Add(twain.GetSourceProductName(i));
			}
		}
		catch (Exception ex)
		{
			MessageBox.Show(ex.Message, StringTable.GetText(-399775989), MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
		int scannerIndex = SettingsProfile.Current.ScannerIndex;
		// A stored index outside the list, for example 3 when only two sources were found, leaves
		// nothing selected (-1).
		scannerComboBox.SelectedIndex = (scannerIndex >= 0 && scannerIndex < scannerComboBox.Items.Count) ? scannerIndex : -1;
		optionCheckBox.Checked = SettingsProfile.Current.ScanOptionEnabled;
		// NumericUpDown throws on out-of-range values, so a stored size must lie between 500 and
		// 5000, and the stored quality between 10 and the default maximum of 100.
		sizeUpDown.Value = SettingsProfile.Current.ScanImageSize;
		qualityUpDown.Value = SettingsProfile.Current.ScanImageQuality;
	}

	private void ScanSettingsDialog_FormClosing(object sender, FormClosingEventArgs e)
	{
		if (twain != null)
		{
			twain.CloseDSM();
			twain.Dispose();
		}
	}

	private void OkButton_Click(object sender, EventArgs e)
	{
		// Settings are written only here, so Cancel or closing the window keeps the stored values.
		SettingsProfile.Current.ScannerIndex = scannerComboBox.SelectedIndex;
		SettingsProfile.Current.ScanOptionEnabled = optionCheckBox.Checked;
		SettingsProfile.Current.ScanImageSize = (int)sizeUpDown.Value;
		SettingsProfile.Current.ScanImageQuality = (int)qualityUpDown.Value;
		// Setting DialogResult closes a modal form and becomes the return value of ShowDialog.
		base.DialogResult = DialogResult.OK;
	}

	private void CancelButton_Click(object sender, EventArgs e)
	{
		base.DialogResult = DialogResult.Cancel;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// In the bottom panel, OK, the spacer and Cancel are all docked right; because docking runs
	/// from the last added, Cancel sits at the far right.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(ScanSettingsDialog));
		imageGroupBox = new System.Windows.Forms.GroupBox();
		qualityUpDown = new System.Windows.Forms.NumericUpDown();
		sizeUpDown = new System.Windows.Forms.NumericUpDown();
		qualityLabel = new System.Windows.Forms.Label();
		sizeLabel = new System.Windows.Forms.Label();
		scannerGroupBox = new System.Windows.Forms.GroupBox();
		optionCheckBox = new System.Windows.Forms.CheckBox();
		scannerLabel = new System.Windows.Forms.Label();
		scannerComboBox = new System.Windows.Forms.ComboBox();
		buttonPanel = new GradientPanel();
		okButton = new GlowButton();
		spacerPanel = new SpacerPanel();
		cancelButton = new GlowButton();
		imageGroupBox.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(qualityUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(sizeUpDown)).BeginInit();
		scannerGroupBox.SuspendLayout();
		buttonPanel.SuspendLayout();
		base.SuspendLayout();
		imageGroupBox.Controls.Add(qualityUpDown);
		imageGroupBox.Controls.Add(sizeUpDown);
		imageGroupBox.Controls.Add(qualityLabel);
		imageGroupBox.Controls.Add(sizeLabel);
		imageGroupBox.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		imageGroupBox.Location = new System.Drawing.Point(10, 120);
		imageGroupBox.Name = StringTable.GetText(-399815531);
		imageGroupBox.Size = new System.Drawing.Size(440, 106);
		imageGroupBox.TabIndex = 25;
		imageGroupBox.TabStop = false;
		imageGroupBox.Text = StringTable.GetText(-399775998);
		qualityUpDown.Location = new System.Drawing.Point(168, 65);
		qualityUpDown.Margin = new System.Windows.Forms.Padding(0);
		qualityUpDown.Minimum = new decimal(new int[4] { 10, 0, 0, 0 });
		qualityUpDown.Name = StringTable.GetText(-399775984);
		qualityUpDown.Size = new System.Drawing.Size(112, 20);
		qualityUpDown.TabIndex = 25;
		qualityUpDown.Value = new decimal(new int[4] { 100, 0, 0, 0 });
		sizeUpDown.Increment = new decimal(new int[4] { 10, 0, 0, 0 });
		sizeUpDown.Location = new System.Drawing.Point(168, 34);
		sizeUpDown.Margin = new System.Windows.Forms.Padding(0);
		sizeUpDown.Maximum = new decimal(new int[4] { 5000, 0, 0, 0 });
		sizeUpDown.Minimum = new decimal(new int[4] { 500, 0, 0, 0 });
		sizeUpDown.Name = StringTable.GetText(-399776517);
		sizeUpDown.Size = new System.Drawing.Size(112, 20);
		sizeUpDown.TabIndex = 24;
		sizeUpDown.Value = new decimal(new int[4] { 500, 0, 0, 0 });
		qualityLabel.AutoSize = true;
		qualityLabel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		qualityLabel.Location = new System.Drawing.Point(10, 67);
		qualityLabel.Name = StringTable.GetText(-399806539);
		qualityLabel.Size = new System.Drawing.Size(142, 14);
		qualityLabel.TabIndex = 23;
		qualityLabel.Text = StringTable.GetText(-399776575);
		sizeLabel.AutoSize = true;
		sizeLabel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		sizeLabel.Location = new System.Drawing.Point(10, 36);
		sizeLabel.Name = StringTable.GetText(-399813070);
		sizeLabel.Size = new System.Drawing.Size(131, 14);
		sizeLabel.TabIndex = 17;
		sizeLabel.Text = StringTable.GetText(-399776608);
		scannerGroupBox.Controls.Add(optionCheckBox);
		scannerGroupBox.Controls.Add(scannerLabel);
		scannerGroupBox.Controls.Add(scannerComboBox);
		scannerGroupBox.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		scannerGroupBox.Location = new System.Drawing.Point(10, 10);
		scannerGroupBox.Name = StringTable.GetText(-399814746);
		scannerGroupBox.Size = new System.Drawing.Size(440, 101);
		scannerGroupBox.TabIndex = 24;
		scannerGroupBox.TabStop = false;
		scannerGroupBox.Text = StringTable.GetText(-399776637);
		optionCheckBox.AutoSize = true;
		optionCheckBox.Location = new System.Drawing.Point(100, 70);
		optionCheckBox.Name = StringTable.GetText(-399776623);
		optionCheckBox.Size = new System.Drawing.Size(158, 18);
		optionCheckBox.TabIndex = 18;
		optionCheckBox.Text = StringTable.GetText(-399776647);
		optionCheckBox.UseVisualStyleBackColor = true;
		scannerLabel.AutoSize = true;
		scannerLabel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		scannerLabel.Location = new System.Drawing.Point(10, 36);
		scannerLabel.Name = StringTable.GetText(-399816550);
		scannerLabel.Size = new System.Drawing.Size(84, 14);
		scannerLabel.TabIndex = 17;
		scannerLabel.Text = StringTable.GetText(-399776683);
		scannerComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		scannerComboBox.FormattingEnabled = true;
		scannerComboBox.Location = new System.Drawing.Point(100, 33);
		scannerComboBox.Name = StringTable.GetText(-399776736);
		scannerComboBox.Size = new System.Drawing.Size(322, 22);
		scannerComboBox.Sorted = true;
		scannerComboBox.TabIndex = 16;
		buttonPanel.SetPanelMode(GradientPanel.PanelMode.Normal);
		buttonPanel.SetHoverEnabled(false);
		buttonPanel.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
		buttonPanel.GetPanelBorder().SetBottomColor(System.Drawing.Color.Gray);
		buttonPanel.GetPanelBorder().SetBottomVisible(false);
		buttonPanel.GetPanelBorder().SetBottomWidth(1);
		buttonPanel.GetPanelBorder().SetLeftColor(System.Drawing.Color.Gray);
		buttonPanel.GetPanelBorder().SetLeftVisible(false);
		buttonPanel.GetPanelBorder().SetLeftWidth(1);
		buttonPanel.GetPanelBorder().SetRightColor(System.Drawing.Color.Gray);
		buttonPanel.GetPanelBorder().SetRightVisible(false);
		buttonPanel.GetPanelBorder().SetRightWidth(1);
		buttonPanel.GetPanelBorder().SetTopColor(System.Drawing.Color.Gray);
		buttonPanel.GetPanelBorder().SetTopVisible(false);
		buttonPanel.GetPanelBorder().SetTopWidth(1);
		buttonPanel.SetSecondaryColor(System.Drawing.Color.Silver);
		buttonPanel.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		buttonPanel.Controls.Add(okButton);
		buttonPanel.Controls.Add(spacerPanel);
		buttonPanel.Controls.Add(cancelButton);
		buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
		buttonPanel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		GradientPanel panel = buttonPanel;
		Ctrls.Properties.GradientBackground gradientBackground = panel.GetGradientBackground();
		gradientBackground.SetColor1(System.Drawing.Color.Blue);
		gradientBackground.SetColor2(System.Drawing.Color.White);
		gradientBackground.SetEnabled(false);
		gradientBackground.SetGradientMode(Ctrls.Properties.GradientBackground.Mode.Horizontal);
		gradientBackground.SetMargin(new System.Drawing.Rectangle(-1, -1, 2, 2));
		buttonPanel.Location = new System.Drawing.Point(0, 240);
		buttonPanel.Name = StringTable.GetText(-399809854);
		buttonPanel.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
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
		buttonPanel.SetFillColor(System.Drawing.Color.White);
		buttonPanel.SetShowOutline(false);
		buttonPanel.SetOutlineColor(System.Drawing.Color.White);
		buttonPanel.SetCornerRadius(1);
		buttonPanel.SetFillMode(GradientPanel.FillMode.None);
		buttonPanel.Size = new System.Drawing.Size(459, 30);
		buttonPanel.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		buttonPanel.TabIndex = 197;
		buttonPanel.SetPrimaryColor(System.Drawing.Color.White);
		okButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		okButton.SetToggleMode(GlowButton.ToggleMode.None);
		okButton.BackColor = System.Drawing.Color.Transparent;
		okButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		okButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		okButton.SetHoverBorderWidth(0);
		okButton.SetTextPadding(5);
		okButton.SetBorderColor(System.Drawing.Color.White);
		okButton.SetHoverBorderColor(System.Drawing.Color.Silver);
		okButton.SetBorderWidth(1);
		okButton.SetGradientBottomColor(System.Drawing.Color.Silver);
		okButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		okButton.SetAnimatePress(true);
		okButton.SetIsChecked(true);
		okButton.SetTooltipText(string.Empty);
		okButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		okButton.SetCornerRadius(8);
		okButton.Cursor = System.Windows.Forms.Cursors.Hand;
		okButton.SetGlowMode(ButtonState.Pressed);
		okButton.SetHoverImage(null);
		okButton.Dock = System.Windows.Forms.DockStyle.Right;
		okButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		okButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		okButton.SetNormalImage((System.Drawing.Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399809874)));
		okButton.SetImageOffsetX(2);
		okButton.SetPulsing(false);
		okButton.SetPulseInterval(700);
		okButton.Location = new System.Drawing.Point(267, 5);
		okButton.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
		okButton.Name = StringTable.GetText(-399809861);
		okButton.SetShadowMode(ImageLayout3.Horizontal);
		okButton.SetFocusState(ImageLayout2.GradientAndGlow);
		okButton.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
		okButton.Size = new System.Drawing.Size(86, 20);
		okButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		okButton.SetIconAlignment(ButtonBorderStyle.None);
		okButton.SetSecondaryText(string.Empty);
		okButton.SetTextColor(System.Drawing.Color.Black);
		okButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
		okButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		okButton.SetGlowRadius(0);
		okButton.TabIndex = 35;
		okButton.TabStop = false;
		okButton.Tag = StringTable.GetText(-399809906);
		okButton.Text = StringTable.GetText(-399804785);
		okButton.SetGlowSpacing(0);
		okButton.SetBlinking(false);
		okButton.SetBlinkInterval(700);
		okButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		okButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		okButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		okButton.SetTextShadowOffset(0);
		okButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
		okButton.SetGradientMidColor(System.Drawing.Color.LightGray);
		okButton.SetAnimateHover(true);
		okButton.SetAlternateTooltipText(string.Empty);
		okButton.SetPressedImage(null);
		okButton.Click += OkButton_Click;
		spacerPanel.BackColor = System.Drawing.Color.Transparent;
		spacerPanel.Dock = System.Windows.Forms.DockStyle.Right;
		spacerPanel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		spacerPanel.Location = new System.Drawing.Point(353, 5);
		spacerPanel.Name = StringTable.GetText(-399809895);
		spacerPanel.Size = new System.Drawing.Size(10, 20);
		spacerPanel.TabIndex = 36;
		cancelButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		cancelButton.SetToggleMode(GlowButton.ToggleMode.None);
		cancelButton.BackColor = System.Drawing.Color.Transparent;
		cancelButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		cancelButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		cancelButton.SetHoverBorderWidth(0);
		cancelButton.SetTextPadding(5);
		cancelButton.SetBorderColor(System.Drawing.Color.White);
		cancelButton.SetHoverBorderColor(System.Drawing.Color.Silver);
		cancelButton.SetBorderWidth(1);
		cancelButton.SetGradientBottomColor(System.Drawing.Color.Silver);
		cancelButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		cancelButton.SetAnimatePress(true);
		cancelButton.SetIsChecked(true);
		cancelButton.SetTooltipText(string.Empty);
		cancelButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		cancelButton.SetCornerRadius(8);
		cancelButton.Cursor = System.Windows.Forms.Cursors.Hand;
		cancelButton.SetGlowMode(ButtonState.Pressed);
		cancelButton.SetHoverImage(null);
		cancelButton.Dock = System.Windows.Forms.DockStyle.Right;
		cancelButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		cancelButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		cancelButton.SetNormalImage((System.Drawing.Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399809944)));
		cancelButton.SetImageOffsetX(2);
		cancelButton.SetPulsing(false);
		cancelButton.SetPulseInterval(700);
		cancelButton.Location = new System.Drawing.Point(363, 5);
		cancelButton.Margin = new System.Windows.Forms.Padding(0);
		cancelButton.Name = StringTable.GetText(-399809935);
		cancelButton.SetShadowMode(ImageLayout3.Horizontal);
		cancelButton.SetFocusState(ImageLayout2.GradientAndGlow);
		cancelButton.Size = new System.Drawing.Size(86, 20);
		cancelButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		cancelButton.SetIconAlignment(ButtonBorderStyle.None);
		cancelButton.SetSecondaryText(string.Empty);
		cancelButton.SetTextColor(System.Drawing.Color.Black);
		cancelButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
		cancelButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		cancelButton.SetGlowRadius(0);
		cancelButton.TabIndex = 34;
		cancelButton.TabStop = false;
		cancelButton.Tag = StringTable.GetText(-399809906);
		cancelButton.Text = StringTable.GetText(-399809984);
		cancelButton.SetGlowSpacing(0);
		cancelButton.SetBlinking(false);
		cancelButton.SetBlinkInterval(700);
		cancelButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		cancelButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		cancelButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		cancelButton.SetTextShadowOffset(0);
		cancelButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
		cancelButton.SetGradientMidColor(System.Drawing.Color.LightGray);
		cancelButton.SetAnimateHover(true);
		cancelButton.SetAlternateTooltipText(string.Empty);
		cancelButton.SetPressedImage(null);
		cancelButton.Click += CancelButton_Click;
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		base.ClientSize = new System.Drawing.Size(459, 270);
		base.Controls.Add(buttonPanel);
		base.Controls.Add(imageGroupBox);
		base.Controls.Add(scannerGroupBox);
		base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = StringTable.GetText(-399776753);
		base.ShowIcon = false;
		base.ShowInTaskbar = false;
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		base.Text = StringTable.GetText(-399776741);
		FormClosing += ScanSettingsDialog_FormClosing;
		Load += ScanSettingsDialog_Load;
		imageGroupBox.ResumeLayout(false);
		imageGroupBox.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(qualityUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(sizeUpDown)).EndInit();
		scannerGroupBox.ResumeLayout(false);
		scannerGroupBox.PerformLayout();
		buttonPanel.ResumeLayout(false);
		base.ResumeLayout(false);
	}
}
