using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Security.Cryptography;
using FastReport;
using FastReport.Data;
using FastReport.Utils;
using static Ctrls.Properties;

public sealed class ChoiceForm : System.Windows.Forms.Form
{

	#region  Windows Form Designer generated code 

	public ChoiceForm()
	{
		//This call is required by the Windows Form Designer.
		InitializeComponent();
	}

	//Form overrides dispose to clean up the component list.
	protected override void Dispose(bool disposing)
	{
		if (disposing) {
			if (!(components == null)) {
				components.Dispose();
			}
		}
		base.Dispose(disposing);
	}

	//Required by the Windows Form Designer
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.ToolTip ToolTip1;
	private System.Windows.Forms.OpenFileDialog OpenFileDialog1;
	private System.Windows.Forms.ContextMenuStrip frFind;
	private System.Windows.Forms.ToolStripMenuItem _ToolStripMenuItem1;
	private System.Windows.Forms.ToolStripMenuItem _ToolStripMenuItem2;
	private System.Windows.Forms.ToolStripMenuItem _ToolStripMenuItem4;
	private System.Windows.Forms.CheckBox _Check0;
	public int SelectedIndex = -1;
	public System.Windows.Forms.TextBox PasswordBox;
	private GradientLabel _Separator0;
	private System.Windows.Forms.PictureBox _Picturehhh0;
	private GradientPanel _Fip0;
	private GlowButton _Pb0;
	private GlowButton _Pb1;
	private SpacerPanel _Freaz4;

	//NOTE: The following procedure is required by the Windows Form Designer
	//It can be modified using the Windows Form Designer.  
	//Do not modify it using the code editor.
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChoiceForm));
		this._Check0 = new System.Windows.Forms.CheckBox();
		this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
		this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
		this.frFind = new System.Windows.Forms.ContextMenuStrip(this.components);
		this._ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
		this._ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
		this._ToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
		this.PasswordBox = new System.Windows.Forms.TextBox();
		this._Separator0 = new GradientLabel();
		this._Picturehhh0 = new System.Windows.Forms.PictureBox();
		this._Fip0 = new GradientPanel();
		this._Pb0 = new GlowButton();
		this._Freaz4 = new SpacerPanel();
		this._Pb1 = new GlowButton();
		this.frFind.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this._Picturehhh0).BeginInit();
		this._Fip0.SuspendLayout();
		this.SuspendLayout();
		//
		//Check0
		//
		this._Check0.AutoSize = true;
		this._Check0.Checked = true;
		this._Check0.CheckState = System.Windows.Forms.CheckState.Checked;
		this._Check0.Location = new System.Drawing.Point(12, 7);
		this._Check0.Name = "Check0";
		this._Check0.Size = new System.Drawing.Size(141, 18);
		this._Check0.TabIndex = 170;
		this._Check0.Text = "Προβολή κωδικού";
		this._Check0.UseVisualStyleBackColor = true;
		this._Check0.CheckedChanged += new System.EventHandler(this._Check0_CheckedChanged);
		//
		//ToolTip1
		//
		this.ToolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
		this.ToolTip1.ToolTipTitle = "Παρατήρηση";
		//
		//OpenFileDialog1
		//
		this.OpenFileDialog1.FileName = "OpenFileDialog1";
		//
		//frFind
		//
		this.frFind.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this._ToolStripMenuItem1,
			this._ToolStripMenuItem2,
			this._ToolStripMenuItem4
		});
		this.frFind.Name = "frFind";
		this.frFind.Size = new System.Drawing.Size(130, 70);
		//
		//ToolStripMenuItem1
		//
		this._ToolStripMenuItem1.Image = ((System.Drawing.Image)resources.GetObject("_ToolStripMenuItem1.Image"));
		this._ToolStripMenuItem1.ImageTransparentColor = System.Drawing.Color.Transparent;
		this._ToolStripMenuItem1.Name = "_ToolStripMenuItem1";
		this._ToolStripMenuItem1.Size = new System.Drawing.Size(129, 22);
		this._ToolStripMenuItem1.Text = "Έγν";
		//
		//ToolStripMenuItem2
		//
		this._ToolStripMenuItem2.Image = ((System.Drawing.Image)resources.GetObject("_ToolStripMenuItem2.Image"));
		this._ToolStripMenuItem2.ImageTransparentColor = System.Drawing.Color.Transparent;
		this._ToolStripMenuItem2.Name = "_ToolStripMenuItem2";
		this._ToolStripMenuItem2.Size = new System.Drawing.Size(129, 22);
		this._ToolStripMenuItem2.Text = "ΑVαÏάλst Äιαγ.";
		//
		//ToolStripMenuItem4
		//
		this._ToolStripMenuItem4.Image = ((System.Drawing.Image)resources.GetObject("_ToolStripMenuItem4.Image"));
		this._ToolStripMenuItem4.ImageTransparentColor = System.Drawing.Color.Transparent;
		this._ToolStripMenuItem4.Name = "_ToolStripMenuItem4";
		this._ToolStripMenuItem4.Size = new System.Drawing.Size(129, 22);
		this._ToolStripMenuItem4.Text = "Άφαίρεση προς";
		this._ToolStripMenuItem4.Visible = false;
		//
		//TE0
		//
		this.PasswordBox.AcceptsReturn = true;
		this.PasswordBox.Font = new System.Drawing.Font("Segoe UI", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
		this.PasswordBox.Location = new System.Drawing.Point(143, 75);
		this.PasswordBox.Margin = new System.Windows.Forms.Padding(0);
		this.PasswordBox.Name = "_TE0";
		this.PasswordBox.Size = new System.Drawing.Size(206, 29);
		this.PasswordBox.TabIndex = 168;
		this.PasswordBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.PasswordBox.UseSystemPasswordChar = true;
		this.PasswordBox.TextChanged += new System.EventHandler(this._TE0_TextChanged);
		this.PasswordBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this._TE0_KeyUp);
		//
		//Separator0
		//
		this._Separator0.SetAutoSizeText(false);
		this._Separator0.SetFadeDuration(200);
		this._Separator0.SetFadeStep(10);
		this._Separator0.BackColor = System.Drawing.Color.Transparent;
		this._Separator0.SetBorderColor(System.Drawing.Color.Gray);
		this._Separator0.GetBorder().SetBottomColor(System.Drawing.Color.Gray);
		this._Separator0.GetBorder().SetBottomVisible(false);
		this._Separator0.GetBorder().SetBottomWidth(1);
		this._Separator0.GetBorder().SetLeftColor(System.Drawing.Color.Gray);
		this._Separator0.GetBorder().SetLeftVisible(false);
		this._Separator0.GetBorder().SetLeftWidth(1);
		this._Separator0.GetBorder().SetRightColor(System.Drawing.Color.Gray);
		this._Separator0.GetBorder().SetRightVisible(false);
		this._Separator0.GetBorder().SetRightWidth(1);
		this._Separator0.GetBorder().SetTopColor(System.Drawing.Color.Gray);
		this._Separator0.GetBorder().SetTopVisible(false);
		this._Separator0.GetBorder().SetTopWidth(1);
		this._Separator0.SetBorderWidth(1);
		this._Separator0.SetClickable(false);
		this._Separator0.SetToggleable(false);
		this._Separator0.SetLinkText(string.Empty);
		this._Separator0.SetToolTipText(string.Empty);
		this._Separator0.Font = new System.Drawing.Font("Segoe UI", 12.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
		this._Separator0.ForeColor = System.Drawing.Color.SteelBlue;
		this._Separator0.GetGradientBackground().SetColor1(System.Drawing.Color.Blue);
		this._Separator0.GetGradientBackground().SetColor2(System.Drawing.Color.White);
		this._Separator0.GetGradientBackground().SetEnabled(false);
		this._Separator0.GetGradientBackground().SetGradientMode(Ctrls.Properties.GradientBackground.Mode.Horizontal);
		this._Separator0.GetGradientBackground().SetMargin(new System.Drawing.Rectangle(-1, -1, 2, 2));
		this._Separator0.SetToggled(false);
		this._Separator0.SetMouseoverFont(new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0));
		this._Separator0.SetMouseoverForeColor(System.Drawing.Color.Gold);
		this._Separator0.Location = new System.Drawing.Point(143, 27);
		this._Separator0.Margin = new System.Windows.Forms.Padding(0);
		this._Separator0.Name = "_Separator0";
		this._Separator0.SetBorderBottom(false);
		this._Separator0.SetBorderLeft(false);
		this._Separator0.SetBorderRight(false);
		this._Separator0.SetBorderTop(false);
		this._Separator0.Size = new System.Drawing.Size(255, 48);
		this._Separator0.TabIndex = 172;
		this._Separator0.Text = "Χρήστης";
		this._Separator0.SetTextAlign(System.Drawing.ContentAlignment.MiddleLeft);
		this._Separator0.SetHideText(false);
		this._Separator0.SetTransitionAngle(700);
		this._Separator0.SetTextPadding(new System.Windows.Forms.Padding(0));
		this._Separator0.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.AntiAliasGridFit);
		this._Separator0.SetShadowColor(System.Drawing.Color.FromArgb(30, 0, 0, 0));
		this._Separator0.SetShadowDepth(1);
		this._Separator0.SetTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
		this._Separator0.SetToggledText(string.Empty);
		//
		//Picturehhh0
		//
		this._Picturehhh0.BackColor = System.Drawing.Color.Transparent;
		this._Picturehhh0.Image = ((System.Drawing.Image)resources.GetObject("_Picturehhh0.Image"));
		this._Picturehhh0.Location = new System.Drawing.Point(32, 27);
		this._Picturehhh0.Name = "_Picturehhh0";
		this._Picturehhh0.Size = new System.Drawing.Size(90, 90);
		this._Picturehhh0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
		this._Picturehhh0.TabIndex = 171;
		this._Picturehhh0.TabStop = false;
		//
		//Fip0
		//
		this._Fip0.SetPanelMode(GradientPanel.PanelMode.Normal);
		this._Fip0.SetHoverEnabled(false);
		this._Fip0.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
		this._Fip0.GetPanelBorder().SetBottomColor(System.Drawing.Color.Gray);
		this._Fip0.GetPanelBorder().SetBottomVisible(false);
		this._Fip0.GetPanelBorder().SetBottomWidth(1);
		this._Fip0.GetPanelBorder().SetLeftColor(System.Drawing.Color.Gray);
		this._Fip0.GetPanelBorder().SetLeftVisible(false);
		this._Fip0.GetPanelBorder().SetLeftWidth(1);
		this._Fip0.GetPanelBorder().SetRightColor(System.Drawing.Color.Gray);
		this._Fip0.GetPanelBorder().SetRightVisible(false);
		this._Fip0.GetPanelBorder().SetRightWidth(1);
		this._Fip0.GetPanelBorder().SetTopColor(System.Drawing.Color.Gray);
		this._Fip0.GetPanelBorder().SetTopVisible(false);
		this._Fip0.GetPanelBorder().SetTopWidth(1);
		this._Fip0.SetSecondaryColor(System.Drawing.Color.Silver);
		this._Fip0.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this._Fip0.Controls.Add(this._Pb0);
		this._Fip0.Controls.Add(this._Check0);
		this._Fip0.Controls.Add(this._Freaz4);
		this._Fip0.Controls.Add(this._Pb1);
		this._Fip0.Dock = System.Windows.Forms.DockStyle.Bottom;
		this._Fip0.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
		this._Fip0.GetGradientBackground().SetColor1(System.Drawing.Color.Blue);
		this._Fip0.GetGradientBackground().SetColor2(System.Drawing.Color.White);
		this._Fip0.GetGradientBackground().SetEnabled(false);
		this._Fip0.GetGradientBackground().SetGradientMode(Ctrls.Properties.GradientBackground.Mode.Horizontal);
		this._Fip0.GetGradientBackground().SetMargin(new System.Drawing.Rectangle(-1, -1, 2, 2));
		this._Fip0.Location = new System.Drawing.Point(0, 142);
		this._Fip0.Name = "_Fip0";
		this._Fip0.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
		this._Fip0.SetBottomFillImage(null);
		this._Fip0.SetTopImageAlpha(0);
		this._Fip0.SetBottomLeftImage(null);
		this._Fip0.SetBottomRightImage(null);
		this._Fip0.SetLeftBottomImage(null);
		this._Fip0.SetLeftFillImage(null);
		this._Fip0.SetBottomImageAlpha(0);
		this._Fip0.SetLeftTopImage(null);
		this._Fip0.SetRightBottomImage(null);
		this._Fip0.SetRightFillImage(null);
		this._Fip0.SetRightImageAlpha(0);
		this._Fip0.SetRightTopImage(null);
		this._Fip0.SetTopFillImage(null);
		this._Fip0.SetImageAlpha(0);
		this._Fip0.SetTopLeftImage(null);
		this._Fip0.SetTopRightImage(null);
		this._Fip0.SetFillColor(System.Drawing.Color.White);
		this._Fip0.SetShowOutline(false);
		this._Fip0.SetOutlineColor(System.Drawing.Color.White);
		this._Fip0.SetCornerRadius(1);
		this._Fip0.SetFillMode(GradientPanel.FillMode.None);
		this._Fip0.Size = new System.Drawing.Size(380, 30);
		this._Fip0.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this._Fip0.TabIndex = 198;
		this._Fip0.SetPrimaryColor(System.Drawing.Color.White);
		//
		//Pb0
		//
		this._Pb0.SetButtonStyle(ButtonStyle.MiddleCenter);
		this._Pb0.SetToggleMode(GlowButton.ToggleMode.None);
		this._Pb0.BackColor = System.Drawing.Color.Transparent;
		this._Pb0.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this._Pb0.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this._Pb0.SetHoverBorderWidth(0);
		this._Pb0.SetTextPadding(5);
		this._Pb0.SetBorderColor(System.Drawing.Color.White);
		this._Pb0.SetHoverBorderColor(System.Drawing.Color.Silver);
		this._Pb0.SetBorderWidth(1);
		this._Pb0.SetGradientBottomColor(System.Drawing.Color.Silver);
		this._Pb0.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this._Pb0.SetAnimatePress(true);
		this._Pb0.SetIsChecked(true);
		this._Pb0.SetTooltipText(string.Empty);
		this._Pb0.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this._Pb0.SetCornerRadius(8);
		this._Pb0.Cursor = System.Windows.Forms.Cursors.Hand;
		this._Pb0.SetGlowMode(ButtonState.Pressed);
		this._Pb0.SetHoverImage(null);
		this._Pb0.Dock = System.Windows.Forms.DockStyle.Right;
		this._Pb0.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
		this._Pb0.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		this._Pb0.SetNormalImage((System.Drawing.Bitmap)(resources.GetObject("$this.Pb0.NewImage")));
		this._Pb0.SetImageOffsetX(2);
		this._Pb0.SetPulsing(false);
		this._Pb0.SetPulseInterval(700);
		this._Pb0.Location = new System.Drawing.Point(188, 5);
		this._Pb0.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
		this._Pb0.Name = "_Pb0";
		this._Pb0.SetShadowMode(ImageLayout3.Horizontal);
		this._Pb0.SetFocusState(ImageLayout2.GradientAndGlow);
		this._Pb0.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
		this._Pb0.Size = new System.Drawing.Size(86, 20);
		this._Pb0.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this._Pb0.SetIconAlignment(ButtonBorderStyle.None);
		this._Pb0.SetSecondaryText(string.Empty);
		this._Pb0.SetTextColor(System.Drawing.Color.Black);
		this._Pb0.SetTextFont(new System.Drawing.Font("Segoe UI", 10.0f));
		this._Pb0.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this._Pb0.SetGlowRadius(0);
		this._Pb0.TabIndex = 35;
		this._Pb0.TabStop = false;
		this._Pb0.Tag = "0.0.0";
		this._Pb0.Text = "<<";
		this._Pb0.SetGlowSpacing(0);
		this._Pb0.SetBlinking(false);
		this._Pb0.SetBlinkInterval(700);
		this._Pb0.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this._Pb0.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this._Pb0.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this._Pb0.SetTextShadowOffset(0);
		this._Pb0.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
		this._Pb0.SetGradientMidColor(System.Drawing.Color.LightGray);
		this._Pb0.SetAnimateHover(true);
		this._Pb0.SetAlternateTooltipText(string.Empty);
		this._Pb0.SetPressedImage(null);
		this._Pb0.Click += new System.EventHandler(this._Pb0_Click);
		//
		//Freaz4
		//
		this._Freaz4.BackColor = System.Drawing.Color.Transparent;
		this._Freaz4.Dock = System.Windows.Forms.DockStyle.Right;
		this._Freaz4.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
		this._Freaz4.Location = new System.Drawing.Point(274, 5);
		this._Freaz4.Name = "_Freaz4";
		this._Freaz4.Size = new System.Drawing.Size(10, 20);
		this._Freaz4.TabIndex = 36;
		//
		//Pb1
		//
		this._Pb1.SetButtonStyle(ButtonStyle.MiddleCenter);
		this._Pb1.SetToggleMode(GlowButton.ToggleMode.None);
		this._Pb1.BackColor = System.Drawing.Color.Transparent;
		this._Pb1.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this._Pb1.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this._Pb1.SetHoverBorderWidth(0);
		this._Pb1.SetTextPadding(5);
		this._Pb1.SetBorderColor(System.Drawing.Color.White);
		this._Pb1.SetHoverBorderColor(System.Drawing.Color.Silver);
		this._Pb1.SetBorderWidth(1);
		this._Pb1.SetGradientBottomColor(System.Drawing.Color.Silver);
		this._Pb1.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this._Pb1.SetAnimatePress(true);
		this._Pb1.SetIsChecked(true);
		this._Pb1.SetTooltipText(string.Empty);
		this._Pb1.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this._Pb1.SetCornerRadius(8);
		this._Pb1.Cursor = System.Windows.Forms.Cursors.Hand;
		this._Pb1.SetGlowMode(ButtonState.Pressed);
		this._Pb1.SetHoverImage(null);
		this._Pb1.Dock = System.Windows.Forms.DockStyle.Right;
		this._Pb1.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
		this._Pb1.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		this._Pb1.SetNormalImage((System.Drawing.Bitmap)(resources.GetObject("$this.Pb1.NewImage")));
		this._Pb1.SetImageOffsetX(2);
		this._Pb1.SetPulsing(false);
		this._Pb1.SetPulseInterval(700);
		this._Pb1.Location = new System.Drawing.Point(284, 5);
		this._Pb1.Margin = new System.Windows.Forms.Padding(0);
		this._Pb1.Name = "_Pb1";
		this._Pb1.SetShadowMode(ImageLayout3.Horizontal);
		this._Pb1.SetFocusState(ImageLayout2.GradientAndGlow);
		this._Pb1.Size = new System.Drawing.Size(86, 20);
		this._Pb1.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this._Pb1.SetIconAlignment(ButtonBorderStyle.None);
		this._Pb1.SetSecondaryText(string.Empty);
		this._Pb1.SetTextColor(System.Drawing.Color.Black);
		this._Pb1.SetTextFont(new System.Drawing.Font("Segoe UI", 10.0f));
		this._Pb1.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this._Pb1.SetGlowRadius(0);
		this._Pb1.TabIndex = 34;
		this._Pb1.TabStop = false;
		this._Pb1.Tag = "0.0.0";
		this._Pb1.Text = "Ακύρωση";
		this._Pb1.SetGlowSpacing(0);
		this._Pb1.SetBlinking(false);
		this._Pb1.SetBlinkInterval(700);
		this._Pb1.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this._Pb1.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this._Pb1.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this._Pb1.SetTextShadowOffset(0);
		this._Pb1.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
		this._Pb1.SetGradientMidColor(System.Drawing.Color.LightGray);
		this._Pb1.SetAnimateHover(true);
		this._Pb1.SetAlternateTooltipText(string.Empty);
		this._Pb1.SetPressedImage(null);
		this._Pb1.Click += new System.EventHandler(this._Pb1_Click);
		//
		//LoginForm
		//
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.BackColor = System.Drawing.Color.WhiteSmoke;
		this.ClientSize = new System.Drawing.Size(380, 172);
		this.Controls.Add(this._Fip0);
		this.Controls.Add(this._Separator0);
		this.Controls.Add(this._Picturehhh0);
		this.Controls.Add(this.PasswordBox);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.KeyPreview = true;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "LoginForm";
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Κωδικός χρήστη";
		this.Activated += new System.EventHandler(this.LoginForm_Activated);
		this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PasswordForm_FormClosing);
		this.Load += new System.EventHandler(this.PasswordForm_Load);
		this.frFind.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)this._Picturehhh0).EndInit();
		this._Fip0.ResumeLayout(false);
		this._Fip0.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();

	}

	#endregion 

	private void PasswordForm_Load(System.Object sender, System.EventArgs e)
	{
		EnableOK();
		SelectFirstControl();
	}

	private void LoginForm_Activated(object sender, System.EventArgs e)
	{
		this.PasswordBox.Focus();
	}

	private void PasswordForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
	{
	}

	private void _Pb1_Click(object sender, System.EventArgs e)
	{
		DialogResult = DialogResult.Cancel;
	}

	private void _Pb0_Click(object sender, System.EventArgs e)
	{
		((Control)sender).Focus();
		this.DialogResult = DialogResult.OK;
	}

	private void EnableOK()
	{
		if (PasswordBox.Text == string.Empty) {
			_Pb0.Enabled = false;
		} else {
			_Pb0.Enabled = true;
		}
	}

	private void SelectFirstControl()
	{
	}

	private void _TE0_TextChanged(Object eventSender, EventArgs eventArgs)
	{
		EnableOK();
	}

	private void _Check0_CheckedChanged(Object eventSender, EventArgs eventArgs)
	{
		PasswordBox.UseSystemPasswordChar = _Check0.Checked;
		PasswordBox.Focus();
	}

	private void _TE0_KeyUp(Object eventSender, KeyEventArgs eventArgs)
	{
		int KeyCode = (int)eventArgs.KeyCode;
		if (KeyCode == (int)System.Windows.Forms.Keys.Return) {
			_Pb0_Click(eventSender, eventArgs);
		}
	}
}
