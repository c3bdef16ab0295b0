using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public sealed class ValueSelector : UserControl
{
	public delegate void ChangedHandler(object sender, EventArgs e);

	private bool raiseChangedEvent = true;

	private bool readOnly;

	private event ChangedHandler changed;

	private IContainer components;

	private ToolTip toolTip;

	private FlashPanel selectorPanel;

	private GlowButton pickButton;

	private GradientLabel nameLabel;

	private Font labelFont = new Font("Arial", 8f, FontStyle.Regular);

	private Color textColor = Color.SteelBlue;

	private Color accentColor = Color.YellowGreen;

	private int selectedIndex = -1;

	public ValueSelector()
	{
		InitializeComponent();
		SetStyle(ControlStyles.AllPaintingInWmPaint, value: true);
		SetStyle(ControlStyles.DoubleBuffer, value: true);
		SetStyle(ControlStyles.ResizeRedraw, value: true);
		SetStyle(ControlStyles.Selectable, value: true);
		SetStyle(ControlStyles.SupportsTransparentBackColor, value: true);
		SetStyle(ControlStyles.UserPaint, value: true);
		TabStop = true;
	}

	public bool GetRaiseChangedEvent()
	{
		return raiseChangedEvent;
	}

	public void SetRaiseChangedEvent(bool value)
	{
		raiseChangedEvent = value;
	}

	public bool IsReadOnly()
	{
		return readOnly;
	}

	public void SetReadOnly(bool value)
	{
		if (readOnly == value)
		{
			return;
		}
		readOnly = value;
		UpdateButtonVisibility();
		RefreshState();
	}

	public Font GetLabelFont()
	{
		return labelFont;
	}

	public void SetLabelFont(Font value)
	{
		labelFont = value;
	}

	public Color GetTextColor()
	{
		return textColor;
	}

	public void SetTextColor(Color value)
	{
		textColor = value;
	}

	public Color GetAccentColor()
	{
		return accentColor;
	}

	public void SetAccentColor(Color value)
	{
		accentColor = value;
	}

	public int GetSelectedIndex()
	{
		return selectedIndex;
	}

	/// <summary>
	/// A value of -1 outside design mode, with IsConnected() true, is replaced by the stored count from
	/// BadgeHelper. The control then reloads and shows the button.
	/// </summary>
	public void SetSelectedIndex(int value)
	{
		selectedIndex = value;
		// The DesignMode and IsConnected() checks keep the designer and an unready connection from
		// touching the database.
		if (selectedIndex == -1 && !base.DesignMode && DatabaseHelper.ConnectionHolder.IsConnected())
		{
			selectedIndex = BadgeHelper.GetStoredCount();
		}
		LoadEntry(selectedIndex);
		UpdateButtonVisibility();
	}

	private void ValueSelector_Load(object sender, EventArgs e)
	{
		UpdateButtonVisibility();
		RefreshState();
	}

	private void UpdateButtonVisibility()
	{
		if (IsReadOnly())
		{
			pickButton.Visible = false;
		}
		else
		{
			pickButton.Visible = true;
		}
	}

	private void RefreshState()
	{
	}

	private void ApplyColors()
	{
		Color backColor = GetAccentColor();
		Color foreColor = GetTextColor();
		// When nothing is selected (-1), the stored colours are ignored in favour of grey on
		// black.
		if (GetSelectedIndex() == -1)
		{
			backColor = Color.Gainsboro;
			foreColor = Color.Black;
		}
		// Every shade comes from one base colour, shifted by a signed channel offset: top +30,
		// middle 0, bottom -10, hover -50.
		selectorPanel.SetBackTopColor(DrawingHelper.AdjustColorChannels(backColor, 30));
		selectorPanel.SetBackMidColor(DrawingHelper.AdjustColorChannels(backColor, 0));
		selectorPanel.SetBackBottomColor(DrawingHelper.AdjustColorChannels(backColor, -10));
		selectorPanel.SetHoverTopColor(DrawingHelper.AdjustColorChannels(backColor, -50));
		// This forces the button visible whenever colours are applied, even after
		// SetReadOnly(true) hid it. Callers re-run UpdateButtonVisibility afterwards.
		if (!pickButton.Visible)
		{
			pickButton.Visible = true;
		}
		pickButton.SetBorderColor(DrawingHelper.AdjustColorChannels(backColor, 30));
		pickButton.SetHoverBorderColor(DrawingHelper.AdjustColorChannels(backColor, -30));
		pickButton.SetGradientTopColor(DrawingHelper.AdjustColorChannels(backColor, 10));
		pickButton.SetGradientMidColor(DrawingHelper.AdjustColorChannels(backColor, -20));
		pickButton.SetGradientBottomColor(DrawingHelper.AdjustColorChannels(backColor, -30));
		pickButton.SetHoverTopColor(DrawingHelper.AdjustColorChannels(backColor, -70));
		nameLabel.Font = GetLabelFont();
		nameLabel.ForeColor = foreColor;
	}

	private void LoadEntry(int index)
	{
		if (!base.DesignMode && DatabaseHelper.ConnectionHolder.IsConnected())
		{
			// The name, back colour and text colour are read by the same index from the FullDeper
			// table. The colours must be set before ApplyColors reads them.
			nameLabel.Text = StringHelper.ApplyCharMap(DatabaseHelper.SqlHelpers.ReadField("FullDeper", "Name", index).ToString()).ToUpper();
			SetAccentColor(ColorHelper.FromText(DatabaseHelper.SqlHelpers.ReadField("FullDeper", "Color", index).ToString()));
			SetTextColor(ColorHelper.FromText(DatabaseHelper.SqlHelpers.ReadField("FullDeper", "TextColor", index).ToString()));
			ApplyColors();
		}
	}

	private void pickButton_MouseClick(object sender, MouseEventArgs e)
	{
		// The picker is anchored just below the panel, in screen coordinates. These are the form
		// position, plus border and title-bar sizes, plus this control's offset in the form
		// client, plus the panel offset and height.
		int dpi = BadgeHelper.ShowNumberPicker(sender, base.ParentForm.Left + CommonLib.WinForm.GetSideBorderWidth(base.ParentForm) + FindForm().PointToClient(Parent.PointToScreen(Location)).X + selectorPanel.Left, base.ParentForm.Top + CommonLib.WinForm.GetTitleBarHeight(base.ParentForm) + FindForm().PointToClient(Parent.PointToScreen(Location)).Y + selectorPanel.Top + selectorPanel.Height, Width, 5, GetSelectedIndex());
		// A result of -1 or the current index changes nothing and raises no event.
		if (dpi == -1 || dpi == GetSelectedIndex())
		{
			return;
		}
		SetSelectedIndex(dpi);
		// SetSelectedIndex has already loaded this entry, so this reload repeats the database
		// reads.
		LoadEntry(GetSelectedIndex());
		UpdateButtonVisibility();
		// Setting SetRaiseChangedEvent(false) stops notifications during programmatic changes. The
		// MouseEventArgs are passed on unchanged.
		if (GetRaiseChangedEvent())
		{
			OnChanged(e);
		}
	}

	public void AddChangedHandler(ChangedHandler value)
	{
		ChangedHandler current = this.changed;
		ChangedHandler expected;
		// This is a lock-free add: it retries until no other thread swapped the delegate between
		// the read and the exchange.
		do
		{
			expected = current;
			ChangedHandler combined = (ChangedHandler)Delegate.Combine(expected, value);
			current = System.Threading.Interlocked.CompareExchange(ref this.changed, combined, expected);
		}
		while ((object)current != expected);
	}

	public void RemoveChangedHandler(ChangedHandler value)
	{
		ChangedHandler current = this.changed;
		ChangedHandler expected;
		// Removal uses the same compare-exchange retry, so concurrent adds are not lost.
		do
		{
			expected = current;
			ChangedHandler remaining = (ChangedHandler)Delegate.Remove(expected, value);
			current = System.Threading.Interlocked.CompareExchange(ref this.changed, remaining, expected);
		}
		while ((object)current != expected);
	}

	protected void OnChanged(EventArgs e)
	{
		this.changed?.Invoke(this, e);
	}

	private void nameLabel_Click(object sender, EventArgs e)
	{
	}

	private void nameLabel_DoubleClick(object sender, EventArgs e)
	{
		if (!IsReadOnly())
		{
			// Entry data may have changed in the dialog, so the current entry is reloaded
			// afterwards.
			BadgeHelper.ShowSettingsDialog();
			LoadEntry(GetSelectedIndex());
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

	private void InitializeComponent()
	{
		components = new Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(ValueSelector));
		toolTip = new ToolTip(components);
		selectorPanel = new FlashPanel();
		nameLabel = new GradientLabel();
		pickButton = new GlowButton();
		selectorPanel.SuspendLayout();
		SuspendLayout();
		selectorPanel.SetButtonStyle(ButtonStyle.MiddleCenter);
		selectorPanel.BackColor = Color.Transparent;
		selectorPanel.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		selectorPanel.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		selectorPanel.SetHoverBorderWidth(0);
		selectorPanel.SetTextPadding(5);
		selectorPanel.SetBorderColor(Color.White);
		selectorPanel.SetHoverBorderColor(Color.Silver);
		selectorPanel.SetBorderWidth(1);
		selectorPanel.SetBackBottomColor(Color.Silver);
		selectorPanel.SetHoverTopColor(Color.Gainsboro);
		selectorPanel.SetShowShadow(true);
		selectorPanel.SetCompositingQuality(CompositingQuality.HighQuality);
		selectorPanel.Controls.Add(nameLabel);
		selectorPanel.Controls.Add(pickButton);
		selectorPanel.SetContentPadding(0);
		selectorPanel.Dock = DockStyle.Fill;
		selectorPanel.Font = new Font("Arial", 8.25f, FontStyle.Bold);
		selectorPanel.ForeColor = Color.Red;
		selectorPanel.SetNormalImage(null);
		selectorPanel.SetImageOffsetX(0);
		selectorPanel.SetHoverAnimating(false);
		selectorPanel.SetHoverAnimationInterval(700);
		selectorPanel.Location = new Point(0, 0);
		selectorPanel.Margin = new Padding(0);
		selectorPanel.Name = "baFullDeper";
		selectorPanel.SetShadowMode(ImageLayout3.Horizontal);
		selectorPanel.Size = new Size(389, 25);
		selectorPanel.SetSmoothingMode(SmoothingMode.AntiAlias);
		selectorPanel.SetIconAlignment(ButtonBorderStyle.None);
		selectorPanel.SetSecondaryText(string.Empty);
		selectorPanel.SetTextColor(Color.Black);
		selectorPanel.SetTextFont(new Font("Arial", 10f));
		selectorPanel.TabIndex = 62;
		selectorPanel.Tag = "NOENCODE";
		selectorPanel.SetShadowOffset(0);
		selectorPanel.SetAnimating(false);
		selectorPanel.SetAnimationInterval(700);
		selectorPanel.SetTextImageLayout(TextImageRelation.ImageBeforeText);
		selectorPanel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		selectorPanel.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		selectorPanel.SetShadowBlur(0);
		selectorPanel.SetBackTopColor(Color.WhiteSmoke);
		selectorPanel.SetBackMidColor(Color.LightGray);
		selectorPanel.SetShowBorder(true);
		nameLabel.BackColor = Color.Transparent;
		nameLabel.SetBorderColor(Color.Gray);
		nameLabel.SetBorderWidth(1);
		nameLabel.Dock = DockStyle.Fill;
		nameLabel.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
		nameLabel.ForeColor = Color.Black;
		nameLabel.SetToggled(false);
		nameLabel.SetMouseoverFont(new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0));
		nameLabel.SetMouseoverForeColor(Color.Gold);
		nameLabel.Location = new Point(0, 0);
		nameLabel.Margin = new Padding(0);
		nameLabel.Name = "lblFullDeper";
		nameLabel.SetBorderBottom(false);
		nameLabel.SetBorderLeft(false);
		nameLabel.SetBorderRight(false);
		nameLabel.SetBorderTop(false);
		nameLabel.Size = new Size(359, 25);
		nameLabel.TabIndex = 44;
		nameLabel.Text = "gb";
		nameLabel.SetTextAlign(ContentAlignment.MiddleCenter);
		nameLabel.SetHideText(false);
		nameLabel.SetTransitionAngle(700);
		nameLabel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		nameLabel.SetShadowColor(Color.FromArgb(30, 0, 0, 0));
		nameLabel.SetShadowDepth(1);
		nameLabel.SetTrimming(StringTrimming.EllipsisCharacter);
		nameLabel.DoubleClick += nameLabel_DoubleClick;
		nameLabel.Click += nameLabel_Click;
		pickButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		pickButton.BackColor = Color.Transparent;
		pickButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		pickButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		pickButton.SetHoverBorderWidth(0);
		pickButton.SetTextPadding(5);
		pickButton.SetBorderColor(Color.FromArgb(238, 252, 252));
		pickButton.SetHoverBorderColor(Color.FromArgb(179, 192, 250));
		pickButton.SetBorderWidth(1);
		pickButton.SetGradientBottomColor(Color.FromArgb(229, 232, 250));
		pickButton.SetHoverTopColor(Color.FromArgb(199, 212, 250));
		pickButton.SetAnimatePress(true);
		pickButton.SetCompositingQuality(CompositingQuality.HighQuality);
		pickButton.SetCornerRadius(0);
		pickButton.SetGlowMode(ButtonState.Pressed);
		pickButton.Dock = DockStyle.Right;
		pickButton.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		pickButton.SetTextHighlightColor(Color.FromArgb(255, 255, 220));
		pickButton.SetNormalImage((Bitmap)resources.GetObject("gni.Image"));
		pickButton.SetImageOffsetX(0);
		pickButton.SetPulsing(false);
		pickButton.SetPulseInterval(700);
		pickButton.Location = new Point(359, 0);
		pickButton.Name = "pcbFullDeper";
		pickButton.SetShadowMode(ImageLayout3.Horizontal);
		pickButton.SetFocusState(ImageLayout2.GradientAndGlow);
		pickButton.Size = new Size(30, 25);
		pickButton.SetSmoothingMode(SmoothingMode.AntiAlias);
		pickButton.SetIconAlignment(ButtonBorderStyle.None);
		pickButton.SetSecondaryText(string.Empty);
		pickButton.SetTextColor(Color.Black);
		pickButton.SetTextFont(new Font("Arial", 10f));
		pickButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		pickButton.SetGlowRadius(0);
		pickButton.TabIndex = 43;
		pickButton.TabStop = false;
		pickButton.SetGlowSpacing(0);
		pickButton.SetBlinking(false);
		pickButton.SetBlinkInterval(700);
		pickButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
		pickButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		pickButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
		pickButton.SetTextShadowOffset(0);
		pickButton.SetGradientTopColor(Color.FromArgb(242, 247, 250));
		pickButton.SetGradientMidColor(Color.FromArgb(229, 242, 250));
		pickButton.SetAnimateHover(true);
		pickButton.MouseClick += pickButton_MouseClick;
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.None;
		base.Controls.Add(selectorPanel);
		base.Name = StringTable.GetText(-399876445);
		base.Size = new Size(389, 25);
		base.Load += ValueSelector_Load;
		selectorPanel.ResumeLayout(performLayout: false);
		ResumeLayout(performLayout: false);
	}
}
