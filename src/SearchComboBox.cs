/*
 * Wraps a data-bound combo box in a search field with a text box, a drop-down button, a small edit
 * button and a read-only label mode. Text set from outside goes to the combo, the label and the
 * text box. A change in the combo is copied into the text box and raised as TextChanged. Switching
 * to label mode hides the combo and edit panel and shows the label with its underline. Load and
 * every resize re-run SetControlWidth so the text box and edit button follow the underline panel's
 * width.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using MiscCtrl;
public sealed class SearchComboBox : UserControl
{
	public delegate void ModeChangedHandler(object sender, EventArgs e);
	public delegate void TextChangedHandler(object sender, EventArgs e);
	private bool bLabelMode;
	private IContainer components;
	private ToolTip toolTip;
	private GradientLabel lblText;
	private DataComboBox ddlcCBB;
	private TextBox tbxText;
	private ImageButton btnList;
	private Panel pnlEdit;
	private Panel pnlComboBox;
	private ImageButton2 besBase;
	private Panel pnlLabelLine;
	private Font textFont = new Font(StringTable.GetText(-399803699), 8.25f);
	private string displayedText = string.Empty;
	private Color underlineColor = Color.Black;
	private string dataFieldName = string.Empty;
	private event TextChangedHandler TextChangedEvent;
	private event ModeChangedHandler ModeChangedEvent;
	public SearchComboBox()
	{
		InitializeComponent();
		SetStyle(ControlStyles.DoubleBuffer, true);
		SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
		SetStyle(ControlStyles.AllPaintingInWmPaint, true);
		SetStyle(ControlStyles.UserPaint, true);
		SetStyle(ControlStyles.ResizeRedraw, true);
	}
	public bool IsLabelMode()
	{
		return bLabelMode;
	}
	/// <summary>
	/// Visibility is reapplied on every call, but ModeChanged fires only when the flag actually
	/// flips.
	/// </summary>
	public void IsLabelMode(bool value)
	{
		bool changed = false;
		if (bLabelMode != value)
		{
			changed = true;
		}
		bLabelMode = value;
		if (value)
		{
			ddlcCBB.Visible = false;
			pnlEdit.Visible = false;
			lblText.Visible = true;
			pnlLabelLine.Visible = true;
		}
		else
		{
			ddlcCBB.Visible = true;
			pnlEdit.Visible = true;
			lblText.Visible = false;
			pnlLabelLine.Visible = false;
		}
		if (changed)
		{
			OnModeChanged(new EventArgs());
		}
	}
	public Font GetFont()
	{
		return textFont;
	}
	/// <summary>
	/// The text box keeps its own font; only the combo and label follow this value.
	/// </summary>
	public void SetFont(Font value)
	{
		textFont = value;
		ddlcCBB.Font = value;
		lblText.Font = value;
	}
	/// <summary>
	/// Reads the text box rather than the stored field, so text typed there is what Text returns.
	/// </summary>
	public string GetDisplayedText()
	{
		return tbxText.Text;
	}
	public void SetDisplayedText(string value)
	{
		displayedText = value;
		ddlcCBB.Text = value;
		lblText.Text = value;
		tbxText.Text = value;
	}
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Editor(typeof(MultilineStringEditor), typeof(UITypeEditor))]
	[Browsable(true)]
	public override string Text
	{
		get
		{
			return GetDisplayedText();
		}
		set
		{
			SetDisplayedText(value);
		}
	}
	public Color GetUnderlineColor()
	{
		return underlineColor;
	}
	public void SetUnderlineColor(Color value)
	{
		underlineColor = value;
		pnlComboBox.BackColor = value;
	}
	public string GetDataFieldName()
	{
		return dataFieldName;
	}
	public void SetDataFieldName(string value)
	{
		dataFieldName = value;
		ddlcCBB.DataFieldName = GetDataFieldName();
	}
	public void AddTextChangedHandler(TextChangedHandler value)
	{
		TextChangedEvent += value;
	}
	public void RemoveTextChangedHandler(TextChangedHandler value)
	{
		TextChangedEvent -= value;
	}
	/// <summary>
	/// Hides Control.OnTextChanged, so only subscribers added through AddTextChangedHandler are
	/// called here.
	/// </summary>
	protected new void OnTextChanged(EventArgs e)
	{
		if (TextChangedEvent != null)
		{
			TextChangedEvent(this, e);
		}
	}
	public void AddModeChangedHandler(ModeChangedHandler value)
	{
		ModeChangedEvent += value;
	}
	public void RemoveModeChangedHandler(ModeChangedHandler value)
	{
		ModeChangedEvent -= value;
	}
	protected void OnModeChanged(EventArgs e)
	{
		if (ModeChangedEvent != null)
		{
			ModeChangedEvent(this, e);
		}
	}
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	private void SearchComboBox_Load(object sender, EventArgs e)
	{
		SetControlWidth();
	}
	protected override void OnResize(EventArgs e)
	{
		base.OnResize(e);
		SetControlWidth();
	}
	/// <summary>
	/// With the 280-pixel underline panel and the 12-pixel edit button, the text box gets width 268
	/// and the button is placed at left 268, right after it.
	/// </summary>
	private void SetControlWidth()
	{
		ddlcCBB.Width = pnlComboBox.Width;
		tbxText.Width = pnlComboBox.Width - besBase.Width;
		besBase.Left = pnlComboBox.Width - besBase.Width;
	}
	private void ddlCBB_ValueChange(object sender, EventArgs e)
	{
		displayedText = ddlcCBB.Text;
		tbxText.Text = ddlcCBB.Text;
		OnTextChanged(e);
	}
	private void btnList_Click(object sender, EventArgs e)
	{
		ddlcCBB.Cb_List.DroppedDown = true;
	}
	private void bsBase_Click(object sender, EventArgs e)
	{
		// Runs only at run time, outside label mode, and when the connection check passes. The
		// pending id is passed only if the combo uses file ids, otherwise -1, and the list is
		// reloaded only when the edit call returns true.
		if (!base.DesignMode && DatabaseHelper.ConnectionHolder.SeculrNomen() && !IsLabelMode() && SqliteStore.EditLines(GetDataFieldName(), ddlcCBB.UseFileId ? AppConfig.PendingId : (-1)))
		{
			ddlcCBB.RefreshDropDownList();
		}
	}
	/// <summary>
	/// The control starts in edit mode: the label and its underline are created hidden.
	/// </summary>
	private void InitializeComponent()
	{
		components = new Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(SearchComboBox));
		toolTip = new ToolTip(components);
		besBase = new ImageButton2();
		tbxText = new TextBox();
		pnlEdit = new Panel();
		pnlComboBox = new Panel();
		btnList = new ImageButton();
		ddlcCBB = new DataComboBox();
		lblText = new GradientLabel();
		pnlLabelLine = new Panel();
		pnlEdit.SuspendLayout();
		SuspendLayout();
		besBase.BackColor = Color.White;
		besBase.SetBackgroundImage(null);
		besBase.SetChecked(false);
		besBase.SetCheckedImage(null);
		besBase.Cursor = Cursors.Hand;
		besBase.SetDisabledBrightness(-100);
		besBase.SetDrawFocusRectangle(true);
		besBase.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		besBase.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399857943)));
		besBase.SetNormalBrightness(-100);
		besBase.SetHoverFade(false);
		besBase.SetHoverFadeDuration(700);
		besBase.SetNormalGrayscale(false);
		besBase.SetNormalGrayscaleBrightness(-80);
		besBase.SetNormalImageOffset(new Point(0, 0));
		besBase.SetNormalShadowBrightness(0);
		besBase.SetNormalShadowDepth(0);
		besBase.SetNormalImageSize(new Size(-1, -1));
		besBase.Location = new Point(262, 5);
		besBase.Name = StringTable.GetText(-399857935);
		besBase.SetHoverImage(null);
		besBase.SetHoverBrightness(0);
		besBase.SetHoverGrayscale(false);
		besBase.SetHoverGrayscaleBrightness(-80);
		besBase.SetHoverImageOffset(new Point(0, 0));
		besBase.SetHoverShadowBrightness(0);
		besBase.SetHoverShadowDepth(0);
		besBase.SetHoverImageSize(new Size(-1, -1));
		besBase.SetPressedImage(null);
		besBase.SetPressedBrightness(0);
		besBase.SetPressedGrayscale(false);
		besBase.SetPressedGrayscaleBrightness(-80);
		besBase.SetPressedImageOffset(new Point(0, 0));
		besBase.SetPressedShadowBrightness(0);
		besBase.SetPressedShadowDepth(0);
		besBase.SetPressedImageSize(new Size(-1, -1));
		besBase.SetOverlayImage(null);
		besBase.SetOverlayBlink(false);
		besBase.SetOverlayBlinkInterval(700);
		besBase.SetOverlayBounds(new Rectangle(26, 3, 48, 48));
		besBase.SetShowText(true);
		besBase.Size = new Size(12, 12);
		besBase.SetStretchImage(true);
		besBase.TabIndex = 254;
		besBase.TabStop = false;
		besBase.SetTextAlign(ContentAlignment.MiddleLeft);
		besBase.SetTextBlink(false);
		besBase.SetTextBlinkInterval(700);
		besBase.SetTextColor(Color.Black);
		besBase.SetTextFont(new Font(StringTable.GetText(-399803699), 8f, FontStyle.Bold));
		besBase.SetTextBounds(new Rectangle(0, 0, 10, 10));
		besBase.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		besBase.SetTextShadowColor(Color.FromArgb(40, 0, 0, 0));
		besBase.SetTextShadowOffset(1);
		besBase.SetTextShadowEnabled(true);
		besBase.SetBadgeColor(Color.Red);
		besBase.SetBadgeShadowColor(Color.FromArgb(40, 0, 0, 0));
		besBase.SetBadgeShadowOffset(1);
		besBase.SetTextTrimming(StringTrimming.EllipsisCharacter);
		toolTip.SetToolTip(besBase, StringTable.GetText(-399857981));
		besBase.Click += bsBase_Click;
		tbxText.BorderStyle = BorderStyle.None;
		tbxText.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		tbxText.Location = new Point(0, 4);
		tbxText.Name = StringTable.GetText(-399874465);
		tbxText.Size = new Size(215, 13);
		tbxText.TabIndex = 230;
		tbxText.DoubleClick += bsBase_Click;
		pnlEdit.AccessibleRole = AccessibleRole.None;
		pnlEdit.BackColor = Color.White;
		pnlEdit.Controls.Add(besBase);
		pnlEdit.Controls.Add(pnlComboBox);
		pnlEdit.Controls.Add(btnList);
		pnlEdit.Controls.Add(tbxText);
		pnlEdit.Dock = DockStyle.Top;
		pnlEdit.Location = new Point(0, 0);
		pnlEdit.Name = StringTable.GetText(-399860477);
		pnlEdit.Size = new Size(300, 20);
		pnlEdit.TabIndex = 207;
		pnlComboBox.BackColor = Color.Black;
		pnlComboBox.Dock = DockStyle.Bottom;
		pnlComboBox.Location = new Point(0, 19);
		pnlComboBox.Name = StringTable.GetText(-399863058);
		pnlComboBox.Size = new Size(280, 1);
		pnlComboBox.TabIndex = 253;
		btnList.SetContentAlignment(ContentAlignment.MiddleCenter);
		btnList.BackColor = Color.Transparent;
		btnList.SetAnimationPaused(true);
		btnList.SetFocusAnimated(false);
		btnList.SetAnimationIntervalValue(700);
		btnList.SetHoverAnimated(false);
		btnList.GetNormalBorder().SetBottomColor(Color.FromArgb(23, 23, 23));
		btnList.GetNormalBorder().SetBottomVisible(false);
		btnList.GetNormalBorder().SetBottomWidth(1);
		btnList.GetNormalBorder().SetLeftColor(Color.FromArgb(23, 23, 23));
		btnList.GetNormalBorder().SetLeftVisible(false);
		btnList.GetNormalBorder().SetLeftWidth(1);
		btnList.GetNormalBorder().SetRightColor(Color.FromArgb(23, 23, 23));
		btnList.GetNormalBorder().SetRightVisible(false);
		btnList.GetNormalBorder().SetRightWidth(1);
		btnList.GetNormalBorder().SetTopColor(Color.FromArgb(23, 23, 23));
		btnList.GetNormalBorder().SetTopVisible(false);
		btnList.GetNormalBorder().SetTopWidth(1);
		btnList.SetPressedBackColor(Color.Transparent);
		btnList.GetPressedBorder().SetBottomColor(Color.FromArgb(23, 23, 23));
		btnList.GetPressedBorder().SetBottomVisible(false);
		btnList.GetPressedBorder().SetBottomWidth(1);
		btnList.GetPressedBorder().SetLeftColor(Color.FromArgb(23, 23, 23));
		btnList.GetPressedBorder().SetLeftVisible(false);
		btnList.GetPressedBorder().SetLeftWidth(1);
		btnList.GetPressedBorder().SetRightColor(Color.FromArgb(23, 23, 23));
		btnList.GetPressedBorder().SetRightVisible(false);
		btnList.GetPressedBorder().SetRightWidth(1);
		btnList.GetPressedBorder().SetTopColor(Color.FromArgb(23, 23, 23));
		btnList.GetPressedBorder().SetTopVisible(false);
		btnList.GetPressedBorder().SetTopWidth(1);
		btnList.SetPressedImage(null);
		btnList.SetPressedImageOffset(new Point(0, 3));
		btnList.SetPressedTextColor(Color.Black);
		btnList.SetCompositingQuality(CompositingQuality.HighQuality);
		btnList.Cursor = Cursors.Hand;
		btnList.SetDisabledBackColor(Color.Silver);
		btnList.SetDisabledBrightness(-100);
		btnList.Dock = DockStyle.Right;
		btnList.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		btnList.ForeColor = Color.White;
		btnList.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399863041)));
		btnList.SetTextImageGap(0);
		btnList.SetNormalImageOffset(new Point(0, 3));
		btnList.SetInterpolationMode(InterpolationMode.HighQualityBicubic);
		btnList.Location = new Point(280, 0);
		btnList.Name = StringTable.GetText(-399863104);
		btnList.SetNormalBackColor(Color.Transparent);
		btnList.GetHoverBorder().SetBottomColor(Color.FromArgb(0, 120, 215));
		btnList.GetHoverBorder().SetBottomVisible(false);
		btnList.GetHoverBorder().SetBottomWidth(1);
		btnList.GetHoverBorder().SetLeftColor(Color.FromArgb(0, 120, 215));
		btnList.GetHoverBorder().SetLeftVisible(false);
		btnList.GetHoverBorder().SetLeftWidth(1);
		btnList.GetHoverBorder().SetRightColor(Color.FromArgb(0, 120, 215));
		btnList.GetHoverBorder().SetRightVisible(false);
		btnList.GetHoverBorder().SetRightWidth(1);
		btnList.GetHoverBorder().SetTopColor(Color.FromArgb(0, 120, 215));
		btnList.GetHoverBorder().SetTopVisible(false);
		btnList.GetHoverBorder().SetTopWidth(1);
		btnList.SetHoverImage(null);
		btnList.SetHoverContentOffset(new Point(0, 2));
		btnList.SetHoverTextColor(Color.Black);
		btnList.Size = new Size(20, 20);
		btnList.SetSmoothingMode(SmoothingMode.AntiAlias);
		btnList.TabIndex = 252;
		btnList.TabStop = false;
		btnList.SetImageRelation(TextImageRelation.ImageBeforeText);
		btnList.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		btnList.SetImageShadowColor(Color.FromArgb(50, 0, 0, 0));
		btnList.SetTextShadowOffset(0);
		btnList.Click += btnList_Click;
		ddlcCBB.ActiveToolTip = true;
		ddlcCBB.Appearance = DataComboBox.Appearances.OwnerDraw;
		ddlcCBB.CanEdit = true;
		ddlcCBB.ComboBoxDrawMode = DrawMode.OwnerDrawFixed;
		ddlcCBB.ComboBoxDropDownStyle = ComboBoxStyle.DropDown;
		ddlcCBB.ComboBoxFlatStyle = FlatStyle.Flat;
		ddlcCBB.ComboBoxFont = new Font(StringTable.GetText(-399803699), 8.25f);
		ddlcCBB.ComboBoxItemHeight = 14;
		ddlcCBB.DataBaseBuildListField = string.Empty;
		ddlcCBB.DataFieldName = string.Empty;
		ddlcCBB.Font = new Font(StringTable.GetText(-399803699), 8.25f);
		ddlcCBB.ForeColor = Color.Black;
		ddlcCBB.HideLabel = true;
		ddlcCBB.IsFlat = false;
		ddlcCBB.Location = new Point(0, 0);
		ddlcCBB.Name = StringTable.GetText(-399863121);
		ddlcCBB.NoSelectionText = StringTable.GetText(-399879233);
		ddlcCBB.NoSelectionTextColor = Color.FromArgb(80, 0, 0, 0);
		ddlcCBB.ReadOnly = false;
		ddlcCBB.Size = new Size(278, 18);
		ddlcCBB.Sorted = true;
		ddlcCBB.TabIndex = 231;
		ddlcCBB.Title = StringTable.GetText(-399872578);
		ddlcCBB.UseFileId = false;
		ddlcCBB.Change += new DataComboBox.ChangeEventHandler(ddlCBB_ValueChange);
		lblText.AutoSize = true;
		lblText.SetAutoSizeText(false);
		lblText.SetFadeDuration(200);
		lblText.SetFadeStep(10);
		lblText.BackColor = Color.Transparent;
		lblText.SetBorderColor(Color.Transparent);
		lblText.GetBorder().SetBottomColor(Color.Gray);
		lblText.GetBorder().SetBottomVisible(false);
		lblText.GetBorder().SetBottomWidth(1);
		lblText.GetBorder().SetLeftColor(Color.Gray);
		lblText.GetBorder().SetLeftVisible(false);
		lblText.GetBorder().SetLeftWidth(1);
		lblText.GetBorder().SetRightColor(Color.Gray);
		lblText.GetBorder().SetRightVisible(false);
		lblText.GetBorder().SetRightWidth(1);
		lblText.GetBorder().SetTopColor(Color.Gray);
		lblText.GetBorder().SetTopVisible(false);
		lblText.GetBorder().SetTopWidth(1);
		lblText.SetBorderWidth(1);
		lblText.SetClickable(false);
		lblText.SetToggleable(false);
		lblText.SetLinkText(string.Empty);
		lblText.SetToolTipText(string.Empty);
		lblText.Dock = DockStyle.Fill;
		lblText.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lblText.ForeColor = Color.Black;
		lblText.GetGradientBackground().SetColor1(Color.Blue);
		lblText.GetGradientBackground().SetColor2(Color.White);
		lblText.GetGradientBackground().SetEnabled(false);
		lblText.GetGradientBackground().SetGradientMode(Ctrls.Properties.GradientBackground.Mode.Horizontal);
		lblText.GetGradientBackground().SetMargin(new Rectangle(-1, -1, 2, 2));
		lblText.SetImage(null);
		lblText.SetImageTransition(0);
		lblText.SetImageCanAnimate(false);
		lblText.SetImageTransitionAngle(700);
		lblText.SetToggled(false);
		lblText.SetMouseoverFont(new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0));
		lblText.SetMouseoverForeColor(Color.Gold);
		lblText.Location = new Point(0, 20);
		lblText.Margin = new Padding(0);
		lblText.SetMiddleLine(false);
		lblText.Name = StringTable.GetText(-399863108);
		lblText.SetBorderBottom(true);
		lblText.SetBorderLeft(true);
		lblText.SetBorderRight(true);
		lblText.SetBorderTop(true);
		lblText.Size = new Size(300, 0);
		lblText.TabIndex = 205;
		lblText.Tag = StringTable.GetText(-399804234);
		lblText.SetTextAlign(ContentAlignment.MiddleLeft);
		lblText.SetHideText(false);
		lblText.SetTransitionAngle(700);
		lblText.SetTextImageRelation(TextImageRelation.ImageBeforeText);
		lblText.SetTextPadding(new Padding(0));
		lblText.SetTextRenderingHint(TextRenderingHint.AntiAliasGridFit);
		lblText.SetShadowColor(Color.FromArgb(30, 0, 0, 0));
		lblText.SetShadowDepth(1);
		lblText.SetTrimming(StringTrimming.None);
		lblText.SetToggledText(string.Empty);
		lblText.Visible = false;
		pnlLabelLine.BackColor = Color.Black;
		pnlLabelLine.Dock = DockStyle.Bottom;
		pnlLabelLine.Location = new Point(0, 19);
		pnlLabelLine.Name = StringTable.GetText(-399863161);
		pnlLabelLine.Size = new Size(300, 1);
		pnlLabelLine.TabIndex = 254;
		pnlLabelLine.Visible = false;
		base.AutoScaleMode = AutoScaleMode.None;
		base.Controls.Add(lblText);
		base.Controls.Add(pnlLabelLine);
		base.Controls.Add(pnlEdit);
		base.Controls.Add(ddlcCBB);
		base.Name = StringTable.GetText(-399863185);
		base.Size = new Size(300, 20);
		base.Load += SearchComboBox_Load;
		pnlEdit.ResumeLayout(false);
		pnlEdit.PerformLayout();
		ResumeLayout(false);
		PerformLayout();
	}
}
