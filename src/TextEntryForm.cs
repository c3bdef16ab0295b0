/*
 * Modal dialog that edits a set of per-entry check flags and two options for the entry named by
 * pcs_nome. The caller sets pcs_nome, MaxCount and ShowAll before showing it. On Load, one checked
 * item is added per value that SettingsStore3.dbListaColunas returns, and the two public values
 * are copied into the controls. OK writes each item's checked state back in that same order,
 * copies the controls into MaxCount and ShowAll, and returns DialogResult.OK. Cancel returns
 * without writing anything.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data.SQLite;
using System.Windows.Forms;

using Ctrls;

sealed public class TextEntryForm : System.Windows.Forms.Form
{

	#region Fields (13) 

	IContainer components;
	ToolTip toolTip1;
	Label label2;
	CheckBox pcs_repeatCurrentRecord_checkBox;
	NumericUpDown pcs_phyColumnSize_numericUpDown;
	CheckedListBox Rd_listBox;
	GradientPanel menuStrip_main;
	GlowButton okButton;
	SpacerPanel spacerPanel;
	GlowButton cancelButton;
	/// <summary>
	/// Must be set before the form loads, since Load and OK both key on it. OK passes it by ref, so
	/// the store call may change it.
	/// </summary>
	public String pcs_nome = string.Empty;
	/// <summary>
	/// Must stay between 1 and 1000, the numeric box's range. Otherwise assigning it on Load
	/// throws.
	/// </summary>
	public int MaxCount = 1;
	public bool ShowAll = true;

	#endregion Fields 

	#region Constructors (1) 

	public TextEntryForm()
	{
		InitializeComponent();
		
	}

	#endregion Constructors 

	#region Methods (9) 

	private void Rd_Form_Load(object sender, EventArgs e)
	{
		this.Rd_listBox.Items.Clear();
		foreach (string rd in SettingsStore3.dbListaColunas(StringTable.GetText(-399817165), StringTable.GetText(-399817209), pcs_nome))
		{
			// The item text comes from one column. The check state comes from another column
			// through Convert.ToBoolean.
			Rd_listBox.Items.Add(SettingsStore3.dbListaColunas(StringTable.GetText(-399817165), StringTable.GetText(-399817209), pcs_nome, rd, StringTable.GetText(-399814215)), System.Convert.ToBoolean(SettingsStore3.dbListaColunas(StringTable.GetText(-399817165), StringTable.GetText(-399817209), pcs_nome, rd, "campeDivis√£o")));
		}
		pcs_phyColumnSize_numericUpDown.Value = MaxCount;
		pcs_repeatCurrentRecord_checkBox.Checked = ShowAll;
		pcs_repeatCurrentRecord_checkBox_CheckedChanged();
		
	}
	private void Rd_Form_Activated(object sender, EventArgs e)
	{
		pcs_phyColumnSize_numericUpDown.Focus();
	}

	private void Rd_Form_FormClosing(object sender, FormClosingEventArgs e)
	{
			
	}

	private void cancelLabel_Click(object sender, EventArgs e)
	{
		// Setting DialogResult closes the modal dialog, and no values are written back.
		this.DialogResult = DialogResult.Cancel;
	}

	private void okButton_Click(object sender, EventArgs e)
	{
		   ((Control)sender).Focus();
		   int count = 0;
		foreach (string rd in SettingsStore3.dbListaColunas(StringTable.GetText(-399817165), StringTable.GetText(-399817209), pcs_nome))
		{
			// Item positions match the enumeration order from Load, so the list must return the
			// same values in the same order.
			bool isChecked = this.Rd_listBox.GetItemChecked(count);
			SettingsStore3.dbListaColunas(StringTable.GetText(-399817165), StringTable.GetText(-399817209), ref pcs_nome, rd, "campeDivis√£o", isChecked.ToString());
			count++;
		}
		this.MaxCount = System.Convert.ToInt32(pcs_phyColumnSize_numericUpDown.Value);
		this.ShowAll = pcs_repeatCurrentRecord_checkBox.Checked;
		this.DialogResult = DialogResult.OK;

	}
	private void pcs_repeatCurrentRecord_checkBox_CheckedChanged()
	{
		   
	}

	private void pcs_repeatCurrentRecord_checkBox_CheckedChanged(object sender, EventArgs e)
	{
		pcs_repeatCurrentRecord_checkBox_CheckedChanged();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TextEntryForm));
        this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
        this.label2 = new System.Windows.Forms.Label();
        this.pcs_repeatCurrentRecord_checkBox = new System.Windows.Forms.CheckBox();
        this.pcs_phyColumnSize_numericUpDown = new System.Windows.Forms.NumericUpDown();
        this.Rd_listBox = new System.Windows.Forms.CheckedListBox();
        this.menuStrip_main = new GradientPanel();
        this.okButton = new GlowButton();
        this.spacerPanel = new SpacerPanel();
        this.cancelButton = new GlowButton();
        ((System.ComponentModel.ISupportInitialize)(this.pcs_phyColumnSize_numericUpDown)).BeginInit();
        this.menuStrip_main.SuspendLayout();
        this.SuspendLayout();
        // 
        // toolTip1
        // 
        this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
        this.toolTip1.ToolTipTitle = "Informa√ß√£o";
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.label2.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label2.ForeColor = System.Drawing.Color.Black;
        this.label2.Location = new System.Drawing.Point(10, 10);
        this.label2.Margin = new System.Windows.Forms.Padding(0);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(102, 14);
        this.label2.TabIndex = 211;
        this.label2.Text = "N√∫mero de colunas";
        this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // pcs_repeatCurrentRecord_checkBox
        // 
        this.pcs_repeatCurrentRecord_checkBox.AutoSize = true;
        this.pcs_repeatCurrentRecord_checkBox.Checked = true;
        this.pcs_repeatCurrentRecord_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.pcs_repeatCurrentRecord_checkBox.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
        this.pcs_repeatCurrentRecord_checkBox.Location = new System.Drawing.Point(128, 27);
        this.pcs_repeatCurrentRecord_checkBox.Name = "pcs_repeatCurrentRecord_checkBox";
        this.pcs_repeatCurrentRecord_checkBox.Size = new System.Drawing.Size(157, 18);
        this.pcs_repeatCurrentRecord_checkBox.TabIndex = 212;
        this.pcs_repeatCurrentRecord_checkBox.Text = "Repetir registro anterior";
        this.pcs_repeatCurrentRecord_checkBox.UseVisualStyleBackColor = true;
        // 
        // pcs_phyColumnSize_numericUpDown
        // 
        this.pcs_phyColumnSize_numericUpDown.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
        this.pcs_phyColumnSize_numericUpDown.Location = new System.Drawing.Point(10, 25);
        this.pcs_phyColumnSize_numericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
        this.pcs_phyColumnSize_numericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.pcs_phyColumnSize_numericUpDown.Name = "pcs_phyColumnSize_numericUpDown";
        this.pcs_phyColumnSize_numericUpDown.Size = new System.Drawing.Size(100, 20);
        this.pcs_phyColumnSize_numericUpDown.TabIndex = 213;
        this.pcs_phyColumnSize_numericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
        // 
        // Rd_listBox
        // 
        this.Rd_listBox.CheckOnClick = true;
        this.Rd_listBox.FormattingEnabled = true;
        this.Rd_listBox.Location = new System.Drawing.Point(10, 51);
        this.Rd_listBox.Name = "Rd_listBox";
        this.Rd_listBox.Size = new System.Drawing.Size(270, 259);
        this.Rd_listBox.TabIndex = 214;
        // 
        // menuStrip_main
        // 
        this.menuStrip_main.SetPanelMode(GradientPanel.PanelMode.Normal);
        this.menuStrip_main.SetHoverEnabled(false);
        this.menuStrip_main.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
        this.menuStrip_main.GetPanelBorder().SetBottomColor(System.Drawing.Color.Gray);
        this.menuStrip_main.GetPanelBorder().SetBottomVisible(false);
        this.menuStrip_main.GetPanelBorder().SetBottomWidth(1);
        this.menuStrip_main.GetPanelBorder().SetLeftColor(System.Drawing.Color.Gray);
        this.menuStrip_main.GetPanelBorder().SetLeftVisible(false);
        this.menuStrip_main.GetPanelBorder().SetLeftWidth(1);
        this.menuStrip_main.GetPanelBorder().SetRightColor(System.Drawing.Color.Gray);
        this.menuStrip_main.GetPanelBorder().SetRightVisible(false);
        this.menuStrip_main.GetPanelBorder().SetRightWidth(1);
        this.menuStrip_main.GetPanelBorder().SetTopColor(System.Drawing.Color.Gray);
        this.menuStrip_main.GetPanelBorder().SetTopVisible(false);
        this.menuStrip_main.GetPanelBorder().SetTopWidth(1);
        this.menuStrip_main.SetSecondaryColor(System.Drawing.Color.Silver);
        this.menuStrip_main.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.menuStrip_main.Controls.Add(this.okButton);
        this.menuStrip_main.Controls.Add(this.spacerPanel);
        this.menuStrip_main.Controls.Add(this.cancelButton);
        this.menuStrip_main.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.menuStrip_main.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.menuStrip_main.GetGradientBackground().SetColor1(System.Drawing.Color.Blue);
        this.menuStrip_main.GetGradientBackground().SetColor2(System.Drawing.Color.White);
        this.menuStrip_main.GetGradientBackground().SetEnabled(false);
        this.menuStrip_main.GetGradientBackground().SetGradientMode(Ctrls.Properties.GradientBackground.Mode.Horizontal);
        this.menuStrip_main.GetGradientBackground().SetMargin(new System.Drawing.Rectangle(-1, -1, 2, 2));
        this.menuStrip_main.Location = new System.Drawing.Point(0, 324);
        this.menuStrip_main.Name = "menuStrip_main";
        this.menuStrip_main.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
        this.menuStrip_main.SetBottomFillImage(null);
        this.menuStrip_main.SetTopImageAlpha(0);
        this.menuStrip_main.SetBottomLeftImage(null);
        this.menuStrip_main.SetBottomRightImage(null);
        this.menuStrip_main.SetLeftBottomImage(null);
        this.menuStrip_main.SetLeftFillImage(null);
        this.menuStrip_main.SetBottomImageAlpha(0);
        this.menuStrip_main.SetLeftTopImage(null);
        this.menuStrip_main.SetRightBottomImage(null);
        this.menuStrip_main.SetRightFillImage(null);
        this.menuStrip_main.SetRightImageAlpha(0);
        this.menuStrip_main.SetRightTopImage(null);
        this.menuStrip_main.SetTopFillImage(null);
        this.menuStrip_main.SetImageAlpha(0);
        this.menuStrip_main.SetTopLeftImage(null);
        this.menuStrip_main.SetTopRightImage(null);
        this.menuStrip_main.SetFillColor(System.Drawing.Color.White);
        this.menuStrip_main.SetShowOutline(false);
        this.menuStrip_main.SetOutlineColor(System.Drawing.Color.White);
        this.menuStrip_main.SetCornerRadius(1);
        this.menuStrip_main.SetFillMode(GradientPanel.FillMode.None);
        this.menuStrip_main.Size = new System.Drawing.Size(290, 30);
        this.menuStrip_main.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.menuStrip_main.TabIndex = 215;
        this.menuStrip_main.SetPrimaryColor(System.Drawing.Color.White);
        // 
        // okButton
        // 
        this.okButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.okButton.SetToggleMode(GlowButton.ToggleMode.None);
        this.okButton.BackColor = System.Drawing.Color.Transparent;
        this.okButton.SetHighlightColor(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.okButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.okButton.SetHoverBorderWidth(0);
        this.okButton.SetTextPadding(5);
        this.okButton.SetBorderColor(System.Drawing.Color.White);
        this.okButton.SetHoverBorderColor(System.Drawing.Color.Silver);
        this.okButton.SetBorderWidth(1);
        this.okButton.SetGradientBottomColor(System.Drawing.Color.Silver);
        this.okButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        this.okButton.SetAnimatePress(true);
        this.okButton.SetIsChecked(true);
        this.okButton.SetTooltipText(string.Empty);
        this.okButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.okButton.SetCornerRadius(8);
        this.okButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.okButton.SetGlowMode(ButtonState.Pressed);
        this.okButton.SetHoverImage(null);
        this.okButton.Dock = System.Windows.Forms.DockStyle.Right;
        this.okButton.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.okButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
        this.okButton.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject("okButton.Image"))));
        this.okButton.SetImageOffsetX(2);
        this.okButton.SetPulsing(false);
        this.okButton.SetPulseInterval(700);
        this.okButton.Location = new System.Drawing.Point(98, 5);
        this.okButton.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
        this.okButton.Name = "okButton";
        this.okButton.SetShadowMode(ImageLayout3.Horizontal);
        this.okButton.SetFocusState(ImageLayout2.GradientAndGlow);
        this.okButton.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
        this.okButton.Size = new System.Drawing.Size(86, 20);
        this.okButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.okButton.SetIconAlignment(ButtonBorderStyle.None);
        this.okButton.SetSecondaryText(string.Empty);
        this.okButton.SetTextColor(System.Drawing.Color.Black);
        this.okButton.SetTextFont(new System.Drawing.Font("Lucida Sans Unicode", 10F));
        this.okButton.SetShadowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.okButton.SetGlowRadius(0);
        this.okButton.TabIndex = 35;
        this.okButton.TabStop = false;
        this.okButton.Tag = "includecm";
        this.okButton.Text = "Ok";
        this.okButton.SetGlowSpacing(0);
        this.okButton.SetBlinking(false);
        this.okButton.SetBlinkInterval(700);
        this.okButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.okButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.okButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.okButton.SetTextShadowOffset(0);
        this.okButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
        this.okButton.SetGradientMidColor(System.Drawing.Color.LightGray);
        this.okButton.SetAnimateHover(true);
        this.okButton.SetAlternateTooltipText(string.Empty);
        this.okButton.SetPressedImage(null);
        this.okButton.Click += new System.EventHandler(this.okButton_Click);
        // 
        // spacerPanel
        // 
        this.spacerPanel.BackColor = System.Drawing.Color.Transparent;
        this.spacerPanel.Dock = System.Windows.Forms.DockStyle.Right;
        this.spacerPanel.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.spacerPanel.Location = new System.Drawing.Point(184, 5);
        this.spacerPanel.Name = StringTable.GetText(-399809895);
        this.spacerPanel.Size = new System.Drawing.Size(10, 20);
        this.spacerPanel.TabIndex = 36;
        // 
        // cancelButton
        // 
        this.cancelButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.cancelButton.SetToggleMode(GlowButton.ToggleMode.None);
        this.cancelButton.BackColor = System.Drawing.Color.Transparent;
        this.cancelButton.SetHighlightColor(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.cancelButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.cancelButton.SetHoverBorderWidth(0);
        this.cancelButton.SetTextPadding(5);
        this.cancelButton.SetBorderColor(System.Drawing.Color.White);
        this.cancelButton.SetHoverBorderColor(System.Drawing.Color.Silver);
        this.cancelButton.SetBorderWidth(1);
        this.cancelButton.SetGradientBottomColor(System.Drawing.Color.Silver);
        this.cancelButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        this.cancelButton.SetAnimatePress(true);
        this.cancelButton.SetIsChecked(true);
        this.cancelButton.SetTooltipText(string.Empty);
        this.cancelButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.cancelButton.SetCornerRadius(8);
        this.cancelButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.cancelButton.SetGlowMode(ButtonState.Pressed);
        this.cancelButton.SetHoverImage(null);
        this.cancelButton.Dock = System.Windows.Forms.DockStyle.Right;
        this.cancelButton.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cancelButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
        this.cancelButton.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject("cancelButton.Image"))));
        this.cancelButton.SetImageOffsetX(2);
        this.cancelButton.SetPulsing(false);
        this.cancelButton.SetPulseInterval(700);
        this.cancelButton.Location = new System.Drawing.Point(194, 5);
        this.cancelButton.Margin = new System.Windows.Forms.Padding(0);
        this.cancelButton.Name = "cancelButton";
        this.cancelButton.SetShadowMode(ImageLayout3.Horizontal);
        this.cancelButton.SetFocusState(ImageLayout2.GradientAndGlow);
        this.cancelButton.Size = new System.Drawing.Size(86, 20);
        this.cancelButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.cancelButton.SetIconAlignment(ButtonBorderStyle.None);
        this.cancelButton.SetSecondaryText(string.Empty);
        this.cancelButton.SetTextColor(System.Drawing.Color.Black);
        this.cancelButton.SetTextFont(new System.Drawing.Font("Lucida Sans Unicode", 10F));
        this.cancelButton.SetShadowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.cancelButton.SetGlowRadius(0);
        this.cancelButton.TabIndex = 34;
        this.cancelButton.TabStop = false;
        this.cancelButton.Tag = "includecm";
        this.cancelButton.Text = "Fechar";
        this.cancelButton.SetGlowSpacing(0);
        this.cancelButton.SetBlinking(false);
        this.cancelButton.SetBlinkInterval(700);
        this.cancelButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.cancelButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.cancelButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.cancelButton.SetTextShadowOffset(0);
        this.cancelButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
        this.cancelButton.SetGradientMidColor(System.Drawing.Color.LightGray);
        this.cancelButton.SetAnimateHover(true);
        this.cancelButton.SetAlternateTooltipText(string.Empty);
        this.cancelButton.SetPressedImage(null);
        this.cancelButton.Click += new System.EventHandler(this.cancelLabel_Click);
        // 
        // TextEntryForm
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.WhiteSmoke;
        this.ClientSize = new System.Drawing.Size(290, 354);
        this.Controls.Add(this.menuStrip_main);
        this.Controls.Add(this.Rd_listBox);
        this.Controls.Add(this.pcs_phyColumnSize_numericUpDown);
        this.Controls.Add(this.pcs_repeatCurrentRecord_checkBox);
        this.Controls.Add(this.label2);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "TextEntryForm";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "N√∫mero de colunas do campo";
        this.Activated += new System.EventHandler(this.Rd_Form_Activated);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Rd_Form_FormClosing);
        this.Load += new System.EventHandler(this.Rd_Form_Load);
        ((System.ComponentModel.ISupportInitialize)(this.pcs_phyColumnSize_numericUpDown)).EndInit();
        this.menuStrip_main.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();

	}

	#endregion Methods
}
