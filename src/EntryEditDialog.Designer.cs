#pragma warning disable 1591

public sealed partial class EntryEditDialog
{
	/// <summary>
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components = null;

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region Windows Form Designer generated code

	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryEditDialog));
            this.bottompanel = new System.Windows.Forms.Panel();
            this.requestNumberLbl = new FlashPanel();
            this._extraBtn = new GlowButton();
            this._ok = new GlowButton();
            this._cancel = new GlowButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.enquiryDate = new DatePicker();
            this.dueDate = new System.Windows.Forms.Label();
            this.numberCbx = new DecimalTextBox();
            this.reprintDate = new System.Windows.Forms.TextBox();
            this.readonlyDate = new System.Windows.Forms.TextBox();
            this.rdateLbl = new System.Windows.Forms.Label();
            this.orgprintlbl = new System.Windows.Forms.Label();
            this.uprintdate = new System.Windows.Forms.Label();
            this.enquiryLbl = new System.Windows.Forms.TextBox();
            this.bottompanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // bottompanel
            // 
            this.bottompanel.Controls.Add(this.requestNumberLbl);
            this.bottompanel.Controls.Add(this._extraBtn);
            this.bottompanel.Controls.Add(this._ok);
            this.bottompanel.Controls.Add(this._cancel);
            this.bottompanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottompanel.Location = new System.Drawing.Point(0, 153);
            this.bottompanel.Name = StringTable.GetText(-399809854);
            this.bottompanel.Size = new System.Drawing.Size(271, 20);
            this.bottompanel.TabIndex = 15;
            // 
            // requestNumberLbl
            // 
            this.requestNumberLbl.SetButtonStyle(ButtonStyle.MiddleCenter);
            this.requestNumberLbl.BackColor = System.Drawing.Color.Transparent;
            this.requestNumberLbl.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
            this.requestNumberLbl.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
            this.requestNumberLbl.SetHoverBorderWidth(0);
            this.requestNumberLbl.SetTextPadding(5);
            this.requestNumberLbl.SetBorderColor(System.Drawing.Color.White);
            this.requestNumberLbl.SetHoverBorderColor(System.Drawing.Color.Silver);
            this.requestNumberLbl.SetBorderWidth(1);
            this.requestNumberLbl.SetBackBottomColor(System.Drawing.Color.Silver);
            this.requestNumberLbl.SetHoverTopColor(System.Drawing.Color.Gainsboro);
            this.requestNumberLbl.SetShowShadow(true);
            this.requestNumberLbl.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
            this.requestNumberLbl.SetContentPadding(0);
            this.requestNumberLbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.requestNumberLbl.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Bold);
            this.requestNumberLbl.ForeColor = System.Drawing.Color.Red;
            this.requestNumberLbl.SetNormalImage((System.Drawing.Bitmap)null);
            this.requestNumberLbl.SetImageOffsetX(0);
            this.requestNumberLbl.SetHoverAnimating(false);
            this.requestNumberLbl.SetHoverAnimationInterval(700);
            this.requestNumberLbl.Location = new System.Drawing.Point(86, 0);
            this.requestNumberLbl.Margin = new System.Windows.Forms.Padding(0);
            this.requestNumberLbl.Name = StringTable.GetText(-399809617);
            this.requestNumberLbl.SetShadowMode(ImageLayout3.Horizontal);
            this.requestNumberLbl.Size = new System.Drawing.Size(13, 20);
            this.requestNumberLbl.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
            this.requestNumberLbl.SetIconAlignment(ButtonBorderStyle.None);
            this.requestNumberLbl.SetSecondaryText(string.Empty);
            this.requestNumberLbl.SetTextColor(System.Drawing.Color.Black);
            this.requestNumberLbl.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
            this.requestNumberLbl.TabIndex = 33;
            this.requestNumberLbl.Tag = StringTable.GetText(-399809906);
            this.requestNumberLbl.SetShadowOffset(0);
            this.requestNumberLbl.SetAnimating(false);
            this.requestNumberLbl.SetAnimationInterval(700);
            this.requestNumberLbl.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
            this.requestNumberLbl.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
            this.requestNumberLbl.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
            this.requestNumberLbl.SetShadowBlur(0);
            this.requestNumberLbl.SetBackTopColor(System.Drawing.Color.WhiteSmoke);
            this.requestNumberLbl.SetBackMidColor(System.Drawing.Color.LightGray);
            this.requestNumberLbl.SetShowBorder(true);
            // 
            // _extraBtn
            // 
            this._extraBtn.SetButtonStyle(ButtonStyle.MiddleCenter);
            this._extraBtn.BackColor = System.Drawing.Color.Transparent;
            this._extraBtn.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
            this._extraBtn.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
            this._extraBtn.SetHoverBorderWidth(0);
            this._extraBtn.SetTextPadding(5);
            this._extraBtn.SetBorderColor(System.Drawing.Color.White);
            this._extraBtn.SetHoverBorderColor(System.Drawing.Color.Silver);
            this._extraBtn.SetBorderWidth(1);
            this._extraBtn.SetGradientBottomColor(System.Drawing.Color.Silver);
            this._extraBtn.SetHoverTopColor(System.Drawing.Color.Gainsboro);
            this._extraBtn.SetAnimatePress(true);
            this._extraBtn.SetIsChecked(true);
            this._extraBtn.SetTooltipText(string.Empty);
            this._extraBtn.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
            this._extraBtn.SetCornerRadius(0);
            this._extraBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this._extraBtn.SetGlowMode(ButtonState.Pressed);
            this._extraBtn.SetHoverImage((System.Drawing.Bitmap)null);
            this._extraBtn.Dock = System.Windows.Forms.DockStyle.Left;
            this._extraBtn.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._extraBtn.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
            this._extraBtn.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399822094)));
            this._extraBtn.SetImageOffsetX(4);
            this._extraBtn.SetPulsing(false);
            this._extraBtn.SetPulseInterval(700);
            this._extraBtn.Location = new System.Drawing.Point(0, 0);
            this._extraBtn.Margin = new System.Windows.Forms.Padding(0);
            this._extraBtn.Name = StringTable.GetText(-399822120);
            this._extraBtn.SetShadowMode(ImageLayout3.Horizontal);
            this._extraBtn.SetFocusState(ImageLayout2.GradientAndGlow);
            this._extraBtn.Size = new System.Drawing.Size(86, 20);
            this._extraBtn.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
            this._extraBtn.SetIconAlignment(ButtonBorderStyle.None);
            this._extraBtn.SetSecondaryText(string.Empty);
            this._extraBtn.SetTextColor(System.Drawing.Color.Black);
            this._extraBtn.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
            this._extraBtn.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
            this._extraBtn.SetGlowRadius(0);
            this._extraBtn.TabIndex = 36;
            this._extraBtn.TabStop = false;
            this._extraBtn.Tag = StringTable.GetText(-399809906);
            this._extraBtn.Text = StringTable.GetText(-399822168);
            this._extraBtn.SetGlowSpacing(0);
            this._extraBtn.SetBlinking(false);
            this._extraBtn.SetBlinkInterval(700);
            this._extraBtn.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
            this._extraBtn.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
            this._extraBtn.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
            this._extraBtn.SetTextShadowOffset(0);
            this._extraBtn.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
            this._extraBtn.SetGradientMidColor(System.Drawing.Color.LightGray);
            this._extraBtn.SetAnimateHover(true);
            this._extraBtn.SetAlternateTooltipText(string.Empty);
            this._extraBtn.SetPressedImage((System.Drawing.Bitmap)null);
            this._extraBtn.Visible = false;
            // 
            // _ok
            // 
            this._ok.SetButtonStyle(ButtonStyle.MiddleCenter);
            this._ok.BackColor = System.Drawing.Color.Transparent;
            this._ok.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
            this._ok.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
            this._ok.SetHoverBorderWidth(0);
            this._ok.SetTextPadding(5);
            this._ok.SetBorderColor(System.Drawing.Color.White);
            this._ok.SetHoverBorderColor(System.Drawing.Color.Silver);
            this._ok.SetBorderWidth(1);
            this._ok.SetGradientBottomColor(System.Drawing.Color.Silver);
            this._ok.SetHoverTopColor(System.Drawing.Color.Gainsboro);
            this._ok.SetAnimatePress(true);
            this._ok.SetIsChecked(true);
            this._ok.SetTooltipText(string.Empty);
            this._ok.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
            this._ok.SetCornerRadius(0);
            this._ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this._ok.SetGlowMode(ButtonState.Pressed);
            this._ok.SetHoverImage((System.Drawing.Bitmap)null);
            this._ok.Dock = System.Windows.Forms.DockStyle.Right;
            this._ok.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ok.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
            this._ok.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399809874)));
            this._ok.SetImageOffsetX(2);
            this._ok.SetPulsing(false);
            this._ok.SetPulseInterval(700);
            this._ok.Location = new System.Drawing.Point(99, 0);
            this._ok.Margin = new System.Windows.Forms.Padding(0);
            this._ok.Name = StringTable.GetText(-399809861);
            this._ok.SetShadowMode(ImageLayout3.Horizontal);
            this._ok.SetFocusState(ImageLayout2.GradientAndGlow);
            this._ok.Size = new System.Drawing.Size(86, 20);
            this._ok.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
            this._ok.SetIconAlignment(ButtonBorderStyle.None);
            this._ok.SetSecondaryText(string.Empty);
            this._ok.SetTextColor(System.Drawing.Color.Black);
            this._ok.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
            this._ok.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
            this._ok.SetGlowRadius(0);
            this._ok.TabIndex = 35;
            this._ok.TabStop = false;
            this._ok.Tag = StringTable.GetText(-399809906);
            this._ok.Text = StringTable.GetText(-399804785);
            this._ok.SetGlowSpacing(0);
            this._ok.SetBlinking(false);
            this._ok.SetBlinkInterval(700);
            this._ok.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
            this._ok.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
            this._ok.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
            this._ok.SetTextShadowOffset(0);
            this._ok.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
            this._ok.SetGradientMidColor(System.Drawing.Color.LightGray);
            this._ok.SetAnimateHover(true);
            this._ok.SetAlternateTooltipText(string.Empty);
            this._ok.SetPressedImage((System.Drawing.Bitmap)null);
            this._ok.Click += new System.EventHandler(this.OnClickOK);
            // 
            // _cancel
            // 
            this._cancel.SetButtonStyle(ButtonStyle.MiddleCenter);
            this._cancel.BackColor = System.Drawing.Color.Transparent;
            this._cancel.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
            this._cancel.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
            this._cancel.SetHoverBorderWidth(0);
            this._cancel.SetTextPadding(5);
            this._cancel.SetBorderColor(System.Drawing.Color.White);
            this._cancel.SetHoverBorderColor(System.Drawing.Color.Silver);
            this._cancel.SetBorderWidth(1);
            this._cancel.SetGradientBottomColor(System.Drawing.Color.Silver);
            this._cancel.SetHoverTopColor(System.Drawing.Color.Gainsboro);
            this._cancel.SetAnimatePress(true);
            this._cancel.SetIsChecked(true);
            this._cancel.SetTooltipText(string.Empty);
            this._cancel.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
            this._cancel.SetCornerRadius(0);
            this._cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this._cancel.SetGlowMode(ButtonState.Pressed);
            this._cancel.SetHoverImage((System.Drawing.Bitmap)null);
            this._cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this._cancel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._cancel.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
            this._cancel.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399809944)));
            this._cancel.SetImageOffsetX(2);
            this._cancel.SetPulsing(false);
            this._cancel.SetPulseInterval(700);
            this._cancel.Location = new System.Drawing.Point(185, 0);
            this._cancel.Margin = new System.Windows.Forms.Padding(0);
            this._cancel.Name = StringTable.GetText(-399809935);
            this._cancel.SetShadowMode(ImageLayout3.Horizontal);
            this._cancel.SetFocusState(ImageLayout2.GradientAndGlow);
            this._cancel.Size = new System.Drawing.Size(86, 20);
            this._cancel.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
            this._cancel.SetIconAlignment(ButtonBorderStyle.None);
            this._cancel.SetSecondaryText(string.Empty);
            this._cancel.SetTextColor(System.Drawing.Color.Black);
            this._cancel.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
            this._cancel.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
            this._cancel.SetGlowRadius(0);
            this._cancel.TabIndex = 34;
            this._cancel.TabStop = false;
            this._cancel.Tag = StringTable.GetText(-399809906);
            this._cancel.Text = StringTable.GetText(-399809984);
            this._cancel.SetGlowSpacing(0);
            this._cancel.SetBlinking(false);
            this._cancel.SetBlinkInterval(700);
            this._cancel.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
            this._cancel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
            this._cancel.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
            this._cancel.SetTextShadowOffset(0);
            this._cancel.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
            this._cancel.SetGradientMidColor(System.Drawing.Color.LightGray);
            this._cancel.SetAnimateHover(true);
            this._cancel.SetAlternateTooltipText(string.Empty);
            this._cancel.SetPressedImage((System.Drawing.Bitmap)null);
            this._cancel.Click += new System.EventHandler(this.OnCancel);
            // 
            // toolTip
            // 
            this.toolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip.ToolTipTitle = StringTable.GetText(-399816722);
            // 
            // enquiryDate
            // 
            this.enquiryDate.SetCustomFormat(StringTable.GetText(-399823263));
            this.enquiryDate.SetPickerFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            this.enquiryDate.ForeColor = System.Drawing.Color.Black;
            this.enquiryDate.SetFormat(System.Windows.Forms.DateTimePickerFormat.Custom);
            this.enquiryDate.SetTitleHidden(false);
            this.enquiryDate.Location = new System.Drawing.Point(10, 10);
            this.enquiryDate.Name = StringTable.GetText(-399896481);
            this.enquiryDate.SetShowCheckBox(false);
            this.enquiryDate.SetReadOnly(false);
            this.enquiryDate.Size = new System.Drawing.Size(120, 36);
            this.enquiryDate.TabIndex = 209;
            this.enquiryDate.SetCaption(StringTable.GetText(-399822880));
            this.enquiryDate.SetValue((object)new System.DateTime(2010, 9, 10, 0, 0, 0, 0));
            this.enquiryDate.AddValueChangedHandler(new DatePicker.DateChangedHandler(this.OnEvent));
            // 
            // dueDate
            // 
            this.dueDate.AutoSize = true;
            this.dueDate.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.dueDate.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dueDate.ForeColor = System.Drawing.Color.Black;
            this.dueDate.Location = new System.Drawing.Point(141, 10);
            this.dueDate.Margin = new System.Windows.Forms.Padding(0);
            this.dueDate.Name = StringTable.GetText(-399896538);
            this.dueDate.Size = new System.Drawing.Size(45, 14);
            this.dueDate.TabIndex = 211;
            this.dueDate.Text = StringTable.GetText(-399896471);
            this.dueDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numberCbx
            // 
            this.numberCbx.SetAllowNegative(false);
            this.numberCbx.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numberCbx.ForeColor = System.Drawing.Color.Black;
            this.numberCbx.Location = new System.Drawing.Point(141, 25);
            this.numberCbx.SetMinimum(new decimal(new int[] {
            0,
            0,
            0,
            0}));
            this.numberCbx.SetUseRange(false);
            this.numberCbx.Name = StringTable.GetText(-399889475);
            this.numberCbx.Size = new System.Drawing.Size(120, 20);
            this.numberCbx.SetSuffix(StringTable.GetText(-399770666));
            this.numberCbx.TabIndex = 208;
            this.numberCbx.SetValueText(StringTable.GetText(-399770711));
            this.numberCbx.SetValue(new decimal(new int[] {
            0,
            0,
            0,
            131072}));
            this.numberCbx.TextChanged += new System.EventHandler(this.OnEvent);
            // 
            // reprintDate
            // 
            this.reprintDate.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reprintDate.Location = new System.Drawing.Point(126, 106);
            this.reprintDate.Margin = new System.Windows.Forms.Padding(0);
            this.reprintDate.Name = StringTable.GetText(-399823115);
            this.reprintDate.ReadOnly = true;
            this.reprintDate.Size = new System.Drawing.Size(60, 20);
            this.reprintDate.TabIndex = 176;
            this.reprintDate.Text = StringTable.GetText(-399823161);
            // 
            // readonlyDate
            // 
            this.readonlyDate.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.readonlyDate.Location = new System.Drawing.Point(61, 105);
            this.readonlyDate.Margin = new System.Windows.Forms.Padding(0);
            this.readonlyDate.Name = StringTable.GetText(-399823146);
            this.readonlyDate.ReadOnly = true;
            this.readonlyDate.Size = new System.Drawing.Size(60, 20);
            this.readonlyDate.TabIndex = 175;
            this.readonlyDate.Text = StringTable.GetText(-399823161);
            // 
            // rdateLbl
            // 
            this.rdateLbl.AutoSize = true;
            this.rdateLbl.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rdateLbl.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdateLbl.Location = new System.Drawing.Point(126, 90);
            this.rdateLbl.Margin = new System.Windows.Forms.Padding(0);
            this.rdateLbl.Name = StringTable.GetText(-399819992);
            this.rdateLbl.Size = new System.Drawing.Size(52, 14);
            this.rdateLbl.TabIndex = 174;
            this.rdateLbl.Text = StringTable.GetText(-399823200);
            this.rdateLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // orgprintlbl
            // 
            this.orgprintlbl.AutoSize = true;
            this.orgprintlbl.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.orgprintlbl.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.orgprintlbl.Location = new System.Drawing.Point(61, 90);
            this.orgprintlbl.Margin = new System.Windows.Forms.Padding(0);
            this.orgprintlbl.Name = StringTable.GetText(-399823181);
            this.orgprintlbl.Size = new System.Drawing.Size(41, 14);
            this.orgprintlbl.TabIndex = 173;
            this.orgprintlbl.Text = StringTable.GetText(-399823226);
            this.orgprintlbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uprintdate
            // 
            this.uprintdate.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.uprintdate.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uprintdate.Location = new System.Drawing.Point(10, 50);
            this.uprintdate.Margin = new System.Windows.Forms.Padding(0);
            this.uprintdate.Name = StringTable.GetText(-399819851);
            this.uprintdate.Size = new System.Drawing.Size(121, 13);
            this.uprintdate.TabIndex = 43;
            this.uprintdate.Text = StringTable.GetText(-399823555);
            this.uprintdate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // enquiryLbl
            // 
            this.enquiryLbl.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.enquiryLbl.Location = new System.Drawing.Point(10, 65);
            this.enquiryLbl.Margin = new System.Windows.Forms.Padding(0);
            this.enquiryLbl.Multiline = true;
            this.enquiryLbl.Name = StringTable.GetText(-399823602);
            this.enquiryLbl.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.enquiryLbl.Size = new System.Drawing.Size(251, 75);
            this.enquiryLbl.TabIndex = 18;
            this.enquiryLbl.TextChanged += new System.EventHandler(this.OnEvent);
            // 
            // EntryEditDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(271, 173);
            this.Controls.Add(this.enquiryLbl);
            this.Controls.Add(this.dueDate);
            this.Controls.Add(this.enquiryDate);
            this.Controls.Add(this.reprintDate);
            this.Controls.Add(this.readonlyDate);
            this.Controls.Add(this.numberCbx);
            this.Controls.Add(this.rdateLbl);
            this.Controls.Add(this.bottompanel);
            this.Controls.Add(this.orgprintlbl);
            this.Controls.Add(this.uprintdate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.GetText(-399896527);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = StringTable.GetText(-399874365);
            this.Load += new System.EventHandler(this.OnLoad);
            this.Activated += new System.EventHandler(this.OnActivated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnClosed);
            this.bottompanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

	}

	#endregion

	private System.Windows.Forms.Panel bottompanel;
	private System.Windows.Forms.Label uprintdate;
	private System.Windows.Forms.ToolTip toolTip;
	private FlashPanel requestNumberLbl;
	private GlowButton _ok;
	private GlowButton _cancel;
	private GlowButton _extraBtn;
	private System.Windows.Forms.Label dueDate;
	private DecimalTextBox numberCbx;
	private DatePicker enquiryDate;
	private System.Windows.Forms.TextBox reprintDate;
	private System.Windows.Forms.Label rdateLbl;
	private System.Windows.Forms.TextBox readonlyDate;
	private System.Windows.Forms.Label orgprintlbl;
	private System.Windows.Forms.TextBox enquiryLbl;
}

#pragma warning restore 1591
