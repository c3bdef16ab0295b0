using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
public sealed class InputDialog : Form
{
	private IContainer components;
	private Panel pnlText;
	public TextBox InputBox;
	private FlashPanel elemntColumn;
	private GlowButton ctrlButtons;
	private GlowButton ctrlValidCancel1;
	public InputDialog()
	{
		InitializeComponent();
	}
	private void ctrlValidCancel1_CancelButtonClick(object sender, EventArgs e)
	{
		DialogResult = DialogResult.Cancel;
	}
	private void ctrlValidCancel1_ValidButtonClick(object sender, EventArgs e)
	{
		DialogResult = DialogResult.OK;
	}
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	private void InitializeComponent()
	{
		ComponentResourceManager resources = new ComponentResourceManager(typeof(InputDialog));
		pnlText = new Panel();
		InputBox = new TextBox();
		elemntColumn = new FlashPanel();
		ctrlButtons = new GlowButton();
		ctrlValidCancel1 = new GlowButton();
		pnlText.SuspendLayout();
		SuspendLayout();
		pnlText.Controls.Add(elemntColumn);
		pnlText.Controls.Add(ctrlButtons);
		pnlText.Controls.Add(ctrlValidCancel1);
		pnlText.Dock = DockStyle.Bottom;
		pnlText.Location = new Point(0, 37);
		pnlText.Name = "pnlText";
		pnlText.Size = new Size(304, 20);
		pnlText.TabIndex = 17;
		InputBox.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		InputBox.Location = new Point(10, 10);
		InputBox.Name = "txtBxParamValue";
		InputBox.Size = new Size(284, 20);
		InputBox.TabIndex = 18;
		elemntColumn.SetButtonStyle(ButtonStyle.MiddleCenter);
		elemntColumn.BackColor = Color.Transparent;
		elemntColumn.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		elemntColumn.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		elemntColumn.SetHoverBorderWidth(0);
		elemntColumn.SetTextPadding(5);
		elemntColumn.SetBorderColor(Color.White);
		elemntColumn.SetHoverBorderColor(Color.Silver);
		elemntColumn.SetBorderWidth(1);
		elemntColumn.SetBackBottomColor(Color.Silver);
		elemntColumn.SetHoverTopColor(Color.Gainsboro);
		elemntColumn.SetCompositingQuality(CompositingQuality.HighQuality);
		elemntColumn.SetContentPadding(0);
		elemntColumn.Dock = DockStyle.Fill;
		elemntColumn.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		elemntColumn.SetNormalImage(null);
		elemntColumn.SetImageOffsetX(0);
		elemntColumn.Location = new Point(0, 0);
		elemntColumn.Margin = new Padding(0);
		elemntColumn.Name = "elemntColumn";
		elemntColumn.SetShadowMode(ImageLayout3.Horizontal);
		elemntColumn.Size = new Size(132, 20);
		elemntColumn.SetSmoothingMode(SmoothingMode.AntiAlias);
		elemntColumn.SetIconAlignment(ButtonBorderStyle.None);
		elemntColumn.SetSecondaryText(string.Empty);
		elemntColumn.SetTextColor(Color.Black);
		elemntColumn.SetTextFont(new Font("Microsoft Sans Serif", 10f));
		elemntColumn.TabIndex = 33;
		elemntColumn.Tag = "01013";
		elemntColumn.SetShadowOffset(0);
		elemntColumn.SetTextImageLayout(TextImageRelation.ImageBeforeText);
		elemntColumn.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		elemntColumn.SetBackTopColor(Color.WhiteSmoke);
		elemntColumn.SetBackMidColor(Color.LightGray);
		ctrlButtons.SetButtonStyle(ButtonStyle.MiddleCenter);
		ctrlButtons.BackColor = Color.Transparent;
		ctrlButtons.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		ctrlButtons.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		ctrlButtons.SetHoverBorderWidth(0);
		ctrlButtons.SetTextPadding(5);
		ctrlButtons.SetBorderColor(Color.White);
		ctrlButtons.SetHoverBorderColor(Color.Silver);
		ctrlButtons.SetBorderWidth(1);
		ctrlButtons.SetGradientBottomColor(Color.Silver);
		ctrlButtons.SetHoverTopColor(Color.Gainsboro);
		ctrlButtons.SetCompositingQuality(CompositingQuality.HighQuality);
		ctrlButtons.SetCornerRadius(0);
		ctrlButtons.Cursor = Cursors.Hand;
		ctrlButtons.SetGlowMode(ButtonState.Pressed);
		ctrlButtons.Dock = DockStyle.Right;
		ctrlButtons.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		ctrlButtons.SetTextHighlightColor(Color.AliceBlue);
		ctrlButtons.SetNormalImage((Bitmap)resources.GetObject("ctrlButtons.Image"));
		ctrlButtons.SetImageOffsetX(2);
		ctrlButtons.Location = new Point(132, 0);
		ctrlButtons.Margin = new Padding(0);
		ctrlButtons.Name = "ctrlButtons";
		ctrlButtons.SetShadowMode(ImageLayout3.Horizontal);
		ctrlButtons.SetFocusState(ImageLayout2.GradientAndGlow);
		ctrlButtons.Size = new Size(86, 20);
		ctrlButtons.SetSmoothingMode(SmoothingMode.AntiAlias);
		ctrlButtons.SetIconAlignment(ButtonBorderStyle.None);
		ctrlButtons.SetSecondaryText(string.Empty);
		ctrlButtons.SetTextColor(Color.Black);
		ctrlButtons.SetTextFont(new Font("Microsoft Sans Serif", 10f));
		ctrlButtons.TabIndex = 35;
		ctrlButtons.Tag = "01013";
		ctrlButtons.Text = "Valid";
		ctrlButtons.SetGlowSpacing(0);
		ctrlButtons.SetTextImageLayout(TextImageRelation.ImageBeforeText);
		ctrlButtons.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		ctrlButtons.SetGradientTopColor(Color.WhiteSmoke);
		ctrlButtons.SetGradientMidColor(Color.LightGray);
		ctrlButtons.Click += ctrlValidCancel1_ValidButtonClick;
		ctrlValidCancel1.SetButtonStyle(ButtonStyle.MiddleCenter);
		ctrlValidCancel1.BackColor = Color.Transparent;
		ctrlValidCancel1.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		ctrlValidCancel1.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		ctrlValidCancel1.SetHoverBorderWidth(0);
		ctrlValidCancel1.SetTextPadding(5);
		ctrlValidCancel1.SetBorderColor(Color.White);
		ctrlValidCancel1.SetHoverBorderColor(Color.Silver);
		ctrlValidCancel1.SetBorderWidth(1);
		ctrlValidCancel1.SetGradientBottomColor(Color.Silver);
		ctrlValidCancel1.SetHoverTopColor(Color.Gainsboro);
		ctrlValidCancel1.SetCompositingQuality(CompositingQuality.HighQuality);
		ctrlValidCancel1.SetCornerRadius(0);
		ctrlValidCancel1.Cursor = Cursors.Hand;
		ctrlValidCancel1.SetGlowMode(ButtonState.Pressed);
		ctrlValidCancel1.Dock = DockStyle.Right;
		ctrlValidCancel1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		ctrlValidCancel1.SetTextHighlightColor(Color.AliceBlue);
		ctrlValidCancel1.SetNormalImage((Bitmap)resources.GetObject("ctrlValidCancel1.Image"));
		ctrlValidCancel1.SetImageOffsetX(2);
		ctrlValidCancel1.Location = new Point(218, 0);
		ctrlValidCancel1.Margin = new Padding(0);
		ctrlValidCancel1.Name = "ctrlValidCancel1";
		ctrlValidCancel1.SetShadowMode(ImageLayout3.Horizontal);
		ctrlValidCancel1.SetFocusState(ImageLayout2.GradientAndGlow);
		ctrlValidCancel1.Size = new Size(86, 20);
		ctrlValidCancel1.SetSmoothingMode(SmoothingMode.AntiAlias);
		ctrlValidCancel1.SetIconAlignment(ButtonBorderStyle.None);
		ctrlValidCancel1.SetSecondaryText(string.Empty);
		ctrlValidCancel1.SetTextColor(Color.Black);
		ctrlValidCancel1.SetTextFont(new Font("Microsoft Sans Serif", 10f));
		ctrlValidCancel1.TabIndex = 34;
		ctrlValidCancel1.Tag = "01013";
		ctrlValidCancel1.Text = "Cancel";
		ctrlValidCancel1.SetGlowSpacing(0);
		ctrlValidCancel1.SetTextImageLayout(TextImageRelation.ImageBeforeText);
		ctrlValidCancel1.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		ctrlValidCancel1.SetGradientTopColor(Color.WhiteSmoke);
		ctrlValidCancel1.SetGradientMidColor(Color.LightGray);
		ctrlValidCancel1.Click += ctrlValidCancel1_CancelButtonClick;
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.None;
		ClientSize = new Size(304, 57);
		base.Controls.Add(InputBox);
		base.Controls.Add(pnlText);
		FormBorderStyle = FormBorderStyle.FixedDialog;
		MaximizeBox = false;
		MinimizeBox = false;
		base.Name = "dlgSelectParamFiltre";
		StartPosition = FormStartPosition.CenterParent;
		Text = "Value";
		pnlText.ResumeLayout(false);
		ResumeLayout(false);
		PerformLayout();
	}
}
