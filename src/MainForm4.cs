/*
 * Shows a week schedule filling the window, with a hidden glow button and a loading indicator. The
 * constructor builds the controls. On Load, LoadData applies IsReadOnly and IsCompact, checks for
 * new records, ensures three default flags, loads markers and shows the current week.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public sealed class MainForm4 : Form {
	/// <summary>
	/// Read only in LoadData, so it must be set before the form loads.
	/// </summary>
	public bool IsCompact;
	public bool IsReadOnly;
	IContainer components;
	ToolTip toolTip;
	GlowButton glowButton;
	LoadingControl loadingControl;
	ScheduleView2 scheduleView;
	bool isFirstShow = true;
	DateTime openedAt = DateTime.Now;
	
	#region C This Form
	
	public MainForm4() {
		InitializeComponent();
	}
	
	#endregion

	#region E Events
	
	void MainForm4_Load(object sender, EventArgs e) {
		LoadData();
	}

	void MainForm4_Activated(object sender, EventArgs e) {
		this.scheduleView.Focus();
	}
	#endregion

	#region M Methods
	void LoadData() {
		// Overrides the hidden header set in InitializeComponent.
		scheduleView.HeaderVisible(IsReadOnly);
		scheduleView.ShowSlotMarkers(IsCompact);
		
		Calendar2.DataStore.CheckForNewRecords(this);
		Calendar2.Flags.FlagItem.EnsureDefault(AppConfig.PendingId,StringTable.GetText(-399945323),StringTable.GetText(-399944482));
		Calendar2.Flags.FlagItem.EnsureDefault(AppConfig.PendingId,StringTable.GetText(-399941867),StringTable.GetText(-399944541));
		Calendar2.Flags.FlagItem.EnsureDefault(AppConfig.PendingId,StringTable.GetText(-399945178),StringTable.GetText(-399944571));
		Calendar2.Markers.MarkerItem.LoadAll(AppConfig.PendingId);
		// Replaces the selected date set in InitializeComponent with the current week.
		scheduleView.ShowWeek(System.DateTime.Now);
		
		scheduleView.ApplyStyles();
	}
	#endregion

	#region D IDisposable methods
	/// <summary>
	/// Only the tooltip's container is disposed here. The base call disposes the child controls in
	/// Controls.
	/// </summary>
	protected override void Dispose(bool disposing) {
		if(disposing) {
			if(components != null) {
				components.Dispose();
			}
		}

		base.Dispose(disposing);
	}
	#endregion

	#region Form Component Designer generated code
	void InitializeComponent() {
		components = new Container();
		toolTip = new ToolTip(components);
		scheduleView = new ScheduleView2();
		loadingControl = new LoadingControl();
		glowButton = new GlowButton();
		this.SuspendLayout();
		
		this.scheduleView.ShowSlotMarkers(true);
		this.scheduleView.AutoScroll = true;
		this.scheduleView.BackColor = Color.White;
		this.scheduleView.WeekendColor(Color.PapayaWhip);
		this.scheduleView.GridColor(Color.White);
		this.scheduleView.HeaderVisible(false);
		this.scheduleView.SelectedDate(new DateTime(2013, 6, 11, 18, 14, 5, 655));
		this.scheduleView.DayPanelColor(Color.White);
		this.scheduleView.MinColumnWidth(138);
		this.scheduleView.HeaderBackColor(Color.Silver);
		this.scheduleView.ColumnSpacing(1);
		this.scheduleView.Dock = DockStyle.Fill;
		this.scheduleView.HeaderHeight(7);
		this.scheduleView.EventPadding(55);
		this.scheduleView.TimeRowHeight(22);
		this.scheduleView.Location = new Point(0, 0);
		this.scheduleView.SettingsMenu2(null);
		this.scheduleView.PrintMenu2(null);
		this.scheduleView.ExportMenu2(null);
		this.scheduleView.WeekViewMenu2(null);
		this.scheduleView.AboutMenu2(null);
		this.scheduleView.MonthViewMenu2(null);
		this.scheduleView.DayViewMenu(null);
		this.scheduleView.Name = StringTable.GetText(-399949171);
		this.scheduleView.ShowSaturday(true);
		this.scheduleView.ShowSunday(true);
		this.scheduleView.Size = new Size(1008, 729);
		this.scheduleView.TabIndex = 267;
		this.scheduleView.TabStop = false;
		this.scheduleView.EventLabelColor(Color.WhiteSmoke);
		this.scheduleView.EventLabelWidth(0);
		this.scheduleView.MiniPanelVisible(true);
		this.scheduleView.TodayColor(Color.White);
		this.scheduleView.LabelFontSize(8);
		this.scheduleView.SlotHeight(18);
		this.scheduleView.ShowSlotGrid(true);
		this.loadingControl.BackColor = Color.WhiteSmoke;
		this.loadingControl.Font = new Font(StringTable.GetText(-399809641), 8.25F);
		this.loadingControl.Paused = false;
		this.loadingControl.Location = new Point(705, 0);
		this.loadingControl.Name = StringTable.GetText(-399847327);
		this.loadingControl.Size = new Size(230, 24);
		this.loadingControl.TabIndex = 266;
		this.loadingControl.Active = false;
		this.glowButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.glowButton.BackColor = Color.Transparent;
		this.glowButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.glowButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.glowButton.SetHoverBorderWidth(0);
		this.glowButton.SetTextPadding(0);
		this.glowButton.SetBorderColor(Color.Gainsboro);
		this.glowButton.SetHoverBorderColor(Color.LightGray);
		this.glowButton.SetBorderWidth(0);
		this.glowButton.SetGradientBottomColor(Color.LightGray);
		this.glowButton.SetHoverTopColor(Color.Silver);
		this.glowButton.SetAnimatePress(true);
		this.glowButton.SetIsChecked(true);
		this.glowButton.SetTooltipText(string.Empty);
		this.glowButton.SetCompositingQuality(CompositingQuality.HighQuality);
		this.glowButton.SetCornerRadius(0);
		this.glowButton.Cursor = Cursors.Hand;
		this.glowButton.SetGlowMode(ButtonState.Pressed);
		this.glowButton.SetHoverImage(null);
		this.glowButton.Font = new Font(StringTable.GetText(-399803699), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.glowButton.ForeColor = Color.RoyalBlue;
		this.glowButton.SetTextHighlightColor(Color.FromArgb(255, 255, 230));
		this.glowButton.SetNormalImage(null);
		this.glowButton.SetImageOffsetX(0);
		this.glowButton.SetPulsing(false);
		this.glowButton.SetPulseInterval(700);
		this.glowButton.Location = new Point(665, 0);
		this.glowButton.Margin = new Padding(6, 5, 6, 5);
		this.glowButton.Name = StringTable.GetText(-399846318);
		this.glowButton.SetShadowMode(ImageLayout3.Horizontal);
		this.glowButton.SetFocusState(ImageLayout2.GradientAndGlow);
		this.glowButton.Size = new Size(328, 24);
		this.glowButton.SetSmoothingMode(SmoothingMode.AntiAlias);
		this.glowButton.SetIconAlignment(ButtonBorderStyle.None);
		this.glowButton.SetSecondaryText(string.Empty);
		this.glowButton.SetTextColor(Color.Black);
		this.glowButton.SetTextFont(new Font(StringTable.GetText(-399803699), 6.75F, FontStyle.Bold, GraphicsUnit.Point, 0));
		this.glowButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		this.glowButton.SetGlowRadius(0);
		this.glowButton.TabIndex = 60;
		this.glowButton.TabStop = false;
		this.glowButton.Text = StringTable.GetText(-399846348);
		this.glowButton.SetGlowSpacing(0);
		this.glowButton.SetBlinking(false);
		this.glowButton.SetBlinkInterval(700);
		this.glowButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
		this.glowButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.glowButton.SetShadowGlowColor(Color.FromArgb(20, 0, 0, 0));
		this.glowButton.SetTextShadowOffset(1);
		this.glowButton.SetGradientTopColor(Color.White);
		this.glowButton.SetGradientMidColor(Color.Gainsboro);
		this.glowButton.SetAnimateHover(true);
		this.glowButton.SetAlternateTooltipText(string.Empty);
		this.glowButton.SetPressedImage(null);
		this.glowButton.Visible = false;
		this.AutoScaleMode = AutoScaleMode.None;
		this.BackColor = SystemColors.Control;
		this.ClientSize = new Size(1008, 729);
		this.Controls.Add(this.scheduleView);
		this.Controls.Add(this.loadingControl);
		this.Controls.Add(this.glowButton);
		this.KeyPreview = true;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.MinimumSize = new Size(800, 600);
		this.Name = StringTable.GetText(-399945485);
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.StartPosition = FormStartPosition.CenterParent;
		this.Text = StringTable.GetText(-399785619);
		this.Load += new EventHandler(this.MainForm4_Load);
		this.Activated += new EventHandler(this.MainForm4_Activated);
		this.ResumeLayout(false);
	}
	#endregion
}
