using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


// -----------------------------------------------------------------------------
// ImageEditDialog
// -----------------------------------------------------------------------------
#region ImageEditDialog
public sealed class ImageEditDialog : System.Windows.Forms.Form
{
	System.ComponentModel.IContainer components;
	System.Windows.Forms.Panel panel1;
	public System.Windows.Forms.TextBox pathBox;
	public System.Windows.Forms.PictureBox previewBox;
	FlashPanel flashPanel1;
	GlowButton btnValider;
	GlowButton btnAnnuler;
	GlowButton btnLogoAdd;


	//..........................................................................
	// constructeur
	//..........................................................................
	#region constructeur
	public				ImageEditDialog()
	{
        InitializeComponent();
	}
	#endregion
	//..........................................................................
	// événements Textbox
	//..........................................................................
	#region  Events TextBox
	void FIciEditeur_Load(object sender, System.EventArgs e)
	{
		m_CheckFields();
	}
	void FIciEditeur_Activated(object sender, System.EventArgs e)
	{
		pathBox.Focus();
	}
	void btnAnnuler_Click(object sender, System.EventArgs e)
	{
		this.DialogResult = DialogResult.Cancel;
	}
	void btnValider_Click(object sender, System.EventArgs e)
	{
		this.DialogResult = DialogResult.OK;
	}
	private void m_CheckFields()
	{
		if( pathBox.Text == string.Empty || previewBox.Image == null)
		{
			btnValider.Enabled = false;
		}
		else
		{
			btnValider.Enabled = true;
		}
	}
	void tbLibelle_TextChanged(object sender, System.EventArgs e)
	{
		m_CheckFields();
	}
	void pbLogo_Click(object sender, System.EventArgs e)
	{
		string imagefile;

		imagefile = DialogHelper3.ShowOpenFileDialog( StringTable.GetText(-399822976), StringTable.GetText(-399822997), PathService.GetAppDirectory() + "/images");
		if( imagefile != string.Empty)
		{
			previewBox.Image = ThumbnailMaker.CreateThumbnail(imagefile);
		}
		m_CheckFields();
	}
	#endregion
	//..........................................................................
	// Dessin du formulaire
	//..........................................................................
#region Windows Form Designer generated code
	protected override void Dispose( bool disposing )
	{
		if( disposing && components != null )
		{
			components.Dispose();
		}
		base.Dispose( disposing );
	}

	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageEditDialog));
		this.panel1 = new System.Windows.Forms.Panel();
		this.flashPanel1 = new FlashPanel();
		this.btnValider = new GlowButton();
		this.btnAnnuler = new GlowButton();
		this.pathBox = new System.Windows.Forms.TextBox();
		this.previewBox = new System.Windows.Forms.PictureBox();
		this.btnLogoAdd = new GlowButton();
		this.panel1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.previewBox)).BeginInit();
		this.SuspendLayout();

		// panel1
		this.panel1.Controls.Add(this.flashPanel1);
		this.panel1.Controls.Add(this.btnValider);
		this.panel1.Controls.Add(this.btnAnnuler);
		this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.panel1.Location = new System.Drawing.Point(0, 37);
		this.panel1.Name = "panel1";
		this.panel1.Size = new System.Drawing.Size(355, 20);
		this.panel1.TabIndex = 17;
			// flashPanel1
		this.flashPanel1.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.flashPanel1.BackColor = System.Drawing.Color.Transparent;
		this.flashPanel1.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.flashPanel1.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.flashPanel1.SetHoverBorderWidth(0);
		this.flashPanel1.SetTextPadding(5);
		this.flashPanel1.SetBorderColor(System.Drawing.Color.White);
		this.flashPanel1.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.flashPanel1.SetBorderWidth(1);
		this.flashPanel1.SetBackBottomColor(System.Drawing.Color.Silver);
		this.flashPanel1.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.flashPanel1.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.flashPanel1.SetContentPadding(0);
		this.flashPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.flashPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.flashPanel1.SetNormalImage(null);
		this.flashPanel1.SetImageOffsetX(0);
		this.flashPanel1.Location = new System.Drawing.Point(0, 0);
		this.flashPanel1.Margin = new System.Windows.Forms.Padding(0);
		this.flashPanel1.Name = StringTable.GetText(-399809617);
		this.flashPanel1.SetShadowMode(ImageLayout3.Horizontal);
		this.flashPanel1.Size = new System.Drawing.Size(183, 20);
		this.flashPanel1.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.flashPanel1.SetIconAlignment(ButtonBorderStyle.None);
		this.flashPanel1.SetSecondaryText(string.Empty);
		this.flashPanel1.SetTextColor(System.Drawing.Color.Black);
		this.flashPanel1.SetTextFont(new System.Drawing.Font("Microsoft Sans Serif", 10F));
		this.flashPanel1.TabIndex = 45;
		this.flashPanel1.Tag = StringTable.GetText(-399809906);
		this.flashPanel1.SetShadowOffset(0);
		this.flashPanel1.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.flashPanel1.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.flashPanel1.SetBackTopColor(System.Drawing.Color.WhiteSmoke);
		this.flashPanel1.SetBackMidColor(System.Drawing.Color.LightGray);
			// btnValider
		this.btnValider.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.btnValider.BackColor = System.Drawing.Color.Transparent;
		this.btnValider.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnValider.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnValider.SetHoverBorderWidth(0);
		this.btnValider.SetTextPadding(5);
		this.btnValider.SetBorderColor(System.Drawing.Color.White);
		this.btnValider.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.btnValider.SetBorderWidth(1);
		this.btnValider.SetGradientBottomColor(System.Drawing.Color.Silver);
		this.btnValider.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.btnValider.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.btnValider.SetCornerRadius(0);
		this.btnValider.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnValider.SetGlowMode(ButtonState.Pressed);
		this.btnValider.Dock = System.Windows.Forms.DockStyle.Right;
		this.btnValider.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnValider.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		this.btnValider.SetNormalImage((System.Drawing.Bitmap)(resources.GetObject("btnValider.Image")));
		this.btnValider.SetImageOffsetX(2);
		this.btnValider.Location = new System.Drawing.Point(183, 0);
		this.btnValider.Margin = new System.Windows.Forms.Padding(0);
		this.btnValider.Name = "btnValider";
		this.btnValider.SetShadowMode(ImageLayout3.Horizontal);
		this.btnValider.SetFocusState(ImageLayout2.GradientAndGlow);
		this.btnValider.Size = new System.Drawing.Size(86, 20);
		this.btnValider.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.btnValider.SetIconAlignment(ButtonBorderStyle.None);
		this.btnValider.SetSecondaryText(string.Empty);
		this.btnValider.SetTextColor(System.Drawing.Color.Black);
		this.btnValider.SetTextFont(new System.Drawing.Font("Microsoft Sans Serif", 10F));
		this.btnValider.TabIndex = 44;
		this.btnValider.TabStop = false;
		this.btnValider.Tag = StringTable.GetText(-399809906);
		this.btnValider.Text = StringTable.GetText(-399804785);
		this.btnValider.SetGlowSpacing(0);
		this.btnValider.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.btnValider.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.btnValider.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
		this.btnValider.SetGradientMidColor(System.Drawing.Color.LightGray);
		this.btnValider.Click += new EventHandler(this.btnValider_Click);
			// btnAnnuler
		this.btnAnnuler.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.btnAnnuler.BackColor = System.Drawing.Color.Transparent;
		this.btnAnnuler.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnAnnuler.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnAnnuler.SetHoverBorderWidth(0);
		this.btnAnnuler.SetTextPadding(5);
		this.btnAnnuler.SetBorderColor(System.Drawing.Color.White);
		this.btnAnnuler.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.btnAnnuler.SetBorderWidth(1);
		this.btnAnnuler.SetGradientBottomColor(System.Drawing.Color.Silver);
		this.btnAnnuler.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.btnAnnuler.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.btnAnnuler.SetCornerRadius(0);
		this.btnAnnuler.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnAnnuler.SetGlowMode(ButtonState.Pressed);
		this.btnAnnuler.Dock = System.Windows.Forms.DockStyle.Right;
		this.btnAnnuler.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnAnnuler.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		this.btnAnnuler.SetNormalImage((System.Drawing.Bitmap)(resources.GetObject("btnAnnuler.Image")));
		this.btnAnnuler.SetImageOffsetX(2);
		this.btnAnnuler.Location = new System.Drawing.Point(269, 0);
		this.btnAnnuler.Margin = new System.Windows.Forms.Padding(0);
		this.btnAnnuler.Name = "btnAnnuler";
		this.btnAnnuler.SetShadowMode(ImageLayout3.Horizontal);
		this.btnAnnuler.SetFocusState(ImageLayout2.GradientAndGlow);
		this.btnAnnuler.Size = new System.Drawing.Size(86, 20);
		this.btnAnnuler.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.btnAnnuler.SetIconAlignment(ButtonBorderStyle.None);
		this.btnAnnuler.SetSecondaryText(string.Empty);
		this.btnAnnuler.SetTextColor(System.Drawing.Color.Black);
		this.btnAnnuler.SetTextFont(new System.Drawing.Font("Microsoft Sans Serif", 10F));
		this.btnAnnuler.TabIndex = 43;
		this.btnAnnuler.TabStop = false;
		this.btnAnnuler.Tag = StringTable.GetText(-399809906);
		this.btnAnnuler.Text = StringTable.GetText(-399809984);
		this.btnAnnuler.SetGlowSpacing(0);
		this.btnAnnuler.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.btnAnnuler.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.btnAnnuler.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
		this.btnAnnuler.SetGradientMidColor(System.Drawing.Color.LightGray);
		this.btnAnnuler.Click += new EventHandler(this.btnAnnuler_Click);
		// pathBox
		this.pathBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.pathBox.Location = new System.Drawing.Point(10, 10);
		this.pathBox.Name = "tbNom";
		this.pathBox.Size = new System.Drawing.Size(284, 20);
		this.pathBox.TabIndex = 18;
		this.pathBox.TextChanged += new EventHandler(this.tbLibelle_TextChanged);
		// previewBox
		this.previewBox.BackColor = System.Drawing.Color.White;
		this.previewBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.previewBox.Cursor = System.Windows.Forms.Cursors.Hand;
		this.previewBox.ErrorImage = null;
		this.previewBox.InitialImage = null;
		this.previewBox.Location = new System.Drawing.Point(297, 10);
		this.previewBox.Margin = new System.Windows.Forms.Padding(0);
		this.previewBox.Name = "pbLogo";
		this.previewBox.Size = new System.Drawing.Size(20, 20);
		this.previewBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
		this.previewBox.TabIndex = 19;
		this.previewBox.TabStop = false;
		this.previewBox.Click += new EventHandler(this.pbLogo_Click);
		// btnLogoAdd
		this.btnLogoAdd.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.btnLogoAdd.BackColor = System.Drawing.Color.Transparent;
		this.btnLogoAdd.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnLogoAdd.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnLogoAdd.SetHoverBorderWidth(0);
		this.btnLogoAdd.SetTextPadding(5);
		this.btnLogoAdd.SetBorderColor(System.Drawing.Color.White);
		this.btnLogoAdd.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.btnLogoAdd.SetBorderWidth(1);
		this.btnLogoAdd.SetGradientBottomColor(System.Drawing.Color.Silver);
		this.btnLogoAdd.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.btnLogoAdd.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.btnLogoAdd.SetCornerRadius(2);
		this.btnLogoAdd.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnLogoAdd.SetGlowMode(ButtonState.Pressed);
		this.btnLogoAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnLogoAdd.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		this.btnLogoAdd.SetNormalImage((System.Drawing.Bitmap)(resources.GetObject("btnLogoAdd.Image")));
		this.btnLogoAdd.SetImageOffsetX(0);
		this.btnLogoAdd.Location = new System.Drawing.Point(318, 10);
		this.btnLogoAdd.Margin = new System.Windows.Forms.Padding(0);
		this.btnLogoAdd.Name = "btnLogoAdd";
		this.btnLogoAdd.SetShadowMode(ImageLayout3.Horizontal);
		this.btnLogoAdd.SetFocusState(ImageLayout2.GradientAndGlow);
		this.btnLogoAdd.Size = new System.Drawing.Size(29, 20);
		this.btnLogoAdd.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.btnLogoAdd.SetIconAlignment(ButtonBorderStyle.None);
		this.btnLogoAdd.SetSecondaryText(string.Empty);
		this.btnLogoAdd.SetTextColor(System.Drawing.Color.Black);
		this.btnLogoAdd.SetTextFont(new System.Drawing.Font("Microsoft Sans Serif", 10F));
		this.btnLogoAdd.TabIndex = 65;
		this.btnLogoAdd.TabStop = false;
		this.btnLogoAdd.Tag = StringTable.GetText(-399809906);
		this.btnLogoAdd.SetGlowSpacing(0);
		this.btnLogoAdd.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.btnLogoAdd.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.btnLogoAdd.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
		this.btnLogoAdd.SetGradientMidColor(System.Drawing.Color.LightGray);
		this.btnLogoAdd.Click += new EventHandler(this.pbLogo_Click);
		// ImageEditDialog
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.ClientSize = new System.Drawing.Size(355, 57);
		this.Controls.Add(this.btnLogoAdd);
		this.Controls.Add(this.previewBox);
		this.Controls.Add(this.pathBox);
		this.Controls.Add(this.panel1);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "FIciEditeur";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "";
		this.Load += new EventHandler(this.FIciEditeur_Load);
		this.Activated += new EventHandler(this.FIciEditeur_Activated);
		this.panel1.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.previewBox)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
#endregion

} // ImageEditDialog
#endregion


// -----------------------------------------------------------------------------
// LineEntryForm
// -----------------------------------------------------------------------------
#region LineEntryForm
public sealed class LineEntryForm : System.Windows.Forms.Form
{
	#region Variables
	System.ComponentModel.IContainer components;
	public System.Windows.Forms.TextBox inputBox;
	GradientPanel panel1;
	GlowButton btnValider;
	SpacerPanel spacerPanel1;
	GlowButton btnAnnuler;
	#endregion

	public				LineEntryForm()
	{
		InitializeComponent();
	}

	/// <summary>
	/// The text box of the line, under the two names its callers use.
	/// </summary>
	public System.Windows.Forms.TextBox InputBox { get { return inputBox; } }
	public System.Windows.Forms.TextBox TextBox1 { get { return inputBox; } }
	#region Events
	void btnAnnuler_Click(object sender, System.EventArgs e)
	{
		this.DialogResult = DialogResult.Cancel;
	}
	void btnValider_Click(object sender, System.EventArgs e)
	{
		this.DialogResult = DialogResult.OK;
	}
	private void m_CheckFields()
	{
		if( inputBox.Text == string.Empty )
		{
			btnValider.Enabled = false;
		}
		else
		{
			btnValider.Enabled = true;
		}
	}

	void tbLibelle_TextChanged(object sender, System.EventArgs e)
	{
		m_CheckFields();
	}
	#endregion

	#region Windows Form Designer generated code
	protected override void Dispose( bool disposing )
	{
		if( disposing )
		{
			if(components != null)
			{
				components.Dispose();
			}
		}
		base.Dispose( disposing );
	}

	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LineEntryForm));
		this.inputBox = new System.Windows.Forms.TextBox();
		this.panel1 = new GradientPanel();
		this.btnValider = new GlowButton();
		this.spacerPanel1 = new SpacerPanel();
		this.btnAnnuler = new GlowButton();
		this.panel1.SuspendLayout();
		this.SuspendLayout();

		// inputBox
		this.inputBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.inputBox.Location = new System.Drawing.Point(10, 10);
		this.inputBox.Name = "tbLibelle";
		this.inputBox.Size = new System.Drawing.Size(284, 20);
		this.inputBox.TabIndex = 18;
		this.inputBox.TextChanged += new EventHandler(this.tbLibelle_TextChanged);
		// panel1
		this.panel1.SetPanelMode(GradientPanel.PanelMode.Normal);
		this.panel1.SetHoverEnabled(false);
		this.panel1.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
		this.panel1.GetPanelBorder().SetBottomColor(System.Drawing.Color.Gray);
		this.panel1.GetPanelBorder().SetBottomVisible(false);
		this.panel1.GetPanelBorder().SetBottomWidth(1);
		this.panel1.GetPanelBorder().SetLeftColor(System.Drawing.Color.Gray);
		this.panel1.GetPanelBorder().SetLeftVisible(false);
		this.panel1.GetPanelBorder().SetLeftWidth(1);
		this.panel1.GetPanelBorder().SetRightColor(System.Drawing.Color.Gray);
		this.panel1.GetPanelBorder().SetRightVisible(false);
		this.panel1.GetPanelBorder().SetRightWidth(1);
		this.panel1.GetPanelBorder().SetTopColor(System.Drawing.Color.Gray);
		this.panel1.GetPanelBorder().SetTopVisible(false);
		this.panel1.GetPanelBorder().SetTopWidth(1);
		this.panel1.SetSecondaryColor(System.Drawing.Color.Silver);
		this.panel1.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.panel1.Controls.Add(this.btnValider);
		this.panel1.Controls.Add(this.spacerPanel1);
		this.panel1.Controls.Add(this.btnAnnuler);
		this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.panel1.GetGradientBackground().SetColor1(System.Drawing.Color.Blue);
		this.panel1.GetGradientBackground().SetColor2(System.Drawing.Color.White);
		this.panel1.GetGradientBackground().SetEnabled(false);
		this.panel1.GetGradientBackground().SetGradientMode(Ctrls.Properties.GradientBackground.Mode.Horizontal);
		this.panel1.GetGradientBackground().SetMargin(new Rectangle(-1, -1, 2, 2));
		this.panel1.Location = new System.Drawing.Point(0, 40);
		this.panel1.Name = "panel1";
		this.panel1.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
		this.panel1.SetBottomFillImage(null);
		this.panel1.SetTopImageAlpha(0);
		this.panel1.SetBottomLeftImage(null);
		this.panel1.SetBottomRightImage(null);
		this.panel1.SetLeftBottomImage(null);
		this.panel1.SetLeftFillImage(null);
		this.panel1.SetBottomImageAlpha(0);
		this.panel1.SetLeftTopImage(null);
		this.panel1.SetRightBottomImage(null);
		this.panel1.SetRightFillImage(null);
		this.panel1.SetRightImageAlpha(0);
		this.panel1.SetRightTopImage(null);
		this.panel1.SetTopFillImage(null);
		this.panel1.SetImageAlpha(0);
		this.panel1.SetTopLeftImage(null);
		this.panel1.SetTopRightImage(null);
		this.panel1.SetFillColor(System.Drawing.Color.White);
		this.panel1.SetShowOutline(false);
		this.panel1.SetOutlineColor(System.Drawing.Color.White);
		this.panel1.SetCornerRadius(1);
		this.panel1.SetFillMode(GradientPanel.FillMode.None);
		this.panel1.Size = new System.Drawing.Size(304, 30);
		this.panel1.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.panel1.TabIndex = 198;
		this.panel1.SetPrimaryColor(System.Drawing.Color.White);
			// btnValider
		this.btnValider.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.btnValider.SetToggleMode(GlowButton.ToggleMode.None);
		this.btnValider.BackColor = System.Drawing.Color.Transparent;
		this.btnValider.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnValider.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnValider.SetHoverBorderWidth(0);
		this.btnValider.SetTextPadding(5);
		this.btnValider.SetBorderColor(System.Drawing.Color.White);
		this.btnValider.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.btnValider.SetBorderWidth(1);
		this.btnValider.SetGradientBottomColor(System.Drawing.Color.Silver);
		this.btnValider.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.btnValider.SetAnimatePress(true);
		this.btnValider.SetIsChecked(true);
		this.btnValider.SetTooltipText(string.Empty);
		this.btnValider.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.btnValider.SetCornerRadius(8);
		this.btnValider.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnValider.SetGlowMode(ButtonState.Hover);
		this.btnValider.SetHoverImage(null);
		this.btnValider.Dock = System.Windows.Forms.DockStyle.Right;
		this.btnValider.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnValider.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		this.btnValider.SetNormalImage((System.Drawing.Bitmap)(resources.GetObject("btnValider.Image")));
		this.btnValider.SetImageOffsetX(2);
		this.btnValider.SetPulsing(false);
		this.btnValider.SetPulseInterval(700);
		this.btnValider.Location = new System.Drawing.Point(112, 5);
		this.btnValider.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
		this.btnValider.Name = "btnValider";
		this.btnValider.SetShadowMode(ImageLayout3.Horizontal);
		this.btnValider.SetFocusState(ImageLayout2.Gradient);
		this.btnValider.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
		this.btnValider.Size = new System.Drawing.Size(86, 20);
		this.btnValider.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.btnValider.SetIconAlignment(ButtonBorderStyle.None);
		this.btnValider.SetSecondaryText(string.Empty);
		this.btnValider.SetTextColor(System.Drawing.Color.Black);
		this.btnValider.SetTextFont(new System.Drawing.Font("Microsoft Sans Serif", 10F));
		this.btnValider.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btnValider.SetGlowRadius(0);
		this.btnValider.TabIndex = 35;
		this.btnValider.TabStop = false;
		this.btnValider.Tag = StringTable.GetText(-399809906);
		this.btnValider.Text = StringTable.GetText(-399804785);
		this.btnValider.SetGlowSpacing(0);
		this.btnValider.SetBlinking(false);
		this.btnValider.SetBlinkInterval(700);
		this.btnValider.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.btnValider.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.btnValider.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btnValider.SetTextShadowOffset(0);
		this.btnValider.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
		this.btnValider.SetGradientMidColor(System.Drawing.Color.LightGray);
		this.btnValider.SetAnimateHover(true);
		this.btnValider.SetAlternateTooltipText(string.Empty);
		this.btnValider.SetPressedImage(null);
		this.btnValider.Click += new EventHandler(this.btnValider_Click);
			// spacerPanel1
		this.spacerPanel1.BackColor = System.Drawing.Color.Transparent;
		this.spacerPanel1.Dock = System.Windows.Forms.DockStyle.Right;
		this.spacerPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.spacerPanel1.Location = new System.Drawing.Point(198, 5);
		this.spacerPanel1.Name = StringTable.GetText(-399809895);
		this.spacerPanel1.Size = new System.Drawing.Size(10, 20);
		this.spacerPanel1.TabIndex = 36;
			// btnAnnuler
		this.btnAnnuler.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.btnAnnuler.SetToggleMode(GlowButton.ToggleMode.None);
		this.btnAnnuler.BackColor = System.Drawing.Color.Transparent;
		this.btnAnnuler.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnAnnuler.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnAnnuler.SetHoverBorderWidth(0);
		this.btnAnnuler.SetTextPadding(5);
		this.btnAnnuler.SetBorderColor(System.Drawing.Color.White);
		this.btnAnnuler.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.btnAnnuler.SetBorderWidth(1);
		this.btnAnnuler.SetGradientBottomColor(System.Drawing.Color.Silver);
		this.btnAnnuler.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.btnAnnuler.SetAnimatePress(true);
		this.btnAnnuler.SetIsChecked(true);
		this.btnAnnuler.SetTooltipText(string.Empty);
		this.btnAnnuler.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.btnAnnuler.SetCornerRadius(8);
		this.btnAnnuler.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnAnnuler.SetGlowMode(ButtonState.Hover);
		this.btnAnnuler.SetHoverImage(null);
		this.btnAnnuler.Dock = System.Windows.Forms.DockStyle.Right;
		this.btnAnnuler.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnAnnuler.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		this.btnAnnuler.SetNormalImage((System.Drawing.Bitmap)(resources.GetObject("btnAnnuler.Image")));
		this.btnAnnuler.SetImageOffsetX(2);
		this.btnAnnuler.SetPulsing(false);
		this.btnAnnuler.SetPulseInterval(700);
		this.btnAnnuler.Location = new System.Drawing.Point(208, 5);
		this.btnAnnuler.Margin = new System.Windows.Forms.Padding(0);
		this.btnAnnuler.Name = "btnAnnuler";
		this.btnAnnuler.SetShadowMode(ImageLayout3.Horizontal);
		this.btnAnnuler.SetFocusState(ImageLayout2.Gradient);
		this.btnAnnuler.Size = new System.Drawing.Size(86, 20);
		this.btnAnnuler.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.btnAnnuler.SetIconAlignment(ButtonBorderStyle.None);
		this.btnAnnuler.SetSecondaryText(string.Empty);
		this.btnAnnuler.SetTextColor(System.Drawing.Color.Black);
		this.btnAnnuler.SetTextFont(new System.Drawing.Font("Microsoft Sans Serif", 10F));
		this.btnAnnuler.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btnAnnuler.SetGlowRadius(0);
		this.btnAnnuler.TabIndex = 34;
		this.btnAnnuler.TabStop = false;
		this.btnAnnuler.Tag = StringTable.GetText(-399809906);
		this.btnAnnuler.Text = StringTable.GetText(-399809984);
		this.btnAnnuler.SetGlowSpacing(0);
		this.btnAnnuler.SetBlinking(false);
		this.btnAnnuler.SetBlinkInterval(700);
		this.btnAnnuler.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.btnAnnuler.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.btnAnnuler.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btnAnnuler.SetTextShadowOffset(0);
		this.btnAnnuler.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
		this.btnAnnuler.SetGradientMidColor(System.Drawing.Color.LightGray);
		this.btnAnnuler.SetAnimateHover(true);
		this.btnAnnuler.SetAlternateTooltipText(string.Empty);
		this.btnAnnuler.SetPressedImage(null);
		this.btnAnnuler.Click += new EventHandler(this.btnAnnuler_Click);
		// LineEntryForm
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.BackColor = System.Drawing.Color.WhiteSmoke;
		this.ClientSize = new System.Drawing.Size(304, 70);
		this.Controls.Add(this.panel1);
		this.Controls.Add(this.inputBox);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "FSimpleEditeur";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "";
		this.panel1.ResumeLayout(false);
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	#endregion

} // LineEntryForm
#endregion
