/*
 * Main window of a desktop record-keeping program, built in code by InitializeComponent and
 * brought up in stages. Load sets up paths, configuration, the license key and the database, then
 * hands off to a chain of timers: startupTimer opens the last record and starts fadeTimer,
 * loaderTimer and checkTimer. The static AppConfig.PendingId holds which record is open, and -1
 * means none. UpdateMenuStates uses it to enable or disable most menus and toolbar buttons. Most
 * handlers save pending edits through recordEditor.ConfirmAndSave, open a dialog owned by another
 * class, resync itemTree and call RefreshView. Kind-specific menu items share one handler and pass
 * their kind as a Tag string that the handler converts to an int.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using CommonLib;
using FastReport.Data;
using FastReport.Utils;

/// <summary>
/// A sealed WinForms form. Its own state is the controls, two counters and flags; everything else
/// it reads or writes lives in static classes such as AppConfig and ApplicationOptions.
/// </summary>
public sealed class MainForm2 : Form
{
	/// <summary>
	/// Counts checkTimer ticks during which some form of the program is active; when it reaches
	/// ResolutionCatalog.Threshold the primary panel is shown and the count restarts at 0.
	/// </summary>
	private int tickCount;
	/// <summary>
	/// Owns the timers, context menus and tooltip created with it, so Dispose can release them
	/// together.
	/// </summary>
	private IContainer components;
	private StatusStrip statusStrip;
	private ToolStripStatusLabel statusLabel;
	/// <summary>
	/// A one-shot timer with a 1 ms interval, enabled at the end of Load, so the rest of startup
	/// runs after Load returns and the window exists.
	/// </summary>
	private Timer startupTimer;
	private GlowButton warrantyButton;
	private Panel toolbarPanel;
	private GlowButton serviceButton;
	private GlowButton helpButton;
	/// <summary>
	/// Starts at a 1000 ms interval; the first tick changes it to 1001 and uses that change to
	/// recognise later ticks as not the first.
	/// </summary>
	private Timer checkTimer;
	private FlashPanel toolbarStrip;
	private GlowButton queryButton;
	private GlowButton reportsButton;
	/// <summary>
	/// Shared between reportsButton, which pops it up, and reportsMenuItem, which uses it as its
	/// drop-down in Load.
	/// </summary>
	private ContextMenuStrip reportsContextMenu;
	private ToolStripMenuItem serviceReportsMenuItem;
	private GlowButton newItemButton;
	private GlowButton chartButton;
	private ToolStripMenuItem warrantyReportsMenuItem;
	private ToolStripMenuItem fileMenuItem;
	private ToolStripMenuItem currencyMenuItem;
	private ToolStripMenuItem printerMenuItem;
	private ToolStripMenuItem startupDialogMenuItem;
	private ToolStripSeparator fileSeparator4;
	private ToolStripMenuItem exitMenuItem;
	private ToolStripMenuItem recordsMenuItem;
	private ToolStripMenuItem serviceKindMenuItem1;
	private ToolStripMenuItem newItemMenuItem;
	private ToolStripMenuItem sendSelectedMenuItem;
	private ToolStripMenuItem sendSelectedAltMenuItem;
	private ToolStripMenuItem warrantyMenuItem;
	private ToolStripMenuItem chartMenuItem;
	private ToolStripMenuItem reportsMenuItem;
	private ToolStripMenuItem toolsMenuItem;
	private ToolStripMenuItem dataMenuItem;
	private ToolStripMenuItem backupMenuItem;
	private ToolStripMenuItem restoreMenuItem;
	private ToolStripSeparator dataSeparator1;
	private ToolStripMenuItem resetMenuItem;
	private ToolStripSeparator dataSeparator3;
	private ToolStripMenuItem extraDialogMenuItem;
	private ToolStripSeparator toolsSeparator1;
	private ToolStripMenuItem importMenuItem;
	/// <summary>
	/// Hidden by the designer; Load shows it only when LicenseCheck.CanRun returns true, and
	/// FeatureGate.SetMenuVisibility may change it after the panel dialogs.
	/// </summary>
	private ToolStripMenuItem adminMenuItem;
	private ToolStripMenuItem runStartupMenuItem;
	private ToolStripMenuItem settingsMenuItem;
	private ToolStripSeparator adminSeparator;
	private ToolStripMenuItem secondaryPanelMenuItem;
	private ToolStripMenuItem helpMenuItem;
	private ToolStripMenuItem helpDocumentMenuItem;
	private ToolStripMenuItem openShellMenuItem;
	private ToolStripMenuItem infoMenuItem;
	private MenuStrip mainMenu;
	private ToolTip toolTip;
	private ToolStripMenuItem listReportsMenuItem;
	private ToolStripMenuItem dateListReportMenuItem;
	private ToolStripMenuItem restrictedTemplateMenuItem;
	private ToolStripMenuItem hiddenReportMenuItem1;
	private ToolStripMenuItem hiddenReportMenuItem2;
	private ToolStripMenuItem importMainMenuItem;
	private ToolStripMenuItem importServiceMenuItem;
	private ToolStripSeparator reportsSeparator;
	private EdgeImagePanel editorPanel;
	private ToolStripSeparator dataSeparator4;
	private ToolStripMenuItem environmentResetMenuItem;
	/// <summary>
	/// Shares the top-right corner of the menu bar with loader, so UpdateNoticeButton only shows it
	/// while loader is hidden.
	/// </summary>
	private GlowButton noticeButton;
	private ToolStripSeparator recordsSeparator2;
	private ToolStripMenuItem exportMenuItem;
	private ToolStripMenuItem closeMenuItem;
	private ToolStripMenuItem selectRecordMenuItem;
	private ToolStripMenuItem editRecordMenuItem;
	private ToolStripMenuItem deleteRecordMenuItem;
	private ToolStripSeparator fileSeparator1;
	private ToolStripMenuItem recentMenuItem;
	private ToolStripSeparator fileSeparator2;
	private ToolStripSeparator fileSeparator3;
	private ToolStripSeparator dataSeparator2;
	private ToolStripMenuItem reservedDialogMenuItem;
	/// <summary>
	/// Raises Opacity from the 0.0 set in InitializeComponent by 0.2 per tick until the window is
	/// fully opaque.
	/// </summary>
	private Timer fadeTimer;
	private EdgeImagePanel treePanel;
	private ToolStripSeparator recordsSeparator1;
	private ToolStripMenuItem serviceKindMenuItem2;
	private ToolStripMenuItem serviceKindMenuItem3;
	private ToolStripMenuItem serviceKindMenuItem4;
	private ToolStripMenuItem warrantyKindMenuItem1;
	private ToolStripMenuItem warrantyKindMenuItem2;
	private ToolStripMenuItem warrantyKindMenuItem3;
	private ToolStripMenuItem warrantyKindMenuItem4;
	/// <summary>
	/// Category tree on the left; its SYNCRO* methods are called after dialogs that change data so
	/// it matches the editor.
	/// </summary>
	private ItemTreePanel itemTree;
	/// <summary>
	/// Record editor on the right; InitializeComponent hands it the navigation buttons so it drives
	/// them itself.
	/// </summary>
	private RecordEditorControl recordEditor;
	private FlashPanel navigationStrip;
	private GlowButton saveButton;
	private DividerControl navDivider1;
	private GlowButton lastButton;
	private GlowButton nextButton;
	private GlowButton previousButton;
	private GlowButton firstButton;
	private DividerControl navDivider2;
	private GlowButton reportButton;
	private GlowButton selectButton;
	private GlowButton hiddenNavButton;
	private GlowButton addButton;
	private GlowButton defaultsButton;
	private ToolStripMenuItem queryMenuItem;
	private ContextMenuStrip warrantyContextMenu;
	private ToolStripMenuItem warrantyContextMenuItem1;
	private ToolStripMenuItem warrantyContextMenuItem2;
	private ToolStripMenuItem warrantyContextMenuItem3;
	private ToolStripMenuItem warrantyContextMenuItem4;
	private ContextMenuStrip serviceContextMenu;
	private ToolStripMenuItem serviceContextMenuItem1;
	private ToolStripMenuItem serviceContextMenuItem2;
	private ToolStripMenuItem serviceContextMenuItem3;
	private ToolStripMenuItem serviceContextMenuItem4;
	private ToolStripMenuItem serviceReportMenuItem1;
	private ToolStripMenuItem serviceReportMenuItem2;
	private ToolStripMenuItem serviceReportMenuItem3;
	private ToolStripMenuItem serviceReportMenuItem4;
	private ToolStripMenuItem warrantyReportMenuItem2;
	private ToolStripMenuItem warrantyReportMenuItem3;
	private ToolStripMenuItem warrantyReportMenuItem4;
	private ToolStripMenuItem warrantyReportMenuItem1;
	private ToolStripMenuItem listReportMenuItem1;
	private ToolStripMenuItem listReportMenuItem2;
	private ToolStripMenuItem listReportMenuItem3;
	private ToolStripMenuItem serviceMappingMenuItem1;
	private ToolStripMenuItem serviceMappingMenuItem2;
	private ToolStripMenuItem serviceMappingMenuItem3;
	private ToolStripMenuItem serviceMappingMenuItem4;
	private ToolStripSeparator importServiceSeparator;
	private ToolStripMenuItem importWarrantyMenuItem;
	private ToolStripMenuItem warrantyMappingMenuItem1;
	private ToolStripMenuItem warrantyMappingMenuItem2;
	private ToolStripMenuItem warrantyMappingMenuItem3;
	private ToolStripMenuItem warrantyMappingMenuItem4;
	private ToolStripMenuItem importItemMenuItem;
	private ToolStripMenuItem exportDataMenuItem;
	private ToolStripMenuItem exportMainMenuItem;
	private ToolStripMenuItem exportServiceMenuItem;
	private ToolStripMenuItem exportServiceMenuItem1;
	private ToolStripMenuItem exportServiceMenuItem2;
	private ToolStripMenuItem exportServiceMenuItem3;
	private ToolStripMenuItem exportServiceMenuItem4;
	private ToolStripSeparator exportServiceSeparator;
	private ToolStripMenuItem exportWarrantyMenuItem;
	private ToolStripMenuItem exportWarrantyMenuItem1;
	private ToolStripMenuItem exportWarrantyMenuItem2;
	private ToolStripMenuItem exportWarrantyMenuItem3;
	private ToolStripMenuItem exportWarrantyMenuItem4;
	private ToolStripMenuItem exportItemMenuItem;
	private ToolStripSeparator recordsSeparator3;
	private ToolStripMenuItem badgeSettingsMenuItem;
	private ToolStripSeparator toolsSeparator2;
	private ToolStripMenuItem editCaptionMenuItem;
	private ToolStripMenuItem defaultsMenuItem;
	/// <summary>
	/// Progress control in the top-right corner, started by loaderTimer; its Tag carries a marker
	/// string set in startupTimer_Tick and read in loaderTimer_Tick.
	/// </summary>
	private LoadingControl loader;
	private ToolStripSeparator helpSeparator1;
	private ToolStripMenuItem activationMenuItem;
	private ToolStripSeparator helpSeparator2;
	/// <summary>
	/// One-shot timer with a 2000 ms interval that startupTimer_Tick enables only when
	/// NetworkProbe.CheckStatusOk succeeds.
	/// </summary>
	private Timer loaderTimer;
	private GlowButton commandButton;
	private ToolStripSeparator toolsSeparator3;
	private ToolStripMenuItem runCommandMenuItem;
	private ToolStripMenuItem resetCommandMenuItem;
	private ToolStripSeparator toolsSeparator4;
	private ToolStripMenuItem optionsMenuItem;
	private ToolStripMenuItem websiteMenuItem;
	private ToolStripSeparator dataSeparator5;
	/// <summary>
	/// Hidden by the designer; Load shows it and dataSeparator5 only when the file it launches
	/// exists in the application directory.
	/// </summary>
	private ToolStripMenuItem launchAppFileMenuItem;
	/// <summary>
	/// True until the first startupTimer tick has shown the options dialog; while true, Activated
	/// also re-places the top-right controls.
	/// </summary>
	private bool firstActivation = true;

	public MainForm2()
	{
		this.InitializeComponent();
		// FormClosing is wired here, not in InitializeComponent, which wires Load, Activated and
		// Resize.
		base.FormClosing += new FormClosingEventHandler(this.MainForm2_FormClosing);
		this.statusLabel.Text = AppInfo.GetCopyrightText();
		// Seeds the double-click timer with the construction time so the first real click is
		// measured against a known value.
		DoubleClickDetector.LastClickTime = DateTime.Now;
	}
	/// <summary>
	/// Order matters here. Folder mode and cache kind are set before Configurator.Configure; the
	/// database is migrated, initialised and filled before the record editor creates its data file;
	/// startupTimer is enabled last.
	/// </summary>
	private void MainForm2_Load(object sender, EventArgs e)
	{
		RegisteredObjects.AddConnection(typeof(SQLiteDataConnection));
		AppConfig.DefaultLaunchMode = PathService.FolderKind.Root;
		// Starts from Root and lets the stored folder kind override it, so Root is the result when
		// nothing is stored.
		AppConfig.DefaultLaunchMode = PathService.ReadFolderKind(AppConfig.DefaultLaunchMode);
		// Takes the first character of the application directory as the drive letter. A program
		// run from a removable drive is forced into Application (portable) mode whatever was
		// stored.
		if (DriveHelper.IsRemovableDrive(PathService.GetAppDirectory()[0].ToString()))
		{
			AppConfig.DefaultLaunchMode = PathService.FolderKind.Application;
		}
		// Only outside portable mode are the launch mode and folder prefix read from the config
		// group, so a portable copy ignores those settings.
		if (AppConfig.DefaultLaunchMode != PathService.FolderKind.Application)
		{
			AppConfig.DefaultLaunchMode = AppConfig.ConfigGroup.ReadLaunchMode();
			AppConfig.Prefix = AppConfig.ConfigGroup.ReadFolder();
		}
		RenderCacheHolder.SharedCache = RenderCacheKind.Default;
		if (AppConfig.DefaultLaunchMode == PathService.FolderKind.Application)
		{
			RenderCacheHolder.SharedCache = RenderCacheKind.Portable;
		}
		Configurator.Configure();
		// Tag is set to an empty string before the try so the Tag.ToString() calls in
		// startupTimer_Tick never meet null, even when LoadKey throws.
		this.Tag = string.Empty;
		try
		{
			this.Tag = LicenseCheck.LoadKey();
			// Only a 23-character key goes through KeyCodec.Decrypt; keys of any other length are
			// kept as loaded. Any exception is swallowed, leaving Tag as the empty string or as
			// the raw key, depending on which call threw.
			if (this.Tag.ToString().Length == 23)
			{
				this.Tag = KeyCodec.Decrypt(this.Tag.ToString());
			}
		}
		catch (Exception)
		{
		}
		PrinterConfig.ShowPrinterSetup();
		if (LicenseCheck.CanRun())
		{
			this.adminMenuItem.Visible = true;
		}
		ApplicationOptions.LoadOptions();
		// ApplyWindowBounds is passed the three option fields that FormClosing fills with the
		// maximized flag, the width and the height, in that order.
		if (ApplicationOptions.AutoRefresh || FormPolicy.ObtenirMaximise())
		{
			WinForm.ApplyWindowBounds(this, ApplicationOptions.DebugMode, ApplicationOptions.LastSelectedIndex, ApplicationOptions.MaxHistoryItems);
		}
		this.PositionTopRightControls();
		this.Text = AppInfo.GetProductTitle();
		DatabaseHelper.CurrentMode = BuildVariant.Standard;
		FileMigrator.MigrateFiles();
		// FileMigrator runs before the database is initialised, and the two IsInitialized flags
		// are set only after the data file import.
		DatabaseHelper.InitializeDatabase();
		SqliteStore.ImportFile(PathService.GetDataFolder() + StringTable.GetText(-399835355));
		PageDatabase.isInitialized = true;
		SqliteStore.IsInitialized = true;
		ScriptRunner.RunAndDeleteScript();
		CurrencyDialogs.ApplyCurrencySelection();
		SettingsProfile.LoadSettings(AppInfo.ProductName);
		// The Reports menu item reuses the toolbar's context menu as its drop-down, so each item
		// exists once and is reachable both from the menu and from the button.
		this.reportsMenuItem.DropDown = this.reportsContextMenu;
		// The launch item is shown only when its file is present at startup;
		// launchAppFileMenuItem_Click checks again before running it.
		if (File.Exists(PathService.GetAppDirectory() + StringTable.GetText(-399835381)))
		{
			this.dataSeparator5.Visible = true;
			this.launchAppFileMenuItem.Visible = true;
		}
		this.UpdateNoticeButton();
		// The editor's data file must exist before UpdateMenuStates calls
		// recordEditor.GetSelectedId and before RefreshView.
		this.recordEditor.CreateDataFile();
		this.UpdateMenuStates();
		this.RefreshView();
		SplashHost.CloseSplash();
		// When the admin menu stayed hidden, the background colour is set to WhiteSmoke;
		// startupTimer_Tick later tests for that colour.
		if (!this.adminMenuItem.Visible)
		{
			WinForm.BackgroundColor = Color.WhiteSmoke;
		}
		FileMigrator.IsEnabled = EnvironmentChecker.IsEnvironmentValid();
		this.startupTimer.Enabled = true;
	}
	/// <summary>
	/// Runs on every close path, including the Close calls in the activation and launch handlers.
	/// </summary>
	private void MainForm2_FormClosing(object sender, EventArgs e)
	{
		// A loader thread still running is aborted so it cannot outlive the form.
		if (this.loader.loaderThread != null && this.loader.loaderThread.ThreadState == System.Threading.ThreadState.Running)
		{
			this.loader.loaderThread.Abort();
		}
		// Pending edits are saved only while a record is open.
		if (AppConfig.PendingId != -1)
		{
			this.recordEditor.ConfirmAndSave();
		}
		// The maximized flag, height and width go into the option fields DebugMode,
		// MaxHistoryItems and LastSelectedIndex, which Load passes back to ApplyWindowBounds. The
		// sizes are those of the restored window only when it is not maximized.
		if (base.WindowState == FormWindowState.Maximized)
		{
			ApplicationOptions.DebugMode = true;
		}
		else
		{
			ApplicationOptions.DebugMode = false;
		}
		ApplicationOptions.MaxHistoryItems = base.Height;
		ApplicationOptions.LastSelectedIndex = base.Width;
		ApplicationOptions.SaveOptions();
		SettingsProfile.SaveSettings(AppInfo.ProductName);
		DataHelpers.CleanupTempFiles();
		DialogHelper3.ShowHelpDialog();
	}
	/// <summary>
	/// The timer disables itself on entry so a modal dialog opened here cannot re-enter the
	/// handler. It is re-enabled only when LicenseCheck.CanRun is true; otherwise it stops for
	/// good.
	/// </summary>
	private void checkTimer_Tick(object sender, EventArgs e)
	{
		this.checkTimer.Enabled = false;
		// Ticks count only while some form of the program has focus, so time spent in other
		// applications does not advance the counter.
		if (Form.ActiveForm != null)
		{
			this.tickCount++;
		}
		// On the first tick the interval is still 1000. The counter is forced to Threshold, so the
		// panel opens at once, the counter is reset to 0, and every Threshold focused ticks (about
		// one per second) after that.
		if (this.checkTimer.Interval == 1000)
		{
			this.checkTimer.Interval = 1001;
			this.tickCount = ResolutionCatalog.Threshold;
		}
		if (LicenseCheck.CanRun())
		{
			if (this.tickCount == ResolutionCatalog.Threshold)
			{
				this.tickCount = 0;
				DialogLauncher.ShowPrimaryPanel();
				FeatureGate.SetMenuVisibility(this.adminMenuItem);
			}
			this.checkTimer.Enabled = true;
		}
	}
	private void runStartupMenuItem_Click(object sender, EventArgs e)
	{
		StartupHelper.RunStartup();
	}
	private void settingsMenuItem_Click(object sender, EventArgs e)
	{
		DialogLauncher.ShowSettingsDialog();
	}
	/// <summary>
	/// checkTimer is paused while this panel is open so the counter cannot open the primary panel
	/// on top of it.
	/// </summary>
	private void secondaryPanelMenuItem_Click(object sender, EventArgs e)
	{
		this.checkTimer.Enabled = false;
		DialogLauncher.ShowSecondaryPanel();
		FeatureGate.SetMenuVisibility(this.adminMenuItem);
		this.checkTimer.Enabled = true;
	}
	/// <summary>
	/// Visibility follows EnvironmentChecker.IsEnvironmentValid but is left alone while loader
	/// occupies the same corner.
	/// </summary>
	private void UpdateNoticeButton()
	{
		if (!this.loader.Visible)
		{
			this.noticeButton.Visible = EnvironmentChecker.IsEnvironmentValid();
		}
	}
	/// <summary>
	/// Called from RefreshView and after saves, selections and data operations. PendingId decides
	/// the large block, the editor selection decides editCaptionMenuItem, and
	/// ImportService.GetNextId decides exportMenuItem and recentMenuItem.
	/// </summary>
	private void UpdateMenuStates()
	{
		if (this.noticeButton.Visible)
		{
			this.UpdateNoticeButton();
		}
		// Choosing a record must stay possible even when none is open, so this item is enabled in
		// both branches.
		this.selectRecordMenuItem.Enabled = true;
		if (AppConfig.PendingId == -1)
		{
			this.closeMenuItem.Enabled = false;
			this.editRecordMenuItem.Enabled = false;
			this.deleteRecordMenuItem.Enabled = false;
			this.currencyMenuItem.Enabled = false;
			this.treePanel.Enabled = false;
			this.editorPanel.Enabled = false;
			this.serviceButton.Enabled = false;
			this.newItemButton.Enabled = false;
			this.warrantyButton.Enabled = false;
			this.defaultsButton.Enabled = false;
			this.queryButton.Enabled = false;
			this.chartButton.Enabled = false;
			this.reportsButton.Enabled = false;
			this.commandButton.Enabled = false;
			this.recordsMenuItem.Enabled = false;
			this.warrantyMenuItem.Enabled = false;
			this.queryMenuItem.Enabled = false;
			this.defaultsMenuItem.Enabled = false;
			this.chartMenuItem.Enabled = false;
			this.importMenuItem.Enabled = false;
			this.exportDataMenuItem.Enabled = false;
			this.runCommandMenuItem.Enabled = false;
			this.resetCommandMenuItem.Enabled = false;
			this.listReportsMenuItem.Enabled = false;
			this.dateListReportMenuItem.Enabled = false;
			this.serviceReportsMenuItem.Enabled = false;
			this.warrantyReportsMenuItem.Enabled = false;
			this.editCaptionMenuItem.Enabled = false;
		}
		else
		{
			this.closeMenuItem.Enabled = true;
			this.editRecordMenuItem.Enabled = true;
			this.deleteRecordMenuItem.Enabled = true;
			this.currencyMenuItem.Enabled = true;
			this.treePanel.Enabled = true;
			this.editorPanel.Enabled = true;
			this.serviceButton.Enabled = true;
			this.newItemButton.Enabled = true;
			this.warrantyButton.Enabled = true;
			this.defaultsButton.Enabled = true;
			this.queryButton.Enabled = true;
			this.chartButton.Enabled = true;
			this.reportsButton.Enabled = true;
			this.commandButton.Enabled = true;
			this.recordsMenuItem.Enabled = true;
			this.warrantyMenuItem.Enabled = true;
			this.queryMenuItem.Enabled = true;
			this.defaultsMenuItem.Enabled = true;
			this.chartMenuItem.Enabled = true;
			this.importMenuItem.Enabled = true;
			this.exportDataMenuItem.Enabled = true;
			this.runCommandMenuItem.Enabled = true;
			this.resetCommandMenuItem.Enabled = true;
			this.listReportsMenuItem.Enabled = true;
			this.dateListReportMenuItem.Enabled = true;
			this.serviceReportsMenuItem.Enabled = true;
			this.warrantyReportsMenuItem.Enabled = true;
			// Editing the caption also needs a record selected in the editor; GetSelectedId
			// returns -1 when none is.
			if (this.recordEditor.GetSelectedId() != -1)
			{
				this.editCaptionMenuItem.Enabled = true;
			}
			else
			{
				this.editCaptionMenuItem.Enabled = false;
			}
		}
		// A next id above 0 enables export and the recent list; 0 or below disables both.
		if (ImportService.GetNextId() > 0)
		{
			this.exportMenuItem.Enabled = true;
			this.recentMenuItem.Enabled = true;
			return;
		}
		this.exportMenuItem.Enabled = false;
		this.recentMenuItem.Enabled = false;
	}
	/// <summary>
	/// Disables the whole menu strip and toolbar during long operations; callers re-enable it
	/// afterwards, most of them in a finally block.
	/// </summary>
	private void SetMenusEnabled(bool value)
	{
		this.mainMenu.Enabled = value;
		this.toolbarPanel.Enabled = value;
	}
	/// <summary>
	/// Right-aligns both controls to the menu strip's width. With the designer sizes (menu 1008,
	/// noticeButton 328, loader 230) they land at Left 680 and 778.
	/// </summary>
	private void PositionTopRightControls()
	{
		this.noticeButton.Left = this.mainMenu.Width - this.noticeButton.Width;
		this.loader.Left = this.mainMenu.Width - this.loader.Width;
	}
	private void MainForm2_Resize(object sender, EventArgs e)
	{
		this.PositionTopRightControls();
	}
	/// <summary>
	/// Re-places the top-right controls only until the first startupTimer tick clears
	/// firstActivation.
	/// </summary>
	private void MainForm2_Activated(object sender, EventArgs e)
	{
		if (this.firstActivation)
		{
			this.PositionTopRightControls();
		}
	}
	/// <summary>
	/// One-shot: the timer disables itself first, so this body runs once per enable.
	/// </summary>
	private void startupTimer_Tick(object sender, EventArgs e)
	{
		this.startupTimer.Enabled = false;
		if (this.firstActivation)
		{
			DialogHelper3.ShowOptionsDialog();
			this.firstActivation = false;
		}
		this.LoadCurrentRecord();
		this.fadeTimer.Enabled = true;
		UsageTracker.RecordLaunch();
		// Sets the marker that loaderTimer_Tick compares against. The branch below may replace it
		// with a second marker.
		this.loader.Tag = StringTable.GetText(-399804234);
		// The inner check runs when the license check fails, when the default caption equals a
		// table string, or when Load set the WhiteSmoke background.
		if (!LicenseCheck.CanRun() || DialogHelper3.DefaultCaption == StringTable.GetText(-399804785) || WinForm.BackgroundColor == Color.WhiteSmoke)
		{
			if (!AppConfig.ConfigGroup.oou())
			{
				// The saved code in Tag is validated only while the config group's oou flag is
				// false. A valid code with a reachable network sets the flag through ccs(true); an
				// invalid code switches loader.Tag to the marker that makes loaderTimer_Tick set
				// AppConfig.DebugEnabled.
				if (LicenseCodec.ValidateCode(this.Tag.ToString(), false))
				{
					if (NetworkProbe.CheckStatusOk())
					{
						AppConfig.ConfigGroup.ccs(true);
					}
				}
				else
				{
					this.loader.Tag = StringTable.GetText(-399806336);
				}
			}
		}
		// When the network check fails, the activation item, its separator and the loader are
		// hidden. The notice button is then re-evaluated because the corner is free; otherwise the
		// loader starts 2 s later.
		if (!NetworkProbe.CheckStatusOk())
		{
			this.activationMenuItem.Visible = false;
			this.helpSeparator2.Visible = false;
			this.loader.Visible = false;
			this.UpdateNoticeButton();
		}
		else
		{
			this.loaderTimer.Enabled = true;
		}
		this.checkTimer.Enabled = true;
	}
	/// <summary>
	/// DoEvents lets the window repaint between steps. Starting from 0.0, five steps of 0.2 bring
	/// Opacity to 1.0 and the timer stops.
	/// </summary>
	private void fadeTimer_Tick(object sender, EventArgs e)
	{
		Application.DoEvents();
		base.Opacity += 0.2;
		if (base.Opacity >= 1.0)
		{
			this.fadeTimer.Enabled = false;
		}
	}
	/// <summary>
	/// After the environment is reset, the open record is closed and the view and top-right
	/// controls are refreshed.
	/// </summary>
	private void noticeButton_Click(object sender, EventArgs e)
	{
		if (DialogHelper3.ConfirmYes(StringTable.GetText(-399810415), StringTable.GetText(-399835370)))
		{
			EnvironmentChecker.InitializeEnvironment();
			this.CloseCurrentRecord();
			this.RefreshView();
			this.RefreshView();
			this.PositionTopRightControls();
		}
	}
	/// <summary>
	/// PendingId -1 means no record is open. The last id from ImportService is kept only if TrySetCurrent
	/// accepts it; otherwise the form starts with nothing open.
	/// </summary>
	private void LoadCurrentRecord()
	{
		AppConfig.PendingId = ImportService.GetCurrentId();
		// When ImportService accepts the id, OpenCurrentRecord loads it.
		if (ImportService.TrySetCurrent(AppConfig.PendingId))
		{
			this.OpenCurrentRecord();
			return;
		}
		AppConfig.PendingId = -1;
	}
	/// <summary>
	/// With a record open, currency, store registration, page clone, editor text, notes and tree
	/// are loaded for PendingId. The view refresh, repositioning and diagnostics report run in
	/// every case.
	/// </summary>
	private void OpenCurrentRecord()
	{
		if (AppConfig.PendingId != -1)
		{
			CurrencyDialogs.ApplyCurrencySelection();
			// The record is registered with SqliteStore if absent before PageDatabase.CloneRecord
			// uses the same id.
			SqliteStore.RegisterIfAbsent(AppConfig.PendingId);
			PageDatabase.CloneRecord(AppConfig.PendingId);
			this.recordEditor.RefreshNotes();
			this.recordEditor.UpdateStatusText();
			this.LoadRecordNotes();
			this.itemTree.REFRESHCATEGORIES();
		}
		this.RefreshView();
		this.PositionTopRightControls();
		EnvironmentChecker.BuildDiagnosticsReport();
	}
	/// <summary>
	/// PendingId is cleared first so the RefreshView below sees no record and disables the
	/// record-dependent controls.
	/// </summary>
	private void CloseCurrentRecord()
	{
		AppConfig.PendingId = -1;
		this.recordEditor.ShowRecordById(-1);
		this.itemTree.CLEARCATEGORY();
		this.RefreshView();
		this.PositionTopRightControls();
	}
	private void fileMenuItem_DropDownOpening(object sender, EventArgs e)
	{
		// The recent list is rebuilt each time the File menu opens, with every entry wired to
		// recentItem_Click.
		ImportService.LoadMenuItems(this.recentMenuItem, new EventHandler(this.recentItem_Click));
	}
	private void recentItem_Click(object sender, EventArgs e)
	{
		ImportService.ToggleMenuItem(sender);
	}
	private void exportMenuItem_Click(object sender, EventArgs e)
	{
		// The record is reloaded only when ExportFile reports success.
		if (Dialogs.ExportDialog.ExportFile())
		{
			this.OpenCurrentRecord();
		}
	}
	private void closeMenuItem_Click(object sender, EventArgs e)
	{
		this.CloseCurrentRecord();
	}
	private void selectRecordMenuItem_Click(object sender, EventArgs e)
	{
		// Starts at -1 and replaces PendingId only when the prompt is confirmed, so a cancelled
		// prompt leaves the open record unchanged.
		int id = -1;
		if (Dialogs.NumberEntryDialog.PromptForNumber(ref id))
		{
			AppConfig.PendingId = id;
			this.OpenCurrentRecord();
		}
	}
	private void editRecordMenuItem_Click(object sender, EventArgs e)
	{
		// The prompt starts from the current id; on OK only the view is refreshed.
		int id = AppConfig.PendingId;
		if (Dialogs.NumberEntryDialog.PromptForNumber(ref id))
		{
			this.RefreshView();
		}
	}
	private void deleteRecordMenuItem_Click(object sender, EventArgs e)
	{
		if (DialogHelper3.ConfirmYes(StringTable.GetText(-399810415), StringTable.GetText(-399836036)))
		{
			// Menus stay disabled while ImportService.ShowReport works on the open record. The
			// record is closed afterwards.
			this.SetMenusEnabled(false);
			ImportService.ShowReport(AppConfig.PendingId);
			this.SetMenusEnabled(true);
			this.CloseCurrentRecord();
		}
	}
	private void printerMenuItem_Click(object sender, EventArgs e)
	{
		PrinterConfig.ShowPrinterDialog();
	}
	private void startupDialogMenuItem_Click(object sender, EventArgs e)
	{
		Dialogs.StartupDialog.ShowStartup();
	}
	private void currencyMenuItem_Click(object sender, EventArgs e)
	{
		// The tree, status text and view are refreshed only when EditCurrency reports a change.
		if (CurrencyDialogs.EditCurrency(0))
		{
			this.itemTree.REFRESHCATEGORIES();
			this.recordEditor.UpdateStatusText();
			this.RefreshView();
		}
	}
	private void exitMenuItem_Click(object sender, EventArgs e)
	{
		base.Close();
	}
	private void openShellMenuItem_Click(object sender, EventArgs e)
	{
		ShellLauncher.OpenWithShell(AppInfo.Delimiter);
	}
	private void helpDocument_Click(object sender, EventArgs e)
	{
		ShellLauncher.OpenHelpDocument();
	}
	private void infoMenuItem_Click(object sender, EventArgs e)
	{
		DialogHelper3.ShowInfoDialog();
	}
	private void activationMenuItem_Click(object sender, EventArgs e)
	{
		ActivationService.ActivationResult result = default(ActivationService.ActivationResult);
		// On success the shell opens the path returned in result.dwb and this window closes.
		if (ActivationService.ciz(ref result))
		{
			ShellLauncher.OpenWithShell(result.dwb);
			this.Close();
		}
	}
	/// <summary>
	/// Edits are saved before the dialog and reloaded after it, and the tree is resynced in
	/// between, so the editor and tree reflect what the dialog changed.
	/// </summary>
	private void newItem_Click(object sender, EventArgs e)
	{
		UsageTracker.ValidateSession();
		this.recordEditor.ConfirmAndSave();
		DialogHelper.ShowInfoDialog();
		this.itemTree.SYNCROCATEGORIESUSERS();
		this.recordEditor.ConfirmSaveThenReload();
		this.RefreshView();
	}
	private void sendSelectedMenuItem_Click(object sender, EventArgs e)
	{
		UsageTracker.ValidateSession();
		this.recordEditor.ConfirmAndSave();
		List<int> ids = new List<int>();
		// The dialog fills ids by reference; sending and resyncing happen only when it returns
		// true.
		if (DialogHelper4.Show(ref ids))
		{
			ReportMailer.SendSelectedItems(ids);
			this.itemTree.SYNCROCATEGORYEQROOT();
			this.recordEditor.ConfirmSaveThenReload();
		}
	}
	private void sendSelectedAltMenuItem_Click(object sender, EventArgs e)
	{
		UsageTracker.ValidateSession();
		this.recordEditor.ConfirmAndSave();
		List<int> ids = new List<int>();
		if (ListPrompts.PromptIndexList(ref ids))
		{
			ReportMailer.SendSelectedItemsAlt(ids);
			this.itemTree.SYNCROCATEGORIES();
			this.recordEditor.ConfirmSaveThenReload();
		}
	}
	private void badgeSettingsMenuItem_Click(object sender, EventArgs e)
	{
		UsageTracker.ValidateSession();
		BadgeHelper.ShowSettingsDialog();
		this.recordEditor.ConfirmSaveThenReload();
	}
	private void serviceButton_MouseClick(object sender, MouseEventArgs e)
	{
		// Opens the context menu at x offset 0 and y offset of the button's height, so it drops
		// below the button; the cursor position is passed in client coordinates.
		WinForm.ShowMenuAtCursor(0, this.serviceButton.Height, this, this.serviceContextMenu, e, base.PointToClient(Control.MousePosition).X, base.PointToClient(Control.MousePosition).Y);
	}
	private void serviceKind_Click(object sender, EventArgs e)
	{
		int id = 0;
		if (sender is ToolStripMenuItem)
		{
			// Converts the Tag string of the clicked item to the kind number; a sender that is not
			// a menu item leaves it at 0.
			id = Convert.ToInt32(((ToolStripMenuItem)sender).Tag);
		}
		this.recordEditor.ConfirmAndSave();
		DialogHelper5.ShowDetailDialog((CodeTables.ServiceKinds.ServiceKind)id);
		this.recordEditor.ConfirmSaveThenReload();
		this.itemTree.SYNCROPROVIDERS();
		this.RefreshView();
	}
	private void warrantyButton_MouseClick(object sender, MouseEventArgs e)
	{
		WinForm.ShowMenuAtCursor(0, this.warrantyButton.Height, this, this.warrantyContextMenu, e, base.PointToClient(Control.MousePosition).X, base.PointToClient(Control.MousePosition).Y);
	}
	private void warrantyKind_Click(object sender, EventArgs e)
	{
		UsageTracker.ValidateSession();
		int id = 0;
		if (sender is ToolStripMenuItem)
		{
			id = Convert.ToInt32(((ToolStripMenuItem)sender).Tag);
		}
		this.recordEditor.ConfirmAndSave();
		DialogService.ShowDetails((CodeTables.WarrantyKinds.WarrantyKind)id);
		this.recordEditor.ConfirmSaveThenReload();
		this.itemTree.SYNCROCATEGORIESSERVICE();
		this.RefreshView();
	}
	private void defaults_Click(object sender, EventArgs e)
	{
		UsageTracker.ValidateSession();
		this.recordEditor.ConfirmAndSave();
		// SelectItem returns -1 when nothing was chosen. A chosen id is shown directly; otherwise
		// the editor reloads.
		int id = ReportMailer.Defaults.SelectItem(true, true);
		if (id != -1)
		{
			this.recordEditor.ShowRecordById(id);
			return;
		}
		this.recordEditor.ConfirmSaveThenReload();
	}
	private void query_Click(object sender, EventArgs e)
	{
		UsageTracker.ValidateSession();
		this.recordEditor.ConfirmAndSave();
		// Query and chart share one stored-items editor and differ only in ContentKind and table
		// name.
		TypeContainer.SecondNested.ShowStoredItemsEditor(ContentKind.Query, CurrencyDialogs.ReservedOptions.GetQueryTableName(), ReservedContainer.ReservedMarker.GetClause(), StringTable.GetText(-399835691));
	}
	private void chart_Click(object sender, EventArgs e)
	{
		UsageTracker.ValidateSession();
		this.recordEditor.ConfirmAndSave();
		TypeContainer.SecondNested.ShowStoredItemsEditor(ContentKind.Chart, CurrencyDialogs.ReservedOptions.GetChartTableName(), ReservedContainer.ReservedMarker.GetClause(), StringTable.GetText(-399835691));
	}
	private void reportsButton_MouseClick(object sender, MouseEventArgs e)
	{
		WinForm.ShowMenuAtCursor(0, this.reportsButton.Height, this, this.reportsContextMenu, e, base.PointToClient(Control.MousePosition).X, base.PointToClient(Control.MousePosition).Y);
	}
	private void listReport_Click(object sender, EventArgs e)
	{
		int id = 0;
		if (sender is ToolStripMenuItem)
		{
			id = Convert.ToInt32(((ToolStripMenuItem)sender).Tag);
		}
		// The Tag number is cast straight to the report kind; both filter strings are left empty.
		ViewTypes.ItemHolderThree.ShowReport(string.Empty, string.Empty, (ViewTypes.ItemHolderThree.ReportKind)id);
	}
	private void dateListReportMenuItem_Click(object sender, EventArgs e)
	{
		ViewTypes.NestedHost.ShowReport(string.Empty, string.Empty);
	}
	private void serviceReport_Click(object sender, EventArgs e)
	{
		int id = 0;
		if (sender is ToolStripMenuItem)
		{
			id = Convert.ToInt32(((ToolStripMenuItem)sender).Tag);
		}
		ViewTypes.ItemHolderOne.ShowReport((CodeTables.ServiceKinds.ServiceKind)id, string.Empty, string.Empty);
	}
	private void warrantyReport_Click(object sender, EventArgs e)
	{
		int id = 0;
		if (sender is ToolStripMenuItem)
		{
			id = Convert.ToInt32(((ToolStripMenuItem)sender).Tag);
		}
		ViewTypes.ItemHolderTwo.Show((CodeTables.WarrantyKinds.WarrantyKind)id, string.Empty, string.Empty);
	}
	private void restrictedTemplateMenuItem_Click(object sender, EventArgs e)
	{
		ReportDialogs.ReservedSlot.IsRestrictedTemplate();
	}
	private void backupMenuItem_Click(object sender, EventArgs e)
	{
		// Builds the backup name from the root path, the product name after ApplyCharMap,
		// upper-cased with spaces turned into underscores, a table separator, and the current time
		// in a table format. The culture's date separator in that time is replaced with another
		// table string before the suffix is added.
		string path = AppPaths.GetRootPath() + StringHelper.ApplyCharMap(AppInfo.ProductName).ToUpper().Replace(' ', '_') + StringTable.GetText(-399812323) + DateTime.Now.ToString(StringTable.GetText(-399803441)).Replace(DateTimeFormatInfo.CurrentInfo.DateSeparator, StringTable.GetText(-399806074)) + StringTable.GetText(-399812334);
		this.SetMenusEnabled(false);
		// finally re-enables the menus and re-derives their states even when the export throws.
		try
		{
			ArchiveDialogs.ExportArchive(path);
		}
		finally
		{
			this.SetMenusEnabled(true);
			this.UpdateMenuStates();
		}
	}
	private void restoreMenuItem_Click(object sender, EventArgs e)
	{
		this.SetMenusEnabled(false);
		try
		{
			if (ArchiveDialogs.ImportArchive())
			{
				// After a successful import the last record is loaded again, since the data behind
				// it was replaced.
				this.LoadCurrentRecord();
			}
		}
		finally
		{
			this.SetMenusEnabled(true);
			this.UpdateMenuStates();
		}
	}
	private void extraDialogMenuItem_Click(object sender, EventArgs e)
	{
		LogViewerForm dialog = new LogViewerForm();
		dialog.ShowDialog();
		dialog.Dispose();
	}
	private void resetMenuItem_Click(object sender, EventArgs e)
	{
		if (MessageBox.Show(StringTable.GetText(-399835737), StringTable.GetText(-399807172), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
		{
			this.SetMenusEnabled(false);
			try
			{
				// Standard mode runs TestConnection(true); None and any other value do nothing
				// here.
				switch (DatabaseHelper.CurrentMode)
				{
				case BuildVariant.Standard:
					DatabaseHelper.DbQueries.TestConnection(true);
					break;
				case BuildVariant.None:
					break;
				}
				// DebugEnabled is set by loaderTimer_Tick; only then is the saved code deleted as
				// part of the reset.
				if (AppConfig.DebugEnabled)
				{
					LicenseCodec.DeleteSavedCode();
				}
			}
			finally
			{
				this.SetMenusEnabled(true);
				this.UpdateMenuStates();
			}
		}
	}
	private void reservedDialogMenuItem_Click(object sender, EventArgs e)
	{
		this.SetMenusEnabled(false);
		try
		{
			// After a new data folder is chosen, the open record is closed and LoadCurrentRecord
			// asks ImportService again.
			if (Dialogs.ReservedDialogD.ChooseDataFolder())
			{
				this.CloseCurrentRecord();
				this.LoadCurrentRecord();
				this.UpdateNoticeButton();
			}
		}
		finally
		{
			this.SetMenusEnabled(true);
		}
	}
	private void environmentResetMenuItem_Click(object sender, EventArgs e)
	{
		if (DialogHelper3.ConfirmYes(StringTable.GetText(-399810415), StringTable.GetText(-399835800)))
		{
			EnvironmentChecker.InitializeEnvironment();
			this.CloseCurrentRecord();
			this.RefreshView();
			this.PositionTopRightControls();
			this.UpdateMenuStates();
		}
	}
	private void importMainMenuItem_Click(object sender, EventArgs e)
	{
		ColumnMappingDialog form = new ColumnMappingDialog();
		form.SettingsXml = DialogHelper.StringTables.LoadKeyword();
		form.SourcePath = DialogHelper3.ShowOpenPictureDialog(string.Empty);
		// An empty SourcePath means the open dialog was cancelled, so the mapping dialog is never
		// shown. The form is disposed on every path.
		if (form.SourcePath != string.Empty && form.ShowDialog() == DialogResult.OK)
		{
			DialogHelper.StringTables.ShortKeyTables.ImportRows(DialogHelper.StringTables.LoadKeyword(), form.MappingText, form.Rows, form.Delimiter, form.HasHeaderRow);
		}
		form.Dispose();
	}
	private void serviceMapping_Click(object sender, EventArgs e)
	{
		int id = 0;
		if (sender is ToolStripMenuItem)
		{
			id = Convert.ToInt32(((ToolStripMenuItem)sender).Tag);
		}
		CodeTables.ServiceKinds.ServiceKind kind = (CodeTables.ServiceKinds.ServiceKind)id;
		// Kind 0 means no kind. importServiceMenuItem is wired here without a Tag, and
		// Convert.ToInt32(null) returns 0, so clicking that parent item does nothing.
		if ((int)kind != 0)
		{
			ColumnMappingDialog form = new ColumnMappingDialog();
			form.SettingsXml = DialogHelper5.LookupTables.GetActiveTable(kind);
			form.SourcePath = DialogHelper3.ShowOpenPictureDialog(string.Empty);
			if (form.SourcePath != string.Empty && form.ShowDialog() == DialogResult.OK)
			{
				DialogHelper5.LookupTables.ShortKeyList.ImportRows(kind, DialogHelper5.LookupTables.GetActiveTable(kind), form.MappingText, form.Rows, form.Delimiter, form.HasHeaderRow);
			}
			form.Dispose();
		}
	}
	private void warrantyMapping_Click(object sender, EventArgs e)
	{
		int id = 0;
		if (sender is ToolStripMenuItem)
		{
			id = Convert.ToInt32(((ToolStripMenuItem)sender).Tag);
		}
		CodeTables.WarrantyKinds.WarrantyKind kind = (CodeTables.WarrantyKinds.WarrantyKind)id;
		if ((int)kind != 0)
		{
			ColumnMappingDialog form = new ColumnMappingDialog();
			form.SettingsXml = DialogService.Labels.GetTableName(kind);
			form.SourcePath = DialogHelper3.ShowOpenPictureDialog(string.Empty);
			if (form.SourcePath != string.Empty && form.ShowDialog() == DialogResult.OK)
			{
				DialogService.Labels.ShortLabelSet.ImportRows(kind, DialogService.Labels.GetTableName(kind), form.MappingText, form.Rows, form.Delimiter, form.HasHeaderRow);
			}
			form.Dispose();
		}
	}
	private void importItemMenuItem_Click(object sender, EventArgs e)
	{
		ColumnMappingDialog form = new ColumnMappingDialog();
		form.SettingsXml = ReportMailer.LookupTables.GetDataPath();
		form.SourcePath = DialogHelper3.ShowOpenPictureDialog(string.Empty);
		if (form.SourcePath != string.Empty && form.ShowDialog() == DialogResult.OK)
		{
			ReportMailer.LookupTables.EmptyTables.ImportRows(ReportMailer.LookupTables.GetDataPath(), form.MappingText, form.Rows, form.Delimiter, form.HasHeaderRow);
		}
		form.Dispose();
	}
	private void exportMainMenuItem_Click(object sender, EventArgs e)
	{
		// The last argument combines a table string with the open record's id; PendingId 7, for
		// example, yields that string followed by "7".
		Dialogs.ReservedDialogC.ShowExport(DialogHelper.StringTables.LoadKeyword(), MarkupBuilder.BuildList(DialogHelper.StringTables.MainKeys.PrimaryKeys), StringTable.GetText(-399895304), DialogHelper.StringTables.GetReportTitle(), StringTable.GetText(-399838489) + AppConfig.PendingId.ToString(), string.Empty);
	}
	private void exportService_Click(object sender, EventArgs e)
	{
		int id = 0;
		if (sender is ToolStripMenuItem)
		{
			id = Convert.ToInt32(((ToolStripMenuItem)sender).Tag);
		}
		CodeTables.ServiceKinds.ServiceKind kind = (CodeTables.ServiceKinds.ServiceKind)id;
		if ((int)kind != 0)
		{
			Dialogs.ReservedDialogC.ShowExport(DialogHelper5.LookupTables.GetActiveTable(kind), MarkupBuilder.BuildList(DialogHelper5.LookupTables.FullKeyList.Keys), StringTable.GetText(-399871394), DialogHelper5.LookupTables.GetActiveTable(), StringTable.GetText(-399873514) + AppConfig.PendingId.ToString(), string.Empty);
		}
	}
	private void exportWarranty_Click(object sender, EventArgs e)
	{
		int id = 0;
		if (sender is ToolStripMenuItem)
		{
			id = Convert.ToInt32(((ToolStripMenuItem)sender).Tag);
		}
		CodeTables.WarrantyKinds.WarrantyKind kind = (CodeTables.WarrantyKinds.WarrantyKind)id;
		if ((int)kind != 0)
		{
			Dialogs.ReservedDialogC.ShowExport(DialogService.Labels.GetTableName(kind), MarkupBuilder.BuildList(DialogService.Labels.PrimaryLabelSet.PrimaryNames), StringTable.GetText(-399871574), DialogService.Labels.GetTableName(), StringTable.GetText(-399889054) + AppConfig.PendingId.ToString(), string.Empty);
		}
	}
	private void exportItemMenuItem_Click(object sender, EventArgs e)
	{
		Dialogs.ReservedDialogC.ShowExport(ReportMailer.LookupTables.GetDataPath(), MarkupBuilder.BuildList(ReportMailer.LookupTables.ColumnHeaders.ColumnHeaderValues), StringTable.GetText(-399835691), ReportMailer.LookupTables.GetExportName(), StringTable.GetText(-399878071) + AppConfig.PendingId.ToString(), string.Empty);
	}
	private void runCommand_Click(object sender, EventArgs e)
	{
		Commands.AgendaWindow.Open(false, true);
	}
	private void resetCommandMenuItem_Click(object sender, EventArgs e)
	{
		Commands.HalfYearCalendar.Open(false);
	}
	private void optionsMenuItem_Click(object sender, EventArgs e)
	{
		Dialogs.OptionsDialog.ShowOptions();
	}
	private void websiteMenuItem_Click(object sender, EventArgs e)
	{
		Process.Start(StringTable.GetText(-399838519));
	}
	private void editCaptionMenuItem_Click(object sender, EventArgs e)
	{
		// When the license check passes but the feature is not available, the limits and primary
		// panel are shown instead of the editor.
		if (LicenseCheck.CanRun() && !FeatureGate.IsFeatureAvailable())
		{
			FeatureGate.ShowLimits();
			DialogLauncher.ShowPrimaryPanel();
			return;
		}
		TextEntryForm form = new TextEntryForm();
		form.pcs_nome = ReportMailer.LookupTables.DefaultCaptionHolder.DefaultCaption;
		form.Text = StringTable.GetText(-399838526);
		if (form.ShowDialog() == DialogResult.OK)
		{
			// The new caption is stored against the editor's selected id, along with MaxCount and
			// ShowAll from the form.
			ReportMailer.LookupTables.DefaultCaptionHolder.UpdateCategory(this.recordEditor.GetSelectedId(), form.pcs_nome, form.MaxCount, form.ShowAll);
			this.itemTree.SYNCROCATEGORYFROMEVENT();
		}
		form.Dispose();
	}
	private void launchAppFileMenuItem_Click(object sender, EventArgs e)
	{
		string path = PathService.GetAppDirectory() + StringTable.GetText(-399835381);
		if (File.Exists(path))
		{
			// The file runs with its own folder as working directory, then this window closes. The
			// file's presence is checked again because it may have gone since Load.
			ShellLauncher.StartProcessWithOptions(path, Path.GetDirectoryName(path), string.Empty);
			this.Close();
			return;
		}
		MessageBox.Show(StringTable.GetText(-399838550));
	}
	private void LoadRecordNotes()
	{
		// Looks up an id with a clause ending in PendingId and shows that record without a prompt.
		this.recordEditor.ShowRecordWithPrompt(DatabaseHelper.QueryRunner.FindId(StringTable.GetText(-399819440), StringTable.GetText(-399878071) + AppConfig.PendingId.ToString()), false);
	}
	private void itemTree_ItemSelected(object sender, ItemTreePanel.ItemEventArgs e)
	{
		// An id of -1 means no category, so the editor is left as it is.
		if (e.GetCategoryId() != -1)
		{
			this.recordEditor.ShowRecordById(e.GetCategoryId());
		}
	}
	/// <summary>
	/// After a save the tree is resynced and menus re-derived, since editCaptionMenuItem depends on
	/// the selection.
	/// </summary>
	private void recordEditor_Saved(object sender, RecordEditorControl.RecordEventArgs e)
	{
		this.itemTree.SYNCROCATEGORYFROMEVENT();
		this.UpdateMenuStates();
	}
	private void recordEditor_Selected(object sender, RecordEditorControl.RecordEventArgs e)
	{
		this.itemTree.SYNCROCATEGORY(e.GetRecordId());
		this.UpdateMenuStates();
	}
	private void loaderTimer_Tick(object sender, EventArgs e)
	{
		// One-shot start of the loader. A loader.Tag equal to the invalid-code marker from
		// startupTimer_Tick turns on AppConfig.DebugEnabled, which resetMenuItem_Click reads.
		this.loaderTimer.Enabled = false;
		this.loader.StartLoading();
		if (this.loader.Tag != null && this.loader.Tag.ToString() == StringTable.GetText(-399806336))
		{
			AppConfig.DebugEnabled = true;
		}
	}
	private void loader_Completed(object sender, EventArgs e)
	{
		// A paused loader stays in place; otherwise it hides and the notice button may take the
		// corner.
		if (!this.loader.Paused)
		{
			this.loader.Visible = false;
			this.UpdateNoticeButton();
		}
	}
	/// <summary>
	/// Re-derives menu and toolbar states, then the window title.
	/// </summary>
	private void RefreshView()
	{
		this.UpdateControls(true, true, true, true, true, true);
		this.UpdateTitle();
	}
	private void UpdateControls(bool va, bool vb, bool vc, bool vd, bool v, bool vx)
	{
		this.UpdateMenuStates();
	}
	private void UpdateTitle()
	{
		// The title gains a table separator and the record's setting text only while a record is
		// open.
		this.Text = AppInfo.GetProductTitle(false);
		if (AppConfig.PendingId != -1)
		{
			this.Text = this.Text + StringTable.GetText(-399783496) + ImportService.GetSettingText(AppConfig.PendingId);
		}
	}
	/// <summary>
	/// Releases the components container's timers, menus and tooltip when disposing, then the base
	/// form.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
	/// <summary>
	/// Builds every control, menu and timer in code, with names, texts and image keys taken from
	/// StringTable. Kind items get Tag strings that their shared handlers read as numbers. Timer
	/// intervals of 1, 1000, 2000 and 1 ms are set here, and Opacity starts at 0 for fadeTimer.
	/// Load, Activated and Resize are wired here.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new Container();
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(MainForm2));
		this.statusStrip = new StatusStrip();
		this.statusLabel = new ToolStripStatusLabel();
		this.reportsContextMenu = new ContextMenuStrip(this.components);
		this.listReportsMenuItem = new ToolStripMenuItem();
		this.listReportMenuItem1 = new ToolStripMenuItem();
		this.listReportMenuItem2 = new ToolStripMenuItem();
		this.listReportMenuItem3 = new ToolStripMenuItem();
		this.dateListReportMenuItem = new ToolStripMenuItem();
		this.serviceReportsMenuItem = new ToolStripMenuItem();
		this.serviceReportMenuItem1 = new ToolStripMenuItem();
		this.serviceReportMenuItem2 = new ToolStripMenuItem();
		this.serviceReportMenuItem3 = new ToolStripMenuItem();
		this.serviceReportMenuItem4 = new ToolStripMenuItem();
		this.warrantyReportsMenuItem = new ToolStripMenuItem();
		this.warrantyReportMenuItem1 = new ToolStripMenuItem();
		this.warrantyReportMenuItem2 = new ToolStripMenuItem();
		this.warrantyReportMenuItem3 = new ToolStripMenuItem();
		this.warrantyReportMenuItem4 = new ToolStripMenuItem();
		this.reportsSeparator = new ToolStripSeparator();
		this.restrictedTemplateMenuItem = new ToolStripMenuItem();
		this.hiddenReportMenuItem1 = new ToolStripMenuItem();
		this.hiddenReportMenuItem2 = new ToolStripMenuItem();
		this.startupTimer = new Timer(this.components);
		this.toolbarPanel = new Panel();
		this.checkTimer = new Timer(this.components);
		this.fileMenuItem = new ToolStripMenuItem();
		this.exportMenuItem = new ToolStripMenuItem();
		this.closeMenuItem = new ToolStripMenuItem();
		this.selectRecordMenuItem = new ToolStripMenuItem();
		this.editRecordMenuItem = new ToolStripMenuItem();
		this.deleteRecordMenuItem = new ToolStripMenuItem();
		this.fileSeparator1 = new ToolStripSeparator();
		this.recentMenuItem = new ToolStripMenuItem();
		this.fileSeparator2 = new ToolStripSeparator();
		this.currencyMenuItem = new ToolStripMenuItem();
		this.fileSeparator3 = new ToolStripSeparator();
		this.printerMenuItem = new ToolStripMenuItem();
		this.startupDialogMenuItem = new ToolStripMenuItem();
		this.fileSeparator4 = new ToolStripSeparator();
		this.exitMenuItem = new ToolStripMenuItem();
		this.recordsMenuItem = new ToolStripMenuItem();
		this.newItemMenuItem = new ToolStripMenuItem();
		this.recordsSeparator1 = new ToolStripSeparator();
		this.serviceKindMenuItem1 = new ToolStripMenuItem();
		this.serviceKindMenuItem2 = new ToolStripMenuItem();
		this.serviceKindMenuItem3 = new ToolStripMenuItem();
		this.serviceKindMenuItem4 = new ToolStripMenuItem();
		this.recordsSeparator2 = new ToolStripSeparator();
		this.sendSelectedMenuItem = new ToolStripMenuItem();
		this.sendSelectedAltMenuItem = new ToolStripMenuItem();
		this.recordsSeparator3 = new ToolStripSeparator();
		this.badgeSettingsMenuItem = new ToolStripMenuItem();
		this.warrantyMenuItem = new ToolStripMenuItem();
		this.warrantyKindMenuItem1 = new ToolStripMenuItem();
		this.warrantyKindMenuItem2 = new ToolStripMenuItem();
		this.warrantyKindMenuItem3 = new ToolStripMenuItem();
		this.warrantyKindMenuItem4 = new ToolStripMenuItem();
		this.chartMenuItem = new ToolStripMenuItem();
		this.reportsMenuItem = new ToolStripMenuItem();
		this.toolsMenuItem = new ToolStripMenuItem();
		this.dataMenuItem = new ToolStripMenuItem();
		this.backupMenuItem = new ToolStripMenuItem();
		this.restoreMenuItem = new ToolStripMenuItem();
		this.dataSeparator1 = new ToolStripSeparator();
		this.resetMenuItem = new ToolStripMenuItem();
		this.dataSeparator2 = new ToolStripSeparator();
		this.reservedDialogMenuItem = new ToolStripMenuItem();
		this.dataSeparator3 = new ToolStripSeparator();
		this.extraDialogMenuItem = new ToolStripMenuItem();
		this.dataSeparator4 = new ToolStripSeparator();
		this.environmentResetMenuItem = new ToolStripMenuItem();
		this.dataSeparator5 = new ToolStripSeparator();
		this.launchAppFileMenuItem = new ToolStripMenuItem();
		this.toolsSeparator1 = new ToolStripSeparator();
		this.importMenuItem = new ToolStripMenuItem();
		this.importMainMenuItem = new ToolStripMenuItem();
		this.importServiceMenuItem = new ToolStripMenuItem();
		this.serviceMappingMenuItem1 = new ToolStripMenuItem();
		this.serviceMappingMenuItem2 = new ToolStripMenuItem();
		this.serviceMappingMenuItem4 = new ToolStripMenuItem();
		this.serviceMappingMenuItem3 = new ToolStripMenuItem();
		this.importServiceSeparator = new ToolStripSeparator();
		this.importWarrantyMenuItem = new ToolStripMenuItem();
		this.warrantyMappingMenuItem1 = new ToolStripMenuItem();
		this.warrantyMappingMenuItem2 = new ToolStripMenuItem();
		this.warrantyMappingMenuItem3 = new ToolStripMenuItem();
		this.warrantyMappingMenuItem4 = new ToolStripMenuItem();
		this.importItemMenuItem = new ToolStripMenuItem();
		this.exportDataMenuItem = new ToolStripMenuItem();
		this.exportMainMenuItem = new ToolStripMenuItem();
		this.exportServiceMenuItem = new ToolStripMenuItem();
		this.exportServiceMenuItem1 = new ToolStripMenuItem();
		this.exportServiceMenuItem2 = new ToolStripMenuItem();
		this.exportServiceMenuItem3 = new ToolStripMenuItem();
		this.exportServiceMenuItem4 = new ToolStripMenuItem();
		this.exportServiceSeparator = new ToolStripSeparator();
		this.exportWarrantyMenuItem = new ToolStripMenuItem();
		this.exportWarrantyMenuItem1 = new ToolStripMenuItem();
		this.exportWarrantyMenuItem2 = new ToolStripMenuItem();
		this.exportWarrantyMenuItem3 = new ToolStripMenuItem();
		this.exportWarrantyMenuItem4 = new ToolStripMenuItem();
		this.exportItemMenuItem = new ToolStripMenuItem();
		this.toolsSeparator2 = new ToolStripSeparator();
		this.editCaptionMenuItem = new ToolStripMenuItem();
		this.toolsSeparator3 = new ToolStripSeparator();
		this.runCommandMenuItem = new ToolStripMenuItem();
		this.resetCommandMenuItem = new ToolStripMenuItem();
		this.toolsSeparator4 = new ToolStripSeparator();
		this.optionsMenuItem = new ToolStripMenuItem();
		this.websiteMenuItem = new ToolStripMenuItem();
		this.adminMenuItem = new ToolStripMenuItem();
		this.runStartupMenuItem = new ToolStripMenuItem();
		this.settingsMenuItem = new ToolStripMenuItem();
		this.adminSeparator = new ToolStripSeparator();
		this.secondaryPanelMenuItem = new ToolStripMenuItem();
		this.helpMenuItem = new ToolStripMenuItem();
		this.helpDocumentMenuItem = new ToolStripMenuItem();
		this.openShellMenuItem = new ToolStripMenuItem();
		this.helpSeparator1 = new ToolStripSeparator();
		this.activationMenuItem = new ToolStripMenuItem();
		this.helpSeparator2 = new ToolStripSeparator();
		this.infoMenuItem = new ToolStripMenuItem();
		this.mainMenu = new MenuStrip();
		this.queryMenuItem = new ToolStripMenuItem();
		this.defaultsMenuItem = new ToolStripMenuItem();
		this.toolTip = new ToolTip(this.components);
		this.fadeTimer = new Timer(this.components);
		this.warrantyContextMenu = new ContextMenuStrip(this.components);
		this.warrantyContextMenuItem1 = new ToolStripMenuItem();
		this.warrantyContextMenuItem2 = new ToolStripMenuItem();
		this.warrantyContextMenuItem3 = new ToolStripMenuItem();
		this.warrantyContextMenuItem4 = new ToolStripMenuItem();
		this.serviceContextMenu = new ContextMenuStrip(this.components);
		this.serviceContextMenuItem1 = new ToolStripMenuItem();
		this.serviceContextMenuItem2 = new ToolStripMenuItem();
		this.serviceContextMenuItem3 = new ToolStripMenuItem();
		this.serviceContextMenuItem4 = new ToolStripMenuItem();
		this.loaderTimer = new Timer(this.components);
		this.loader = new LoadingControl();
		this.treePanel = new EdgeImagePanel();
		this.itemTree = new ItemTreePanel();
		this.navigationStrip = new FlashPanel();
		this.saveButton = new GlowButton();
		this.navDivider1 = new DividerControl();
		this.lastButton = new GlowButton();
		this.nextButton = new GlowButton();
		this.previousButton = new GlowButton();
		this.firstButton = new GlowButton();
		this.navDivider2 = new DividerControl();
		this.reportButton = new GlowButton();
		this.selectButton = new GlowButton();
		this.hiddenNavButton = new GlowButton();
		this.addButton = new GlowButton();
		this.editorPanel = new EdgeImagePanel();
		this.recordEditor = new RecordEditorControl();
		this.noticeButton = new GlowButton();
		this.toolbarStrip = new FlashPanel();
		this.commandButton = new GlowButton();
		this.reportsButton = new GlowButton();
		this.chartButton = new GlowButton();
		this.queryButton = new GlowButton();
		this.defaultsButton = new GlowButton();
		this.warrantyButton = new GlowButton();
		this.serviceButton = new GlowButton();
		this.helpButton = new GlowButton();
		this.newItemButton = new GlowButton();
		this.statusStrip.SuspendLayout();
		this.reportsContextMenu.SuspendLayout();
		this.toolbarPanel.SuspendLayout();
		this.mainMenu.SuspendLayout();
		this.warrantyContextMenu.SuspendLayout();
		this.serviceContextMenu.SuspendLayout();
		this.treePanel.SuspendLayout();
		this.navigationStrip.SuspendLayout();
		this.editorPanel.SuspendLayout();
		this.toolbarStrip.SuspendLayout();
		base.SuspendLayout();
		this.statusStrip.Items.AddRange(new ToolStripItem[]
		{
			this.statusLabel
		});
		this.statusStrip.Location = new Point(0, 708);
		this.statusStrip.Name = StringTable.GetText(-399838603);
		this.statusStrip.Size = new Size(1008, 22);
		this.statusStrip.TabIndex = 5;
		this.statusStrip.Text = StringTable.GetText(-399838603);
		this.statusLabel.BackColor = SystemColors.Control;
		this.statusLabel.Name = StringTable.GetText(-399838650);
		this.statusLabel.Size = new Size(208, 17);
		this.statusLabel.Text = StringTable.GetText(-399838684);
		this.reportsContextMenu.Items.AddRange(new ToolStripItem[]
		{
			this.listReportsMenuItem,
			this.dateListReportMenuItem,
			this.serviceReportsMenuItem,
			this.warrantyReportsMenuItem,
			this.reportsSeparator,
			this.restrictedTemplateMenuItem,
			this.hiddenReportMenuItem1,
			this.hiddenReportMenuItem2
		});
		this.reportsContextMenu.Name = StringTable.GetText(-399805923);
		this.reportsContextMenu.Size = new Size(209, 164);
		this.listReportsMenuItem.DropDownItems.AddRange(new ToolStripItem[]
		{
			this.listReportMenuItem1,
			this.listReportMenuItem2,
			this.listReportMenuItem3
		});
		this.listReportsMenuItem.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399838695));
		this.listReportsMenuItem.Name = StringTable.GetText(-399838214);
		this.listReportsMenuItem.Size = new Size(208, 22);
		this.listReportsMenuItem.Text = StringTable.GetText(-399884987);
		this.listReportMenuItem1.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399880803));
		this.listReportMenuItem1.ImageTransparentColor = Color.Transparent;
		this.listReportMenuItem1.Name = StringTable.GetText(-399880838);
		this.listReportMenuItem1.Size = new Size(151, 22);
		this.listReportMenuItem1.Tag = StringTable.GetText(-399806336);
		this.listReportMenuItem1.Text = StringTable.GetText(-399880226);
		this.listReportMenuItem1.Click += new EventHandler(this.listReport_Click);
		this.listReportMenuItem2.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399880875));
		this.listReportMenuItem2.ImageTransparentColor = Color.Transparent;
		this.listReportMenuItem2.Name = StringTable.GetText(-399880947);
		this.listReportMenuItem2.Size = new Size(151, 22);
		this.listReportMenuItem2.Tag = StringTable.GetText(-399777965);
		this.listReportMenuItem2.Text = StringTable.GetText(-399880347);
		this.listReportMenuItem2.Click += new EventHandler(this.listReport_Click);
		this.listReportMenuItem3.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399883537));
		this.listReportMenuItem3.ImageTransparentColor = Color.Transparent;
		this.listReportMenuItem3.Name = StringTable.GetText(-399883579);
		this.listReportMenuItem3.Size = new Size(151, 22);
		this.listReportMenuItem3.Tag = StringTable.GetText(-399778005);
		this.listReportMenuItem3.Text = StringTable.GetText(-399880393);
		this.listReportMenuItem3.Click += new EventHandler(this.listReport_Click);
		this.dateListReportMenuItem.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399838247));
		this.dateListReportMenuItem.Name = StringTable.GetText(-399838284);
		this.dateListReportMenuItem.Size = new Size(208, 22);
		this.dateListReportMenuItem.Text = StringTable.GetText(-399838315);
		this.dateListReportMenuItem.Click += new EventHandler(this.dateListReportMenuItem_Click);
		this.serviceReportsMenuItem.DropDownItems.AddRange(new ToolStripItem[]
		{
			this.serviceReportMenuItem1,
			this.serviceReportMenuItem2,
			this.serviceReportMenuItem3,
			this.serviceReportMenuItem4
		});
		this.serviceReportsMenuItem.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399838338));
		this.serviceReportsMenuItem.ImageTransparentColor = Color.Transparent;
		this.serviceReportsMenuItem.Name = StringTable.GetText(-399838380);
		this.serviceReportsMenuItem.Size = new Size(208, 22);
		this.serviceReportsMenuItem.Text = StringTable.GetText(-399838412);
		this.serviceReportMenuItem1.CheckOnClick = true;
		this.serviceReportMenuItem1.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399838434));
		this.serviceReportMenuItem1.Name = StringTable.GetText(-399839025);
		this.serviceReportMenuItem1.Size = new Size(205, 22);
		this.serviceReportMenuItem1.Tag = StringTable.GetText(-399806336);
		this.serviceReportMenuItem1.Text = StringTable.GetText(-399839066);
		this.serviceReportMenuItem1.Click += new EventHandler(this.serviceReport_Click);
		this.serviceReportMenuItem2.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399839100));
		this.serviceReportMenuItem2.Name = StringTable.GetText(-399839114);
		this.serviceReportMenuItem2.Size = new Size(205, 22);
		this.serviceReportMenuItem2.Tag = StringTable.GetText(-399777965);
		this.serviceReportMenuItem2.Text = StringTable.GetText(-399839190);
		this.serviceReportMenuItem2.Click += new EventHandler(this.serviceReport_Click);
		this.serviceReportMenuItem3.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399839224));
		this.serviceReportMenuItem3.Name = StringTable.GetText(-399838728);
		this.serviceReportMenuItem3.Size = new Size(205, 22);
		this.serviceReportMenuItem3.Tag = StringTable.GetText(-399778005);
		this.serviceReportMenuItem3.Text = StringTable.GetText(-399838766);
		this.serviceReportMenuItem3.Click += new EventHandler(this.serviceReport_Click);
		this.serviceReportMenuItem4.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399838793));
		this.serviceReportMenuItem4.Name = StringTable.GetText(-399838872);
		this.serviceReportMenuItem4.Size = new Size(205, 22);
		this.serviceReportMenuItem4.Tag = StringTable.GetText(-399778013);
		this.serviceReportMenuItem4.Text = StringTable.GetText(-399838905);
		this.serviceReportMenuItem4.Click += new EventHandler(this.serviceReport_Click);
		this.warrantyReportsMenuItem.DropDownItems.AddRange(new ToolStripItem[]
		{
			this.warrantyReportMenuItem1,
			this.warrantyReportMenuItem2,
			this.warrantyReportMenuItem3,
			this.warrantyReportMenuItem4
		});
		this.warrantyReportsMenuItem.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399838936));
		this.warrantyReportsMenuItem.Name = StringTable.GetText(-399838975);
		this.warrantyReportsMenuItem.Size = new Size(208, 22);
		this.warrantyReportsMenuItem.Text = StringTable.GetText(-399837472);
		this.warrantyReportMenuItem1.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399837496));
		this.warrantyReportMenuItem1.Name = StringTable.GetText(-399837509);
		this.warrantyReportMenuItem1.Size = new Size(143, 22);
		this.warrantyReportMenuItem1.Tag = StringTable.GetText(-399806336);
		this.warrantyReportMenuItem1.Text = StringTable.GetText(-399837588);
		this.warrantyReportMenuItem1.Click += new EventHandler(this.warrantyReport_Click);
		this.warrantyReportMenuItem2.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399837571));
		this.warrantyReportMenuItem2.Name = StringTable.GetText(-399837650);
		this.warrantyReportMenuItem2.Size = new Size(143, 22);
		this.warrantyReportMenuItem2.Tag = StringTable.GetText(-399777965);
		this.warrantyReportMenuItem2.Text = StringTable.GetText(-399837667);
		this.warrantyReportMenuItem2.Click += new EventHandler(this.warrantyReport_Click);
		this.warrantyReportMenuItem3.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399837201));
		this.warrantyReportMenuItem3.Name = StringTable.GetText(-399837218);
		this.warrantyReportMenuItem3.Size = new Size(143, 22);
		this.warrantyReportMenuItem3.Tag = StringTable.GetText(-399778005);
		this.warrantyReportMenuItem3.Text = StringTable.GetText(-399837261);
		this.warrantyReportMenuItem3.Click += new EventHandler(this.warrantyReport_Click);
		this.warrantyReportMenuItem4.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399837309));
		this.warrantyReportMenuItem4.Name = StringTable.GetText(-399837321);
		this.warrantyReportMenuItem4.Size = new Size(143, 22);
		this.warrantyReportMenuItem4.Tag = StringTable.GetText(-399778013);
		this.warrantyReportMenuItem4.Text = StringTable.GetText(-399808049);
		this.warrantyReportMenuItem4.Click += new EventHandler(this.warrantyReport_Click);
		this.reportsSeparator.Name = StringTable.GetText(-399837395);
		this.reportsSeparator.Size = new Size(205, 6);
		this.restrictedTemplateMenuItem.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399837385));
		this.restrictedTemplateMenuItem.Name = StringTable.GetText(-399837417);
		this.restrictedTemplateMenuItem.Size = new Size(208, 22);
		this.restrictedTemplateMenuItem.Text = StringTable.GetText(-399837959);
		this.restrictedTemplateMenuItem.Click += new EventHandler(this.restrictedTemplateMenuItem_Click);
		this.hiddenReportMenuItem1.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399837992));
		this.hiddenReportMenuItem1.Name = StringTable.GetText(-399838023);
		this.hiddenReportMenuItem1.Size = new Size(208, 22);
		this.hiddenReportMenuItem1.Text = StringTable.GetText(-399838080);
		this.hiddenReportMenuItem1.Visible = false;
		this.hiddenReportMenuItem2.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399838101));
		this.hiddenReportMenuItem2.Name = StringTable.GetText(-399838080);
		this.hiddenReportMenuItem2.Size = new Size(208, 22);
		this.hiddenReportMenuItem2.Text = StringTable.GetText(-399838080);
		this.hiddenReportMenuItem2.Visible = false;
		this.startupTimer.Interval = 1;
		this.startupTimer.Tick += new EventHandler(this.startupTimer_Tick);
		this.toolbarPanel.BackColor = Color.WhiteSmoke;
		this.toolbarPanel.Controls.Add(this.toolbarStrip);
		this.toolbarPanel.Dock = DockStyle.Top;
		this.toolbarPanel.Location = new Point(0, 24);
		this.toolbarPanel.Name = StringTable.GetText(-399883383);
		this.toolbarPanel.Size = new Size(1008, 50);
		this.toolbarPanel.TabIndex = 32;
		this.checkTimer.Interval = 1000;
		this.checkTimer.Tick += new EventHandler(this.checkTimer_Tick);
		this.fileMenuItem.DropDownItems.AddRange(new ToolStripItem[]
		{
			this.exportMenuItem,
			this.closeMenuItem,
			this.selectRecordMenuItem,
			this.editRecordMenuItem,
			this.deleteRecordMenuItem,
			this.fileSeparator1,
			this.recentMenuItem,
			this.fileSeparator2,
			this.currencyMenuItem,
			this.fileSeparator3,
			this.printerMenuItem,
			this.startupDialogMenuItem,
			this.fileSeparator4,
			this.exitMenuItem
		});
		this.fileMenuItem.Name = StringTable.GetText(-399838136);
		this.fileMenuItem.Size = new Size(54, 20);
		this.fileMenuItem.Text = StringTable.GetText(-399838120);
		this.fileMenuItem.DropDownOpening += new EventHandler(this.fileMenuItem_DropDownOpening);
		this.exportMenuItem.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399838167));
		this.exportMenuItem.Name = StringTable.GetText(-399838158);
		this.exportMenuItem.Size = new Size(235, 22);
		this.exportMenuItem.Text = StringTable.GetText(-399838183);
		this.exportMenuItem.Click += new EventHandler(this.exportMenuItem_Click);
		this.closeMenuItem.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399837727));
		this.closeMenuItem.Name = StringTable.GetText(-399837755);
		this.closeMenuItem.Size = new Size(235, 22);
		this.closeMenuItem.Text = StringTable.GetText(-399837741);
		this.closeMenuItem.Click += new EventHandler(this.closeMenuItem_Click);
		this.selectRecordMenuItem.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399837765));
		this.selectRecordMenuItem.Name = StringTable.GetText(-399837794);
		this.selectRecordMenuItem.Size = new Size(235, 22);
		this.selectRecordMenuItem.Text = StringTable.GetText(-399837849);
		this.selectRecordMenuItem.Click += new EventHandler(this.selectRecordMenuItem_Click);
		this.editRecordMenuItem.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399837876));
		this.editRecordMenuItem.Name = StringTable.GetText(-399837871);
		this.editRecordMenuItem.Size = new Size(235, 22);
		this.editRecordMenuItem.Text = StringTable.GetText(-399837892);
		this.editRecordMenuItem.Click += new EventHandler(this.editRecordMenuItem_Click);
		this.deleteRecordMenuItem.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399837946));
		this.deleteRecordMenuItem.Name = StringTable.GetText(-399840539);
		this.deleteRecordMenuItem.Size = new Size(235, 22);
		this.deleteRecordMenuItem.Text = StringTable.GetText(-399840526);
		this.deleteRecordMenuItem.Click += new EventHandler(this.deleteRecordMenuItem_Click);
		this.fileSeparator1.Name = StringTable.GetText(-399840553);
		this.fileSeparator1.Size = new Size(232, 6);
		this.recentMenuItem.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399840605));
		this.recentMenuItem.Name = StringTable.GetText(-399840640);
		this.recentMenuItem.Size = new Size(235, 22);
		this.recentMenuItem.Text = StringTable.GetText(-399840661);
		this.fileSeparator2.Name = StringTable.GetText(-399840689);
		this.fileSeparator2.Size = new Size(232, 6);
		this.currencyMenuItem.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399840681));
		this.currencyMenuItem.ImageTransparentColor = Color.Transparent;
		this.currencyMenuItem.Name = StringTable.GetText(-399840714);
		this.currencyMenuItem.Size = new Size(235, 22);
		this.currencyMenuItem.Text = StringTable.GetText(-399840741);
		this.currencyMenuItem.Click += new EventHandler(this.currencyMenuItem_Click);
		this.fileSeparator3.Name = StringTable.GetText(-399830867);
		this.fileSeparator3.Size = new Size(232, 6);
		this.printerMenuItem.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399840283));
		this.printerMenuItem.ImageTransparentColor = Color.Fuchsia;
		this.printerMenuItem.Name = StringTable.GetText(-399840309);
		this.printerMenuItem.Size = new Size(235, 22);
		this.printerMenuItem.Text = StringTable.GetText(-399840301);
		this.printerMenuItem.Visible = false;
		this.printerMenuItem.Click += new EventHandler(this.printerMenuItem_Click);
		this.startupDialogMenuItem.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399840370));
		this.startupDialogMenuItem.ImageTransparentColor = Color.Fuchsia;
		this.startupDialogMenuItem.Name = StringTable.GetText(-399840404);
		this.startupDialogMenuItem.Size = new Size(235, 22);
		this.startupDialogMenuItem.Text = StringTable.GetText(-399840396);
		this.startupDialogMenuItem.Click += new EventHandler(this.startupDialogMenuItem_Click);
		this.fileSeparator4.Name = StringTable.GetText(-399840428);
		this.fileSeparator4.Size = new Size(232, 6);
		this.exitMenuItem.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399840449));
		this.exitMenuItem.ImageTransparentColor = Color.Fuchsia;
		this.exitMenuItem.Name = StringTable.GetText(-399840512);
		this.exitMenuItem.Size = new Size(235, 22);
		this.exitMenuItem.Text = StringTable.GetText(-399841041);
		this.exitMenuItem.Click += new EventHandler(this.exitMenuItem_Click);
		this.recordsMenuItem.DropDownItems.AddRange(new ToolStripItem[]
		{
			this.newItemMenuItem,
			this.recordsSeparator1,
			this.serviceKindMenuItem1,
			this.serviceKindMenuItem2,
			this.serviceKindMenuItem3,
			this.serviceKindMenuItem4,
			this.recordsSeparator2,
			this.sendSelectedMenuItem,
			this.sendSelectedAltMenuItem,
			this.recordsSeparator3,
			this.badgeSettingsMenuItem
		});
		this.recordsMenuItem.Name = StringTable.GetText(-399841028);
		this.recordsMenuItem.Size = new Size(78, 20);
		this.recordsMenuItem.Text = StringTable.GetText(-399841078);
		this.newItemMenuItem.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399841068));
		this.newItemMenuItem.Name = StringTable.GetText(-399841103);
		this.newItemMenuItem.Size = new Size(205, 22);
		this.newItemMenuItem.Text = StringTable.GetText(-399841132);
		this.newItemMenuItem.Click += new EventHandler(this.newItem_Click);
		this.recordsSeparator1.Name = StringTable.GetText(-399841177);
		this.recordsSeparator1.Size = new Size(202, 6);
		this.serviceKindMenuItem1.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399841207));
		this.serviceKindMenuItem1.Name = StringTable.GetText(-399841219);
		this.serviceKindMenuItem1.Size = new Size(205, 22);
		this.serviceKindMenuItem1.Tag = StringTable.GetText(-399806336);
		this.serviceKindMenuItem1.Text = StringTable.GetText(-399841253);
		this.serviceKindMenuItem1.Click += new EventHandler(this.serviceKind_Click);
		this.serviceKindMenuItem2.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399840793));
		this.serviceKindMenuItem2.Name = StringTable.GetText(-399840812);
		this.serviceKindMenuItem2.Size = new Size(205, 22);
		this.serviceKindMenuItem2.Tag = StringTable.GetText(-399777965);
		this.serviceKindMenuItem2.Text = StringTable.GetText(-399840881);
		this.serviceKindMenuItem2.Click += new EventHandler(this.serviceKind_Click);
		this.serviceKindMenuItem3.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399840916));
		this.serviceKindMenuItem3.Name = StringTable.GetText(-399840957);
		this.serviceKindMenuItem3.Size = new Size(205, 22);
		this.serviceKindMenuItem3.Tag = StringTable.GetText(-399778005);
		this.serviceKindMenuItem3.Text = StringTable.GetText(-399840968);
		this.serviceKindMenuItem3.Click += new EventHandler(this.serviceKind_Click);
		this.serviceKindMenuItem4.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399840996));
		this.serviceKindMenuItem4.Name = StringTable.GetText(-399839500);
		this.serviceKindMenuItem4.Size = new Size(205, 22);
		this.serviceKindMenuItem4.Tag = StringTable.GetText(-399778013);
		this.serviceKindMenuItem4.Text = StringTable.GetText(-399839530);
		this.serviceKindMenuItem4.Click += new EventHandler(this.serviceKind_Click);
		this.recordsSeparator2.Name = StringTable.GetText(-399839558);
		this.recordsSeparator2.Size = new Size(202, 6);
		this.sendSelectedMenuItem.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399839588));
		this.sendSelectedMenuItem.ImageTransparentColor = Color.Transparent;
		this.sendSelectedMenuItem.Name = StringTable.GetText(-399839621);
		this.sendSelectedMenuItem.Size = new Size(205, 22);
		this.sendSelectedMenuItem.Text = StringTable.GetText(-399839656);
		this.sendSelectedMenuItem.Click += new EventHandler(this.sendSelectedMenuItem_Click);
		this.sendSelectedAltMenuItem.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399839702));
		this.sendSelectedAltMenuItem.Name = StringTable.GetText(-399839743);
		this.sendSelectedAltMenuItem.Size = new Size(205, 22);
		this.sendSelectedAltMenuItem.Text = StringTable.GetText(-399839258);
		this.sendSelectedAltMenuItem.Click += new EventHandler(this.sendSelectedAltMenuItem_Click);
		this.recordsSeparator3.Name = StringTable.GetText(-399839283);
		this.recordsSeparator3.Size = new Size(202, 6);
		this.badgeSettingsMenuItem.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399839276));
		this.badgeSettingsMenuItem.Name = StringTable.GetText(-399839311);
		this.badgeSettingsMenuItem.Size = new Size(205, 22);
		this.badgeSettingsMenuItem.Text = StringTable.GetText(-399839340);
		this.badgeSettingsMenuItem.Click += new EventHandler(this.badgeSettingsMenuItem_Click);
		this.warrantyMenuItem.DropDownItems.AddRange(new ToolStripItem[]
		{
			this.warrantyKindMenuItem1,
			this.warrantyKindMenuItem2,
			this.warrantyKindMenuItem3,
			this.warrantyKindMenuItem4
		});
		this.warrantyMenuItem.Name = StringTable.GetText(-399839387);
		this.warrantyMenuItem.Size = new Size(64, 20);
		this.warrantyMenuItem.Text = StringTable.GetText(-399839375);
		this.warrantyKindMenuItem1.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399839423));
		this.warrantyKindMenuItem1.Name = StringTable.GetText(-399839427);
		this.warrantyKindMenuItem1.Size = new Size(143, 22);
		this.warrantyKindMenuItem1.Tag = StringTable.GetText(-399806336);
		this.warrantyKindMenuItem1.Text = StringTable.GetText(-399839485);
		this.warrantyKindMenuItem1.Click += new EventHandler(this.warrantyKind_Click);
		this.warrantyKindMenuItem2.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399839469));
		this.warrantyKindMenuItem2.Name = StringTable.GetText(-399840055);
		this.warrantyKindMenuItem2.Size = new Size(143, 22);
		this.warrantyKindMenuItem2.Tag = StringTable.GetText(-399777965);
		this.warrantyKindMenuItem2.Text = StringTable.GetText(-399840087);
		this.warrantyKindMenuItem2.Click += new EventHandler(this.warrantyKind_Click);
		this.warrantyKindMenuItem3.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399840070));
		this.warrantyKindMenuItem3.Name = StringTable.GetText(-399840106);
		this.warrantyKindMenuItem3.Size = new Size(143, 22);
		this.warrantyKindMenuItem3.Tag = StringTable.GetText(-399778005);
		this.warrantyKindMenuItem3.Text = StringTable.GetText(-399840140);
		this.warrantyKindMenuItem3.Click += new EventHandler(this.warrantyKind_Click);
		this.warrantyKindMenuItem4.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399840185));
		this.warrantyKindMenuItem4.Name = StringTable.GetText(-399840220);
		this.warrantyKindMenuItem4.Size = new Size(143, 22);
		this.warrantyKindMenuItem4.Tag = StringTable.GetText(-399778013);
		this.warrantyKindMenuItem4.Text = StringTable.GetText(-399840241);
		this.warrantyKindMenuItem4.Click += new EventHandler(this.warrantyKind_Click);
		this.chartMenuItem.Name = StringTable.GetText(-399840225);
		this.chartMenuItem.Size = new Size(79, 20);
		this.chartMenuItem.Text = StringTable.GetText(-399839767);
		this.chartMenuItem.Click += new EventHandler(this.chart_Click);
		this.reportsMenuItem.Name = StringTable.GetText(-399839755);
		this.reportsMenuItem.Size = new Size(82, 20);
		this.reportsMenuItem.Text = StringTable.GetText(-399839802);
		this.toolsMenuItem.DropDownItems.AddRange(new ToolStripItem[]
		{
			this.dataMenuItem,
			this.toolsSeparator1,
			this.importMenuItem,
			this.exportDataMenuItem,
			this.toolsSeparator2,
			this.editCaptionMenuItem,
			this.toolsSeparator3,
			this.runCommandMenuItem,
			this.resetCommandMenuItem,
			this.toolsSeparator4,
			this.optionsMenuItem,
			this.websiteMenuItem
		});
		this.toolsMenuItem.Name = StringTable.GetText(-399839789);
		this.toolsMenuItem.Size = new Size(50, 20);
		this.toolsMenuItem.Text = StringTable.GetText(-399839838);
		this.dataMenuItem.DropDownItems.AddRange(new ToolStripItem[]
		{
			this.backupMenuItem,
			this.restoreMenuItem,
			this.dataSeparator1,
			this.resetMenuItem,
			this.dataSeparator2,
			this.reservedDialogMenuItem,
			this.dataSeparator3,
			this.extraDialogMenuItem,
			this.dataSeparator4,
			this.environmentResetMenuItem,
			this.dataSeparator5,
			this.launchAppFileMenuItem
		});
		this.dataMenuItem.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399839824));
		this.dataMenuItem.ImageTransparentColor = Color.Transparent;
		this.dataMenuItem.Name = StringTable.GetText(-399839850);
		this.dataMenuItem.Size = new Size(243, 22);
		this.dataMenuItem.Text = StringTable.GetText(-399839874);
		this.backupMenuItem.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399839929));
		this.backupMenuItem.ImageTransparentColor = Color.Transparent;
		this.backupMenuItem.Name = StringTable.GetText(-399839968);
		this.backupMenuItem.Size = new Size(236, 22);
		this.backupMenuItem.Text = StringTable.GetText(-399839993);
		this.backupMenuItem.Click += new EventHandler(this.backupMenuItem_Click);
		this.restoreMenuItem.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399839983));
		this.restoreMenuItem.ImageTransparentColor = Color.Transparent;
		this.restoreMenuItem.Name = StringTable.GetText(-399842609);
		this.restoreMenuItem.Size = new Size(236, 22);
		this.restoreMenuItem.Text = StringTable.GetText(-399842641);
		this.restoreMenuItem.Click += new EventHandler(this.restoreMenuItem_Click);
		this.dataSeparator1.Name = StringTable.GetText(-399821386);
		this.dataSeparator1.Size = new Size(233, 6);
		this.resetMenuItem.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399842629));
		this.resetMenuItem.ImageTransparentColor = Color.Transparent;
		this.resetMenuItem.Name = StringTable.GetText(-399842666);
		this.resetMenuItem.Size = new Size(236, 22);
		this.resetMenuItem.Text = StringTable.GetText(-399842697);
		this.resetMenuItem.Click += new EventHandler(this.resetMenuItem_Click);
		this.dataSeparator2.Name = StringTable.GetText(-399842722);
		this.dataSeparator2.Size = new Size(233, 6);
		this.reservedDialogMenuItem.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399842760));
		this.reservedDialogMenuItem.ImageTransparentColor = Color.Transparent;
		this.reservedDialogMenuItem.Name = StringTable.GetText(-399842793);
		this.reservedDialogMenuItem.Size = new Size(236, 22);
		this.reservedDialogMenuItem.Text = StringTable.GetText(-399842316);
		this.reservedDialogMenuItem.Click += new EventHandler(this.reservedDialogMenuItem_Click);
		this.dataSeparator3.Name = StringTable.GetText(-399830087);
		this.dataSeparator3.Size = new Size(233, 6);
		this.extraDialogMenuItem.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399842347));
		this.extraDialogMenuItem.ImageTransparentColor = Color.Transparent;
		this.extraDialogMenuItem.Name = StringTable.GetText(-399842377);
		this.extraDialogMenuItem.Size = new Size(236, 22);
		this.extraDialogMenuItem.Text = StringTable.GetText(-399842405);
		this.extraDialogMenuItem.Click += new EventHandler(this.extraDialogMenuItem_Click);
		this.dataSeparator4.Name = StringTable.GetText(-399842456);
		this.dataSeparator4.Size = new Size(233, 6);
		this.environmentResetMenuItem.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399842445));
		this.environmentResetMenuItem.Name = StringTable.GetText(-399842514);
		this.environmentResetMenuItem.Size = new Size(236, 22);
		this.environmentResetMenuItem.Text = StringTable.GetText(-399842545);
		this.environmentResetMenuItem.Click += new EventHandler(this.environmentResetMenuItem_Click);
		this.dataSeparator5.Name = StringTable.GetText(-399843096);
		this.dataSeparator5.Size = new Size(233, 6);
		this.dataSeparator5.Visible = false;
		this.launchAppFileMenuItem.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399843131));
		this.launchAppFileMenuItem.Name = StringTable.GetText(-399843168);
		this.launchAppFileMenuItem.Size = new Size(236, 22);
		this.launchAppFileMenuItem.Text = StringTable.GetText(-399843199);
		this.launchAppFileMenuItem.Visible = false;
		this.launchAppFileMenuItem.Click += new EventHandler(this.launchAppFileMenuItem_Click);
		this.toolsSeparator1.Name = StringTable.GetText(-399843203);
		this.toolsSeparator1.Size = new Size(240, 6);
		this.importMenuItem.DropDownItems.AddRange(new ToolStripItem[]
		{
			this.importMainMenuItem,
			this.importServiceMenuItem,
			this.importWarrantyMenuItem,
			this.importItemMenuItem
		});
		this.importMenuItem.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399843260));
		this.importMenuItem.Name = StringTable.GetText(-399843286);
		this.importMenuItem.Size = new Size(243, 22);
		this.importMenuItem.Text = StringTable.GetText(-399843278);
		this.importMainMenuItem.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399842836));
		this.importMainMenuItem.Name = StringTable.GetText(-399842869);
		this.importMainMenuItem.Size = new Size(128, 22);
		this.importMainMenuItem.Text = StringTable.GetText(-399841132);
		this.importMainMenuItem.Click += new EventHandler(this.importMainMenuItem_Click);
		this.importServiceMenuItem.DropDownItems.AddRange(new ToolStripItem[]
		{
			this.serviceMappingMenuItem1,
			this.serviceMappingMenuItem2,
			this.serviceMappingMenuItem4,
			this.serviceMappingMenuItem3,
			this.importServiceSeparator
		});
		this.importServiceMenuItem.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399842904));
		this.importServiceMenuItem.Name = StringTable.GetText(-399842938);
		this.importServiceMenuItem.Size = new Size(128, 22);
		this.importServiceMenuItem.Text = StringTable.GetText(-399842970);
		this.importServiceMenuItem.Click += new EventHandler(this.serviceMapping_Click);
		this.serviceMappingMenuItem1.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399842954));
		this.serviceMappingMenuItem1.Name = StringTable.GetText(-399843036);
		this.serviceMappingMenuItem1.Size = new Size(205, 22);
		this.serviceMappingMenuItem1.Tag = StringTable.GetText(-399806336);
		this.serviceMappingMenuItem1.Text = StringTable.GetText(-399841253);
		this.serviceMappingMenuItem1.Click += new EventHandler(this.serviceMapping_Click);
		this.serviceMappingMenuItem2.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399843044));
		this.serviceMappingMenuItem2.Name = StringTable.GetText(-399841585);
		this.serviceMappingMenuItem2.Size = new Size(205, 22);
		this.serviceMappingMenuItem2.Tag = StringTable.GetText(-399777965);
		this.serviceMappingMenuItem2.Text = StringTable.GetText(-399840881);
		this.serviceMappingMenuItem2.Click += new EventHandler(this.serviceMapping_Click);
		this.serviceMappingMenuItem4.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399841632));
		this.serviceMappingMenuItem4.Name = StringTable.GetText(-399841638);
		this.serviceMappingMenuItem4.Size = new Size(205, 22);
		this.serviceMappingMenuItem4.Tag = StringTable.GetText(-399778013);
		this.serviceMappingMenuItem4.Text = StringTable.GetText(-399839530);
		this.serviceMappingMenuItem4.Click += new EventHandler(this.serviceMapping_Click);
		this.serviceMappingMenuItem3.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399841674));
		this.serviceMappingMenuItem3.Name = StringTable.GetText(-399841753);
		this.serviceMappingMenuItem3.Size = new Size(205, 22);
		this.serviceMappingMenuItem3.Tag = StringTable.GetText(-399778005);
		this.serviceMappingMenuItem3.Text = StringTable.GetText(-399840968);
		this.serviceMappingMenuItem3.Click += new EventHandler(this.serviceMapping_Click);
		this.importServiceSeparator.Name = StringTable.GetText(-399805575);
		this.importServiceSeparator.Size = new Size(202, 6);
		this.importWarrantyMenuItem.DropDownItems.AddRange(new ToolStripItem[]
		{
			this.warrantyMappingMenuItem1,
			this.warrantyMappingMenuItem2,
			this.warrantyMappingMenuItem3,
			this.warrantyMappingMenuItem4
		});
		this.importWarrantyMenuItem.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399841762));
		this.importWarrantyMenuItem.Name = StringTable.GetText(-399841289);
		this.importWarrantyMenuItem.Size = new Size(128, 22);
		this.importWarrantyMenuItem.Tag = StringTable.GetText(-399806336);
		this.importWarrantyMenuItem.Text = StringTable.GetText(-399839375);
		this.warrantyMappingMenuItem1.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399841322));
		this.warrantyMappingMenuItem1.Name = StringTable.GetText(-399841402);
		this.warrantyMappingMenuItem1.Size = new Size(143, 22);
		this.warrantyMappingMenuItem1.Tag = StringTable.GetText(-399806336);
		this.warrantyMappingMenuItem1.Text = StringTable.GetText(-399839485);
		this.warrantyMappingMenuItem1.Click += new EventHandler(this.warrantyMapping_Click);
		this.warrantyMappingMenuItem2.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399841416));
		this.warrantyMappingMenuItem2.Name = StringTable.GetText(-399841494);
		this.warrantyMappingMenuItem2.Size = new Size(143, 22);
		this.warrantyMappingMenuItem2.Tag = StringTable.GetText(-399777965);
		this.warrantyMappingMenuItem2.Text = StringTable.GetText(-399840087);
		this.warrantyMappingMenuItem2.Click += new EventHandler(this.warrantyMapping_Click);
		this.warrantyMappingMenuItem3.AutoSize = false;
		this.warrantyMappingMenuItem3.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399841506));
		this.warrantyMappingMenuItem3.Name = StringTable.GetText(-399842098);
		this.warrantyMappingMenuItem3.Size = new Size(152, 22);
		this.warrantyMappingMenuItem3.Tag = StringTable.GetText(-399778005);
		this.warrantyMappingMenuItem3.Text = StringTable.GetText(-399840140);
		this.warrantyMappingMenuItem3.Click += new EventHandler(this.warrantyMapping_Click);
		this.warrantyMappingMenuItem4.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399842144));
		this.warrantyMappingMenuItem4.Name = StringTable.GetText(-399842155);
		this.warrantyMappingMenuItem4.Size = new Size(143, 22);
		this.warrantyMappingMenuItem4.Tag = StringTable.GetText(-399778013);
		this.warrantyMappingMenuItem4.Text = StringTable.GetText(-399840241);
		this.warrantyMappingMenuItem4.Click += new EventHandler(this.warrantyMapping_Click);
		this.importItemMenuItem.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399842192));
		this.importItemMenuItem.Name = StringTable.GetText(-399842259);
		this.importItemMenuItem.Size = new Size(128, 22);
		this.importItemMenuItem.Tag = StringTable.GetText(-399806336);
		this.importItemMenuItem.Text = StringTable.GetText(-399842256);
		this.importItemMenuItem.Click += new EventHandler(this.importItemMenuItem_Click);
		this.exportDataMenuItem.DropDownItems.AddRange(new ToolStripItem[]
		{
			this.exportMainMenuItem,
			this.exportServiceMenuItem,
			this.exportWarrantyMenuItem,
			this.exportItemMenuItem
		});
		this.exportDataMenuItem.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399842297));
		this.exportDataMenuItem.Name = StringTable.GetText(-399841819);
		this.exportDataMenuItem.Size = new Size(243, 22);
		this.exportDataMenuItem.Text = StringTable.GetText(-399841843);
		this.exportMainMenuItem.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399841873));
		this.exportMainMenuItem.Name = StringTable.GetText(-399841910);
		this.exportMainMenuItem.Size = new Size(128, 22);
		this.exportMainMenuItem.Text = StringTable.GetText(-399841132);
		this.exportMainMenuItem.Click += new EventHandler(this.exportMainMenuItem_Click);
		this.exportServiceMenuItem.DropDownItems.AddRange(new ToolStripItem[]
		{
			this.exportServiceMenuItem1,
			this.exportServiceMenuItem2,
			this.exportServiceMenuItem3,
			this.exportServiceMenuItem4,
			this.exportServiceSeparator
		});
		this.exportServiceMenuItem.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399841941));
		this.exportServiceMenuItem.Name = StringTable.GetText(-399841983);
		this.exportServiceMenuItem.Size = new Size(128, 22);
		this.exportServiceMenuItem.Text = StringTable.GetText(-399842970);
		this.exportServiceMenuItem1.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399842015));
		this.exportServiceMenuItem1.Name = StringTable.GetText(-399842025);
		this.exportServiceMenuItem1.Size = new Size(205, 22);
		this.exportServiceMenuItem1.Tag = StringTable.GetText(-399806336);
		this.exportServiceMenuItem1.Text = StringTable.GetText(-399841253);
		this.exportServiceMenuItem1.Click += new EventHandler(this.exportService_Click);
		this.exportServiceMenuItem2.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399844657));
		this.exportServiceMenuItem2.Name = StringTable.GetText(-399844674);
		this.exportServiceMenuItem2.Size = new Size(205, 22);
		this.exportServiceMenuItem2.Tag = StringTable.GetText(-399777965);
		this.exportServiceMenuItem2.Text = StringTable.GetText(-399840881);
		this.exportServiceMenuItem2.Click += new EventHandler(this.exportService_Click);
		this.exportServiceMenuItem3.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399844717));
		this.exportServiceMenuItem3.Name = StringTable.GetText(-399844795);
		this.exportServiceMenuItem3.Size = new Size(205, 22);
		this.exportServiceMenuItem3.Tag = StringTable.GetText(-399778013);
		this.exportServiceMenuItem3.Text = StringTable.GetText(-399839530);
		this.exportServiceMenuItem3.Click += new EventHandler(this.exportService_Click);
		this.exportServiceMenuItem4.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399844831));
		this.exportServiceMenuItem4.Name = StringTable.GetText(-399844842);
		this.exportServiceMenuItem4.Size = new Size(205, 22);
		this.exportServiceMenuItem4.Tag = StringTable.GetText(-399778005);
		this.exportServiceMenuItem4.Text = StringTable.GetText(-399840968);
		this.exportServiceMenuItem4.Click += new EventHandler(this.exportService_Click);
		this.exportServiceSeparator.Name = StringTable.GetText(-399830426);
		this.exportServiceSeparator.Size = new Size(202, 6);
		this.exportWarrantyMenuItem.DropDownItems.AddRange(new ToolStripItem[]
		{
			this.exportWarrantyMenuItem1,
			this.exportWarrantyMenuItem2,
			this.exportWarrantyMenuItem3,
			this.exportWarrantyMenuItem4
		});
		this.exportWarrantyMenuItem.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399844407));
		this.exportWarrantyMenuItem.Name = StringTable.GetText(-399844442);
		this.exportWarrantyMenuItem.Size = new Size(128, 22);
		this.exportWarrantyMenuItem.Tag = StringTable.GetText(-399806336);
		this.exportWarrantyMenuItem.Text = StringTable.GetText(-399839375);
		this.exportWarrantyMenuItem1.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399844479));
		this.exportWarrantyMenuItem1.Name = StringTable.GetText(-399844495);
		this.exportWarrantyMenuItem1.Size = new Size(143, 22);
		this.exportWarrantyMenuItem1.Tag = StringTable.GetText(-399806336);
		this.exportWarrantyMenuItem1.Text = StringTable.GetText(-399839485);
		this.exportWarrantyMenuItem1.Click += new EventHandler(this.exportWarranty_Click);
		this.exportWarrantyMenuItem2.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399844565));
		this.exportWarrantyMenuItem2.Name = StringTable.GetText(-399844587);
		this.exportWarrantyMenuItem2.Size = new Size(143, 22);
		this.exportWarrantyMenuItem2.Tag = StringTable.GetText(-399777965);
		this.exportWarrantyMenuItem2.Text = StringTable.GetText(-399840087);
		this.exportWarrantyMenuItem2.Click += new EventHandler(this.exportWarranty_Click);
		this.exportWarrantyMenuItem3.AutoSize = false;
		this.exportWarrantyMenuItem3.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399845175));
		this.exportWarrantyMenuItem3.Name = StringTable.GetText(-399845191);
		this.exportWarrantyMenuItem3.Size = new Size(152, 22);
		this.exportWarrantyMenuItem3.Tag = StringTable.GetText(-399778005);
		this.exportWarrantyMenuItem3.Text = StringTable.GetText(-399840140);
		this.exportWarrantyMenuItem3.Click += new EventHandler(this.exportWarranty_Click);
		this.exportWarrantyMenuItem4.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399845229));
		this.exportWarrantyMenuItem4.Name = StringTable.GetText(-399845308);
		this.exportWarrantyMenuItem4.Size = new Size(143, 22);
		this.exportWarrantyMenuItem4.Tag = StringTable.GetText(-399778013);
		this.exportWarrantyMenuItem4.Text = StringTable.GetText(-399840241);
		this.exportWarrantyMenuItem4.Click += new EventHandler(this.exportWarranty_Click);
		this.exportItemMenuItem.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399845341));
		this.exportItemMenuItem.Name = StringTable.GetText(-399845348);
		this.exportItemMenuItem.Size = new Size(128, 22);
		this.exportItemMenuItem.Tag = StringTable.GetText(-399806336);
		this.exportItemMenuItem.Text = StringTable.GetText(-399842256);
		this.exportItemMenuItem.Click += new EventHandler(this.exportItemMenuItem_Click);
		this.toolsSeparator2.Name = StringTable.GetText(-399844893);
		this.toolsSeparator2.Size = new Size(240, 6);
		this.editCaptionMenuItem.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399844923));
		this.editCaptionMenuItem.Name = StringTable.GetText(-399844956);
		this.editCaptionMenuItem.Size = new Size(243, 22);
		this.editCaptionMenuItem.Text = StringTable.GetText(-399844983);
		this.editCaptionMenuItem.Click += new EventHandler(this.editCaptionMenuItem_Click);
		this.toolsSeparator3.Name = StringTable.GetText(-399844976);
		this.toolsSeparator3.Size = new Size(240, 6);
		this.runCommandMenuItem.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399844998));
		this.runCommandMenuItem.Name = StringTable.GetText(-399845032);
		this.runCommandMenuItem.Size = new Size(243, 22);
		this.runCommandMenuItem.Text = StringTable.GetText(-399845088);
		this.runCommandMenuItem.Click += new EventHandler(this.runCommand_Click);
		this.resetCommandMenuItem.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399845066));
		this.resetCommandMenuItem.Name = StringTable.GetText(-399845098);
		this.resetCommandMenuItem.Size = new Size(243, 22);
		this.resetCommandMenuItem.Text = StringTable.GetText(-399843592);
		this.resetCommandMenuItem.Click += new EventHandler(this.resetCommandMenuItem_Click);
		this.toolsSeparator4.Name = StringTable.GetText(-399843638);
		this.toolsSeparator4.Size = new Size(240, 6);
		this.optionsMenuItem.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399843668));
		this.optionsMenuItem.Name = StringTable.GetText(-399843701);
		this.optionsMenuItem.Size = new Size(243, 22);
		this.optionsMenuItem.Text = StringTable.GetText(-399843736);
		this.optionsMenuItem.Click += new EventHandler(this.optionsMenuItem_Click);
		this.websiteMenuItem.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399843773));
		this.websiteMenuItem.Name = StringTable.GetText(-399843801);
		this.websiteMenuItem.Size = new Size(243, 22);
		this.websiteMenuItem.Text = StringTable.GetText(-399843827);
		this.websiteMenuItem.Click += new EventHandler(this.websiteMenuItem_Click);
		this.adminMenuItem.DropDownItems.AddRange(new ToolStripItem[]
		{
			this.runStartupMenuItem,
			this.settingsMenuItem,
			this.adminSeparator,
			this.secondaryPanelMenuItem
		});
		this.adminMenuItem.Name = StringTable.GetText(-399843815);
		this.adminMenuItem.Size = new Size(99, 20);
		this.adminMenuItem.Text = StringTable.GetText(-399843359);
		this.adminMenuItem.Visible = false;
		this.runStartupMenuItem.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399843377));
		this.runStartupMenuItem.Name = StringTable.GetText(-399843414);
		this.runStartupMenuItem.Size = new Size(280, 22);
		this.runStartupMenuItem.Text = StringTable.GetText(-399843445);
		this.runStartupMenuItem.Click += new EventHandler(this.runStartupMenuItem_Click);
		this.settingsMenuItem.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399843458));
		this.settingsMenuItem.Name = StringTable.GetText(-399843493);
		this.settingsMenuItem.Size = new Size(280, 22);
		this.settingsMenuItem.Text = StringTable.GetText(-399843522);
		this.settingsMenuItem.Visible = false;
		this.settingsMenuItem.Click += new EventHandler(this.settingsMenuItem_Click);
		this.adminSeparator.Name = StringTable.GetText(-399811897);
		this.adminSeparator.Size = new Size(277, 6);
		this.secondaryPanelMenuItem.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399843564));
		this.secondaryPanelMenuItem.Name = StringTable.GetText(-399844106);
		this.secondaryPanelMenuItem.Size = new Size(280, 22);
		this.secondaryPanelMenuItem.Text = StringTable.GetText(-399844134);
		this.secondaryPanelMenuItem.Click += new EventHandler(this.secondaryPanelMenuItem_Click);
		this.helpMenuItem.DropDownItems.AddRange(new ToolStripItem[]
		{
			this.helpDocumentMenuItem,
			this.openShellMenuItem,
			this.helpSeparator1,
			this.activationMenuItem,
			this.helpSeparator2,
			this.infoMenuItem
		});
		this.helpMenuItem.Name = StringTable.GetText(-399844170);
		this.helpMenuItem.Size = new Size(24, 20);
		this.helpMenuItem.Text = StringTable.GetText(-399844218);
		this.helpDocumentMenuItem.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399844194));
		this.helpDocumentMenuItem.ImageTransparentColor = Color.Fuchsia;
		this.helpDocumentMenuItem.Name = StringTable.GetText(-399844256);
		this.helpDocumentMenuItem.Size = new Size(273, 22);
		this.helpDocumentMenuItem.Text = StringTable.GetText(-399844276);
		this.helpDocumentMenuItem.Click += new EventHandler(this.helpDocument_Click);
		this.openShellMenuItem.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399844261));
		this.openShellMenuItem.ImageTransparentColor = Color.Fuchsia;
		this.openShellMenuItem.Name = StringTable.GetText(-399844295);
		this.openShellMenuItem.Size = new Size(273, 22);
		this.openShellMenuItem.Text = StringTable.GetText(-399844351);
		this.openShellMenuItem.Click += new EventHandler(this.openShellMenuItem_Click);
		this.helpSeparator1.Name = StringTable.GetText(-399844335);
		this.helpSeparator1.Size = new Size(270, 6);
		this.activationMenuItem.BackColor = Color.Transparent;
		this.activationMenuItem.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399843845));
		this.activationMenuItem.ImageTransparentColor = Color.Transparent;
		this.activationMenuItem.Name = StringTable.GetText(-399843874);
		this.activationMenuItem.Size = new Size(273, 22);
		this.activationMenuItem.Text = StringTable.GetText(-399843929);
		this.activationMenuItem.Click += new EventHandler(this.activationMenuItem_Click);
		this.helpSeparator2.Name = StringTable.GetText(-399843946);
		this.helpSeparator2.Size = new Size(270, 6);
		this.infoMenuItem.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399843983));
		this.infoMenuItem.ImageTransparentColor = Color.Fuchsia;
		this.infoMenuItem.Name = StringTable.GetText(-399844011);
		this.infoMenuItem.Size = new Size(273, 22);
		this.infoMenuItem.Text = StringTable.GetText(-399844061);
		this.infoMenuItem.Click += new EventHandler(this.infoMenuItem_Click);
		this.mainMenu.BackColor = Color.WhiteSmoke;
		this.mainMenu.Items.AddRange(new ToolStripItem[]
		{
			this.fileMenuItem,
			this.recordsMenuItem,
			this.warrantyMenuItem,
			this.queryMenuItem,
			this.defaultsMenuItem,
			this.chartMenuItem,
			this.reportsMenuItem,
			this.toolsMenuItem,
			this.adminMenuItem,
			this.helpMenuItem
		});
		this.mainMenu.Location = new Point(0, 0);
		this.mainMenu.Name = StringTable.GetText(-399844045);
		this.mainMenu.Size = new Size(1008, 24);
		this.mainMenu.TabIndex = 4;
		this.mainMenu.Text = StringTable.GetText(-399844096);
		this.queryMenuItem.Name = StringTable.GetText(-399844077);
		this.queryMenuItem.Size = new Size(73, 20);
		this.queryMenuItem.Text = StringTable.GetText(-399846686);
		this.queryMenuItem.Click += new EventHandler(this.query_Click);
		this.defaultsMenuItem.Name = StringTable.GetText(-399846707);
		this.defaultsMenuItem.Size = new Size(67, 20);
		this.defaultsMenuItem.Text = StringTable.GetText(-399846689);
		this.defaultsMenuItem.Click += new EventHandler(this.defaults_Click);
		this.fadeTimer.Interval = 1;
		this.fadeTimer.Tick += new EventHandler(this.fadeTimer_Tick);
		this.warrantyContextMenu.Items.AddRange(new ToolStripItem[]
		{
			this.warrantyContextMenuItem1,
			this.warrantyContextMenuItem2,
			this.warrantyContextMenuItem3,
			this.warrantyContextMenuItem4
		});
		this.warrantyContextMenu.Name = StringTable.GetText(-399805923);
		this.warrantyContextMenu.Size = new Size(144, 92);
		this.warrantyContextMenuItem1.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399846737));
		this.warrantyContextMenuItem1.Name = StringTable.GetText(-399846778);
		this.warrantyContextMenuItem1.Size = new Size(143, 22);
		this.warrantyContextMenuItem1.Tag = StringTable.GetText(-399806336);
		this.warrantyContextMenuItem1.Text = StringTable.GetText(-399839485);
		this.warrantyContextMenuItem1.Click += new EventHandler(this.warrantyKind_Click);
		this.warrantyContextMenuItem2.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399846813));
		this.warrantyContextMenuItem2.Name = StringTable.GetText(-399846828);
		this.warrantyContextMenuItem2.Size = new Size(143, 22);
		this.warrantyContextMenuItem2.Tag = StringTable.GetText(-399777965);
		this.warrantyContextMenuItem2.Text = StringTable.GetText(-399840087);
		this.warrantyContextMenuItem2.Click += new EventHandler(this.warrantyKind_Click);
		this.warrantyContextMenuItem3.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399846861));
		this.warrantyContextMenuItem3.Name = StringTable.GetText(-399846422);
		this.warrantyContextMenuItem3.Size = new Size(143, 22);
		this.warrantyContextMenuItem3.Tag = StringTable.GetText(-399778005);
		this.warrantyContextMenuItem3.Text = StringTable.GetText(-399840140);
		this.warrantyContextMenuItem3.Click += new EventHandler(this.warrantyKind_Click);
		this.warrantyContextMenuItem4.AccessibleRole = AccessibleRole.None;
		this.warrantyContextMenuItem4.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399846457));
		this.warrantyContextMenuItem4.Name = StringTable.GetText(-399846493);
		this.warrantyContextMenuItem4.Size = new Size(143, 22);
		this.warrantyContextMenuItem4.Tag = StringTable.GetText(-399778013);
		this.warrantyContextMenuItem4.Text = StringTable.GetText(-399840241);
		this.warrantyContextMenuItem4.Click += new EventHandler(this.warrantyKind_Click);
		this.serviceContextMenu.Items.AddRange(new ToolStripItem[]
		{
			this.serviceContextMenuItem1,
			this.serviceContextMenuItem2,
			this.serviceContextMenuItem3,
			this.serviceContextMenuItem4
		});
		this.serviceContextMenu.Name = StringTable.GetText(-399805923);
		this.serviceContextMenu.Size = new Size(206, 92);
		this.serviceContextMenuItem1.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399846527));
		this.serviceContextMenuItem1.Name = StringTable.GetText(-399846530);
		this.serviceContextMenuItem1.Size = new Size(205, 22);
		this.serviceContextMenuItem1.Tag = StringTable.GetText(-399806336);
		this.serviceContextMenuItem1.Text = StringTable.GetText(-399841253);
		this.serviceContextMenuItem1.Click += new EventHandler(this.serviceKind_Click);
		this.serviceContextMenuItem2.Alignment = ToolStripItemAlignment.Right;
		this.serviceContextMenuItem2.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399846567));
		this.serviceContextMenuItem2.Name = StringTable.GetText(-399846605);
		this.serviceContextMenuItem2.Size = new Size(205, 22);
		this.serviceContextMenuItem2.Tag = StringTable.GetText(-399777965);
		this.serviceContextMenuItem2.Text = StringTable.GetText(-399840881);
		this.serviceContextMenuItem2.Click += new EventHandler(this.serviceKind_Click);
		this.serviceContextMenuItem3.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399847185));
		this.serviceContextMenuItem3.Name = StringTable.GetText(-399847225);
		this.serviceContextMenuItem3.Size = new Size(205, 22);
		this.serviceContextMenuItem3.Tag = StringTable.GetText(-399778005);
		this.serviceContextMenuItem3.Text = StringTable.GetText(-399840968);
		this.serviceContextMenuItem3.Click += new EventHandler(this.serviceKind_Click);
		this.serviceContextMenuItem4.Image = (Image)componentResourceManager.GetObject(StringTable.GetText(-399847263));
		this.serviceContextMenuItem4.Name = StringTable.GetText(-399847294);
		this.serviceContextMenuItem4.Size = new Size(205, 22);
		this.serviceContextMenuItem4.Tag = StringTable.GetText(-399778013);
		this.serviceContextMenuItem4.Text = StringTable.GetText(-399839530);
		this.serviceContextMenuItem4.Click += new EventHandler(this.serviceKind_Click);
		this.loaderTimer.Interval = 2000;
		this.loaderTimer.Tick += new EventHandler(this.loaderTimer_Tick);
		this.loader.BackColor = Color.WhiteSmoke;
		this.loader.Font = new Font(StringTable.GetText(-399809641), 8.25f);
		this.loader.Paused = false;
		this.loader.Location = new Point(950, 0);
		this.loader.Name = StringTable.GetText(-399847327);
		this.loader.Size = new Size(230, 24);
		this.loader.TabIndex = 61;
		this.loader.Active = false;
		this.loader.AddCompleted(new LoadingControl.CompletedHandler(this.loader_Completed));
		this.treePanel.BackColor = Color.White;
		this.treePanel.Controls.Add(this.itemTree);
		this.treePanel.Controls.Add(this.navigationStrip);
		this.treePanel.Dock = DockStyle.Fill;
		this.treePanel.SetDrawBackground(true);
		this.treePanel.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.treePanel.SetSecondaryColor(Color.FromArgb(255, 255, 255));
		this.treePanel.SetBottomEdgeImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399847350)));
		this.treePanel.SetBottomLeftImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399847387)));
		this.treePanel.SetBottomRightImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399847424)));
		this.treePanel.SetLeftEdgeImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399846914)));
		this.treePanel.SetRightEdgeImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399846945)));
		this.treePanel.SetTopEdgeImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399846977)));
		this.treePanel.SetTopLeftImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399847011)));
		this.treePanel.SetTopRightImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399847041)));
		this.treePanel.Location = new Point(0, 74);
		this.treePanel.Name = StringTable.GetText(-399827121);
		this.treePanel.Padding = new Padding(5);
		this.treePanel.SetFillColor(Color.WhiteSmoke);
		this.treePanel.Size = new Size(313, 634);
		this.treePanel.TabIndex = 55;
		this.itemTree.BackColor = Color.WhiteSmoke;
		this.itemTree.Dock = DockStyle.Fill;
		this.itemTree.SetEnabled(true);
		this.itemTree.Location = new Point(5, 5);
		this.itemTree.Name = StringTable.GetText(-399887389);
		this.itemTree.SetSyncro(false);
		this.itemTree.Size = new Size(303, 599);
		this.itemTree.TabIndex = 0;
		this.itemTree.Tag = 1;
		this.itemTree.AddCatSelectHandler(new ItemTreePanel.ItemSelectedHandler(this.itemTree_ItemSelected));
		this.navigationStrip.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.navigationStrip.SetPanelState(FlashPanel.PanelState.Dessin);
		this.navigationStrip.BackColor = Color.Transparent;
		this.navigationStrip.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.navigationStrip.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.navigationStrip.SetHoverBorderWidth(0);
		this.navigationStrip.SetTextPadding(5);
		this.navigationStrip.SetBorderColor(Color.White);
		this.navigationStrip.SetHoverBorderColor(Color.Silver);
		this.navigationStrip.SetBorderWidth(0);
		this.navigationStrip.SetBackBottomColor(Color.Silver);
		this.navigationStrip.SetHoverTopColor(Color.Gainsboro);
		this.navigationStrip.SetShowShadow(true);
		this.navigationStrip.SetCompositingQuality(CompositingQuality.HighQuality);
		this.navigationStrip.Controls.Add(this.saveButton);
		this.navigationStrip.Controls.Add(this.navDivider1);
		this.navigationStrip.Controls.Add(this.lastButton);
		this.navigationStrip.Controls.Add(this.nextButton);
		this.navigationStrip.Controls.Add(this.previousButton);
		this.navigationStrip.Controls.Add(this.firstButton);
		this.navigationStrip.Controls.Add(this.navDivider2);
		this.navigationStrip.Controls.Add(this.reportButton);
		this.navigationStrip.Controls.Add(this.selectButton);
		this.navigationStrip.Controls.Add(this.hiddenNavButton);
		this.navigationStrip.Controls.Add(this.addButton);
		this.navigationStrip.SetContentPadding(0);
		this.navigationStrip.Dock = DockStyle.Bottom;
		this.navigationStrip.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Bold);
		this.navigationStrip.ForeColor = Color.Red;
		this.navigationStrip.SetNormalImage(null);
		this.navigationStrip.SetImageOffsetX(0);
		this.navigationStrip.SetHoverAnimating(false);
		this.navigationStrip.SetHoverAnimationInterval(700);
		this.navigationStrip.Location = new Point(5, 604);
		this.navigationStrip.Margin = new Padding(0);
		this.navigationStrip.Name = StringTable.GetText(-399781345);
		this.navigationStrip.SetShadowMode(ImageLayout3.Horizontal);
		this.navigationStrip.Padding = new Padding(10, 0, 0, 0);
		this.navigationStrip.Size = new Size(303, 25);
		this.navigationStrip.SetSmoothingMode(SmoothingMode.AntiAlias);
		this.navigationStrip.SetIconAlignment(ButtonBorderStyle.None);
		this.navigationStrip.SetSecondaryText(string.Empty);
		this.navigationStrip.SetTextColor(Color.Black);
		this.navigationStrip.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
		this.navigationStrip.TabIndex = 61;
		this.navigationStrip.Tag = StringTable.GetText(-399809906);
		this.navigationStrip.SetShadowOffset(0);
		this.navigationStrip.SetAnimating(false);
		this.navigationStrip.SetAnimationInterval(700);
		this.navigationStrip.SetTextImageLayout(TextImageRelation.ImageBeforeText);
		this.navigationStrip.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		this.navigationStrip.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		this.navigationStrip.SetShadowBlur(0);
		this.navigationStrip.SetBackTopColor(Color.WhiteSmoke);
		this.navigationStrip.SetBackMidColor(Color.LightGray);
		this.navigationStrip.SetShowBorder(true);
		this.saveButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.saveButton.SetToggleMode(GlowButton.ToggleMode.None);
		this.saveButton.BackColor = Color.Transparent;
		this.saveButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.saveButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.saveButton.SetHoverBorderWidth(1);
		this.saveButton.SetTextPadding(5);
		this.saveButton.SetBorderColor(Color.FromArgb(238, 252, 252));
		this.saveButton.SetHoverBorderColor(Color.FromArgb(179, 192, 250));
		this.saveButton.SetBorderWidth(1);
		this.saveButton.SetGradientBottomColor(Color.FromArgb(229, 232, 250));
		this.saveButton.SetHoverTopColor(Color.FromArgb(199, 212, 250));
		this.saveButton.SetAnimatePress(true);
		this.saveButton.SetIsChecked(true);
		this.saveButton.SetTooltipText(string.Empty);
		this.saveButton.SetCompositingQuality(CompositingQuality.HighQuality);
		this.saveButton.SetCornerRadius(0);
		this.saveButton.SetGlowMode(ButtonState.Pressed);
		this.saveButton.SetHoverImage(null);
		this.saveButton.Dock = DockStyle.Left;
		this.saveButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.saveButton.SetTextHighlightColor(Color.FromArgb(255, 255, 220));
		this.saveButton.SetNormalImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399847080)));
		this.saveButton.SetImageOffsetX(0);
		this.saveButton.SetPulsing(false);
		this.saveButton.SetPulseInterval(700);
		this.saveButton.Location = new Point(230, 0);
		this.saveButton.Name = StringTable.GetText(-399847134);
		this.saveButton.SetShadowMode(ImageLayout3.Horizontal);
		this.saveButton.SetFocusState(ImageLayout2.GradientAndGlow);
		this.saveButton.Size = new Size(30, 25);
		this.saveButton.SetSmoothingMode(SmoothingMode.AntiAlias);
		this.saveButton.SetIconAlignment(ButtonBorderStyle.None);
		this.saveButton.SetSecondaryText(string.Empty);
		this.saveButton.SetTextColor(Color.Black);
		this.saveButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
		this.saveButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		this.saveButton.SetGlowRadius(0);
		this.saveButton.TabIndex = 49;
		this.saveButton.TabStop = false;
		this.saveButton.SetGlowSpacing(0);
		this.saveButton.SetBlinking(false);
		this.saveButton.SetBlinkInterval(700);
		this.saveButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
		this.saveButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		this.saveButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
		this.saveButton.SetTextShadowOffset(0);
		this.toolTip.SetToolTip(this.saveButton, StringTable.GetText(-399832894));
		this.saveButton.SetGradientTopColor(Color.FromArgb(242, 247, 250));
		this.saveButton.SetGradientMidColor(Color.FromArgb(229, 242, 250));
		this.saveButton.SetAnimateHover(true);
		this.saveButton.SetAlternateTooltipText(string.Empty);
		this.saveButton.SetPressedImage(null);
		this.navDivider1.SetAlignment(DividerControl.LineAlignment.Center);
		this.navDivider1.BackColor = Color.Transparent;
		this.navDivider1.SetEndOffset(1);
		this.navDivider1.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		this.navDivider1.SetHighlightColor(Color.FromArgb(50, 255, 255, 255));
		this.navDivider1.SetCompositingQuality(CompositingQuality.HighQuality);
		this.navDivider1.Dock = DockStyle.Left;
		this.navDivider1.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.navDivider1.Location = new Point(225, 0);
		this.navDivider1.Name = StringTable.GetText(-399826674);
		this.navDivider1.SetOrientation(ImageLayout3.Vertical);
		this.navDivider1.Size = new Size(5, 25);
		this.navDivider1.SetSmoothingMode(SmoothingMode.AntiAlias);
		this.navDivider1.TabIndex = 52;
		this.navDivider1.TabStop = false;
		this.navDivider1.SetStartOffset(1);
		this.lastButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.lastButton.SetToggleMode(GlowButton.ToggleMode.None);
		this.lastButton.BackColor = Color.Transparent;
		this.lastButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.lastButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.lastButton.SetHoverBorderWidth(1);
		this.lastButton.SetTextPadding(5);
		this.lastButton.SetBorderColor(Color.FromArgb(238, 252, 252));
		this.lastButton.SetHoverBorderColor(Color.FromArgb(179, 192, 250));
		this.lastButton.SetBorderWidth(1);
		this.lastButton.SetGradientBottomColor(Color.FromArgb(229, 232, 250));
		this.lastButton.SetHoverTopColor(Color.FromArgb(199, 212, 250));
		this.lastButton.SetAnimatePress(true);
		this.lastButton.SetIsChecked(true);
		this.lastButton.SetTooltipText(string.Empty);
		this.lastButton.SetCompositingQuality(CompositingQuality.HighQuality);
		this.lastButton.SetCornerRadius(0);
		this.lastButton.SetGlowMode(ButtonState.Pressed);
		this.lastButton.SetHoverImage(null);
		this.lastButton.Dock = DockStyle.Left;
		this.lastButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.lastButton.SetTextHighlightColor(Color.FromArgb(255, 255, 220));
		this.lastButton.SetNormalImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399847154)));
		this.lastButton.SetImageOffsetX(0);
		this.lastButton.SetPulsing(false);
		this.lastButton.SetPulseInterval(700);
		this.lastButton.Location = new Point(195, 0);
		this.lastButton.Name = StringTable.GetText(-399847152);
		this.lastButton.SetShadowMode(ImageLayout3.Horizontal);
		this.lastButton.SetFocusState(ImageLayout2.GradientAndGlow);
		this.lastButton.Size = new Size(30, 25);
		this.lastButton.SetSmoothingMode(SmoothingMode.AntiAlias);
		this.lastButton.SetIconAlignment(ButtonBorderStyle.None);
		this.lastButton.SetSecondaryText(string.Empty);
		this.lastButton.SetTextColor(Color.Black);
		this.lastButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
		this.lastButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		this.lastButton.SetGlowRadius(0);
		this.lastButton.TabIndex = 48;
		this.lastButton.TabStop = false;
		this.lastButton.SetGlowSpacing(0);
		this.lastButton.SetBlinking(false);
		this.lastButton.SetBlinkInterval(700);
		this.lastButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
		this.lastButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		this.lastButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
		this.lastButton.SetTextShadowOffset(0);
		this.toolTip.SetToolTip(this.lastButton, StringTable.GetText(-399877694));
		this.lastButton.SetGradientTopColor(Color.FromArgb(242, 247, 250));
		this.lastButton.SetGradientMidColor(Color.FromArgb(229, 242, 250));
		this.lastButton.SetAnimateHover(true);
		this.lastButton.SetAlternateTooltipText(string.Empty);
		this.lastButton.SetPressedImage(null);
		this.nextButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.nextButton.SetToggleMode(GlowButton.ToggleMode.None);
		this.nextButton.BackColor = Color.Transparent;
		this.nextButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.nextButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.nextButton.SetHoverBorderWidth(1);
		this.nextButton.SetTextPadding(5);
		this.nextButton.SetBorderColor(Color.FromArgb(238, 252, 252));
		this.nextButton.SetHoverBorderColor(Color.FromArgb(179, 192, 250));
		this.nextButton.SetBorderWidth(1);
		this.nextButton.SetGradientBottomColor(Color.FromArgb(229, 232, 250));
		this.nextButton.SetHoverTopColor(Color.FromArgb(199, 212, 250));
		this.nextButton.SetAnimatePress(true);
		this.nextButton.SetIsChecked(true);
		this.nextButton.SetTooltipText(string.Empty);
		this.nextButton.SetCompositingQuality(CompositingQuality.HighQuality);
		this.nextButton.SetCornerRadius(0);
		this.nextButton.SetGlowMode(ButtonState.Pressed);
		this.nextButton.SetHoverImage(null);
		this.nextButton.Dock = DockStyle.Left;
		this.nextButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.nextButton.SetTextHighlightColor(Color.FromArgb(255, 255, 220));
		this.nextButton.SetNormalImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399845636)));
		this.nextButton.SetImageOffsetX(0);
		this.nextButton.SetPulsing(false);
		this.nextButton.SetPulseInterval(700);
		this.nextButton.Location = new Point(165, 0);
		this.nextButton.Name = StringTable.GetText(-399845690);
		this.nextButton.SetShadowMode(ImageLayout3.Horizontal);
		this.nextButton.SetFocusState(ImageLayout2.GradientAndGlow);
		this.nextButton.Size = new Size(30, 25);
		this.nextButton.SetSmoothingMode(SmoothingMode.AntiAlias);
		this.nextButton.SetIconAlignment(ButtonBorderStyle.None);
		this.nextButton.SetSecondaryText(string.Empty);
		this.nextButton.SetTextColor(Color.Black);
		this.nextButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
		this.nextButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		this.nextButton.SetGlowRadius(0);
		this.nextButton.TabIndex = 47;
		this.nextButton.TabStop = false;
		this.nextButton.SetGlowSpacing(0);
		this.nextButton.SetBlinking(false);
		this.nextButton.SetBlinkInterval(700);
		this.nextButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
		this.nextButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		this.nextButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
		this.nextButton.SetTextShadowOffset(0);
		this.toolTip.SetToolTip(this.nextButton, StringTable.GetText(-399813312));
		this.nextButton.SetGradientTopColor(Color.FromArgb(242, 247, 250));
		this.nextButton.SetGradientMidColor(Color.FromArgb(229, 242, 250));
		this.nextButton.SetAnimateHover(true);
		this.nextButton.SetAlternateTooltipText(string.Empty);
		this.nextButton.SetPressedImage(null);
		this.previousButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.previousButton.SetToggleMode(GlowButton.ToggleMode.None);
		this.previousButton.BackColor = Color.Transparent;
		this.previousButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.previousButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.previousButton.SetHoverBorderWidth(1);
		this.previousButton.SetTextPadding(5);
		this.previousButton.SetBorderColor(Color.FromArgb(238, 252, 252));
		this.previousButton.SetHoverBorderColor(Color.FromArgb(179, 192, 250));
		this.previousButton.SetBorderWidth(1);
		this.previousButton.SetGradientBottomColor(Color.FromArgb(229, 232, 250));
		this.previousButton.SetHoverTopColor(Color.FromArgb(199, 212, 250));
		this.previousButton.SetAnimatePress(true);
		this.previousButton.SetIsChecked(true);
		this.previousButton.SetTooltipText(string.Empty);
		this.previousButton.SetCompositingQuality(CompositingQuality.HighQuality);
		this.previousButton.SetCornerRadius(0);
		this.previousButton.SetGlowMode(ButtonState.Pressed);
		this.previousButton.SetHoverImage(null);
		this.previousButton.Dock = DockStyle.Left;
		this.previousButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.previousButton.SetTextHighlightColor(Color.FromArgb(255, 255, 220));
		this.previousButton.SetNormalImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399845678)));
		this.previousButton.SetImageOffsetX(0);
		this.previousButton.SetPulsing(false);
		this.previousButton.SetPulseInterval(700);
		this.previousButton.Location = new Point(135, 0);
		this.previousButton.Name = StringTable.GetText(-399845705);
		this.previousButton.SetShadowMode(ImageLayout3.Horizontal);
		this.previousButton.SetFocusState(ImageLayout2.GradientAndGlow);
		this.previousButton.Size = new Size(30, 25);
		this.previousButton.SetSmoothingMode(SmoothingMode.AntiAlias);
		this.previousButton.SetIconAlignment(ButtonBorderStyle.None);
		this.previousButton.SetSecondaryText(string.Empty);
		this.previousButton.SetTextColor(Color.Black);
		this.previousButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
		this.previousButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		this.previousButton.SetGlowRadius(0);
		this.previousButton.TabIndex = 46;
		this.previousButton.TabStop = false;
		this.previousButton.SetGlowSpacing(0);
		this.previousButton.SetBlinking(false);
		this.previousButton.SetBlinkInterval(700);
		this.previousButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
		this.previousButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		this.previousButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
		this.previousButton.SetTextShadowOffset(0);
		this.toolTip.SetToolTip(this.previousButton, StringTable.GetText(-399877680));
		this.previousButton.SetGradientTopColor(Color.FromArgb(242, 247, 250));
		this.previousButton.SetGradientMidColor(Color.FromArgb(229, 242, 250));
		this.previousButton.SetAnimateHover(true);
		this.previousButton.SetAlternateTooltipText(string.Empty);
		this.previousButton.SetPressedImage(null);
		this.firstButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.firstButton.SetToggleMode(GlowButton.ToggleMode.None);
		this.firstButton.BackColor = Color.Transparent;
		this.firstButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.firstButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.firstButton.SetHoverBorderWidth(1);
		this.firstButton.SetTextPadding(5);
		this.firstButton.SetBorderColor(Color.FromArgb(238, 252, 252));
		this.firstButton.SetHoverBorderColor(Color.FromArgb(179, 192, 250));
		this.firstButton.SetBorderWidth(1);
		this.firstButton.SetGradientBottomColor(Color.FromArgb(229, 232, 250));
		this.firstButton.SetHoverTopColor(Color.FromArgb(199, 212, 250));
		this.firstButton.SetAnimatePress(true);
		this.firstButton.SetIsChecked(true);
		this.firstButton.SetTooltipText(string.Empty);
		this.firstButton.SetCompositingQuality(CompositingQuality.HighQuality);
		this.firstButton.SetCornerRadius(0);
		this.firstButton.SetGlowMode(ButtonState.Pressed);
		this.firstButton.SetHoverImage(null);
		this.firstButton.Dock = DockStyle.Left;
		this.firstButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.firstButton.SetTextHighlightColor(Color.FromArgb(255, 255, 220));
		this.firstButton.SetNormalImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399845758)));
		this.firstButton.SetImageOffsetX(0);
		this.firstButton.SetPulsing(false);
		this.firstButton.SetPulseInterval(700);
		this.firstButton.Location = new Point(105, 0);
		this.firstButton.Name = StringTable.GetText(-399845785);
		this.firstButton.SetShadowMode(ImageLayout3.Horizontal);
		this.firstButton.SetFocusState(ImageLayout2.GradientAndGlow);
		this.firstButton.Size = new Size(30, 25);
		this.firstButton.SetSmoothingMode(SmoothingMode.AntiAlias);
		this.firstButton.SetIconAlignment(ButtonBorderStyle.None);
		this.firstButton.SetSecondaryText(string.Empty);
		this.firstButton.SetTextColor(Color.Black);
		this.firstButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
		this.firstButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		this.firstButton.SetGlowRadius(0);
		this.firstButton.TabIndex = 45;
		this.firstButton.TabStop = false;
		this.firstButton.SetGlowSpacing(0);
		this.firstButton.SetBlinking(false);
		this.firstButton.SetBlinkInterval(700);
		this.firstButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
		this.firstButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		this.firstButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
		this.firstButton.SetTextShadowOffset(0);
		this.toolTip.SetToolTip(this.firstButton, StringTable.GetText(-399877728));
		this.firstButton.SetGradientTopColor(Color.FromArgb(242, 247, 250));
		this.firstButton.SetGradientMidColor(Color.FromArgb(229, 242, 250));
		this.firstButton.SetAnimateHover(true);
		this.firstButton.SetAlternateTooltipText(string.Empty);
		this.firstButton.SetPressedImage(null);
		this.navDivider2.SetAlignment(DividerControl.LineAlignment.Center);
		this.navDivider2.BackColor = Color.Transparent;
		this.navDivider2.SetEndOffset(1);
		this.navDivider2.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		this.navDivider2.SetHighlightColor(Color.FromArgb(50, 255, 255, 255));
		this.navDivider2.SetCompositingQuality(CompositingQuality.HighQuality);
		this.navDivider2.Dock = DockStyle.Left;
		this.navDivider2.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.navDivider2.Location = new Point(100, 0);
		this.navDivider2.Name = StringTable.GetText(-399826607);
		this.navDivider2.SetOrientation(ImageLayout3.Vertical);
		this.navDivider2.Size = new Size(5, 25);
		this.navDivider2.SetSmoothingMode(SmoothingMode.AntiAlias);
		this.navDivider2.TabIndex = 51;
		this.navDivider2.TabStop = false;
		this.navDivider2.SetStartOffset(1);
		this.reportButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.reportButton.SetToggleMode(GlowButton.ToggleMode.None);
		this.reportButton.BackColor = Color.Transparent;
		this.reportButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.reportButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.reportButton.SetHoverBorderWidth(1);
		this.reportButton.SetTextPadding(5);
		this.reportButton.SetBorderColor(Color.FromArgb(238, 252, 252));
		this.reportButton.SetHoverBorderColor(Color.FromArgb(179, 192, 250));
		this.reportButton.SetBorderWidth(1);
		this.reportButton.SetGradientBottomColor(Color.FromArgb(229, 232, 250));
		this.reportButton.SetHoverTopColor(Color.FromArgb(199, 212, 250));
		this.reportButton.SetAnimatePress(true);
		this.reportButton.SetIsChecked(true);
		this.reportButton.SetTooltipText(string.Empty);
		this.reportButton.SetCompositingQuality(CompositingQuality.HighQuality);
		this.reportButton.SetCornerRadius(0);
		this.reportButton.SetGlowMode(ButtonState.Pressed);
		this.reportButton.SetHoverImage(null);
		this.reportButton.Dock = DockStyle.Right;
		this.reportButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.reportButton.SetTextHighlightColor(Color.FromArgb(255, 255, 220));
		this.reportButton.SetNormalImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399845774)));
		this.reportButton.SetImageOffsetX(0);
		this.reportButton.SetPulsing(false);
		this.reportButton.SetPulseInterval(700);
		this.reportButton.Location = new Point(273, 0);
		this.reportButton.Name = StringTable.GetText(-399845806);
		this.reportButton.SetShadowMode(ImageLayout3.Horizontal);
		this.reportButton.SetFocusState(ImageLayout2.GradientAndGlow);
		this.reportButton.Size = new Size(30, 25);
		this.reportButton.SetSmoothingMode(SmoothingMode.AntiAlias);
		this.reportButton.SetIconAlignment(ButtonBorderStyle.None);
		this.reportButton.SetSecondaryText(string.Empty);
		this.reportButton.SetTextColor(Color.Black);
		this.reportButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
		this.reportButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		this.reportButton.SetGlowRadius(0);
		this.reportButton.TabIndex = 50;
		this.reportButton.TabStop = false;
		this.reportButton.SetGlowSpacing(0);
		this.reportButton.SetBlinking(false);
		this.reportButton.SetBlinkInterval(700);
		this.reportButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
		this.reportButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		this.reportButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
		this.reportButton.SetTextShadowOffset(0);
		this.toolTip.SetToolTip(this.reportButton, StringTable.GetText(-399845836));
		this.reportButton.SetGradientTopColor(Color.FromArgb(242, 247, 250));
		this.reportButton.SetGradientMidColor(Color.FromArgb(229, 242, 250));
		this.reportButton.SetAnimateHover(true);
		this.reportButton.SetAlternateTooltipText(string.Empty);
		this.reportButton.SetPressedImage(null);
		this.selectButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.selectButton.SetToggleMode(GlowButton.ToggleMode.None);
		this.selectButton.BackColor = Color.Transparent;
		this.selectButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.selectButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.selectButton.SetHoverBorderWidth(1);
		this.selectButton.SetTextPadding(5);
		this.selectButton.SetBorderColor(Color.FromArgb(238, 252, 252));
		this.selectButton.SetHoverBorderColor(Color.FromArgb(179, 192, 250));
		this.selectButton.SetBorderWidth(1);
		this.selectButton.SetGradientBottomColor(Color.FromArgb(229, 232, 250));
		this.selectButton.SetHoverTopColor(Color.FromArgb(199, 212, 250));
		this.selectButton.SetAnimatePress(true);
		this.selectButton.SetIsChecked(true);
		this.selectButton.SetTooltipText(string.Empty);
		this.selectButton.SetCompositingQuality(CompositingQuality.HighQuality);
		this.selectButton.SetCornerRadius(0);
		this.selectButton.SetGlowMode(ButtonState.Pressed);
		this.selectButton.SetHoverImage(null);
		this.selectButton.Dock = DockStyle.Left;
		this.selectButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.selectButton.SetTextHighlightColor(Color.FromArgb(255, 255, 220));
		this.selectButton.SetNormalImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399845868)));
		this.selectButton.SetImageOffsetX(0);
		this.selectButton.SetPulsing(false);
		this.selectButton.SetPulseInterval(700);
		this.selectButton.Location = new Point(70, 0);
		this.selectButton.Name = StringTable.GetText(-399845384);
		this.selectButton.SetShadowMode(ImageLayout3.Horizontal);
		this.selectButton.SetFocusState(ImageLayout2.GradientAndGlow);
		this.selectButton.Size = new Size(30, 25);
		this.selectButton.SetSmoothingMode(SmoothingMode.AntiAlias);
		this.selectButton.SetIconAlignment(ButtonBorderStyle.None);
		this.selectButton.SetSecondaryText(string.Empty);
		this.selectButton.SetTextColor(Color.Black);
		this.selectButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
		this.selectButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		this.selectButton.SetGlowRadius(0);
		this.selectButton.TabIndex = 44;
		this.selectButton.TabStop = false;
		this.selectButton.SetGlowSpacing(0);
		this.selectButton.SetBlinking(false);
		this.selectButton.SetBlinkInterval(700);
		this.selectButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
		this.selectButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		this.selectButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
		this.selectButton.SetTextShadowOffset(0);
		this.toolTip.SetToolTip(this.selectButton, StringTable.GetText(-399812064));
		this.selectButton.SetGradientTopColor(Color.FromArgb(242, 247, 250));
		this.selectButton.SetGradientMidColor(Color.FromArgb(229, 242, 250));
		this.selectButton.SetAnimateHover(true);
		this.selectButton.SetAlternateTooltipText(string.Empty);
		this.selectButton.SetPressedImage(null);
		this.hiddenNavButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.hiddenNavButton.SetToggleMode(GlowButton.ToggleMode.None);
		this.hiddenNavButton.BackColor = Color.Transparent;
		this.hiddenNavButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.hiddenNavButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.hiddenNavButton.SetHoverBorderWidth(1);
		this.hiddenNavButton.SetTextPadding(5);
		this.hiddenNavButton.SetBorderColor(Color.FromArgb(238, 252, 252));
		this.hiddenNavButton.SetHoverBorderColor(Color.FromArgb(179, 192, 250));
		this.hiddenNavButton.SetBorderWidth(1);
		this.hiddenNavButton.SetGradientBottomColor(Color.FromArgb(229, 232, 250));
		this.hiddenNavButton.SetHoverTopColor(Color.FromArgb(199, 212, 250));
		this.hiddenNavButton.SetAnimatePress(true);
		this.hiddenNavButton.SetIsChecked(true);
		this.hiddenNavButton.SetTooltipText(string.Empty);
		this.hiddenNavButton.SetCompositingQuality(CompositingQuality.HighQuality);
		this.hiddenNavButton.SetCornerRadius(0);
		this.hiddenNavButton.SetGlowMode(ButtonState.Pressed);
		this.hiddenNavButton.SetHoverImage(null);
		this.hiddenNavButton.Dock = DockStyle.Left;
		this.hiddenNavButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.hiddenNavButton.SetTextHighlightColor(Color.FromArgb(255, 255, 220));
		this.hiddenNavButton.SetNormalImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399845434)));
		this.hiddenNavButton.SetImageOffsetX(0);
		this.hiddenNavButton.SetPulsing(false);
		this.hiddenNavButton.SetPulseInterval(700);
		this.hiddenNavButton.Location = new Point(40, 0);
		this.hiddenNavButton.Name = StringTable.GetText(-399845464);
		this.hiddenNavButton.SetShadowMode(ImageLayout3.Horizontal);
		this.hiddenNavButton.SetFocusState(ImageLayout2.GradientAndGlow);
		this.hiddenNavButton.Size = new Size(30, 25);
		this.hiddenNavButton.SetSmoothingMode(SmoothingMode.AntiAlias);
		this.hiddenNavButton.SetIconAlignment(ButtonBorderStyle.None);
		this.hiddenNavButton.SetSecondaryText(string.Empty);
		this.hiddenNavButton.SetTextColor(Color.Black);
		this.hiddenNavButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
		this.hiddenNavButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		this.hiddenNavButton.SetGlowRadius(0);
		this.hiddenNavButton.TabIndex = 43;
		this.hiddenNavButton.TabStop = false;
		this.hiddenNavButton.SetGlowSpacing(0);
		this.hiddenNavButton.SetBlinking(false);
		this.hiddenNavButton.SetBlinkInterval(700);
		this.hiddenNavButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
		this.hiddenNavButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		this.hiddenNavButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
		this.hiddenNavButton.SetTextShadowOffset(0);
		this.toolTip.SetToolTip(this.hiddenNavButton, StringTable.GetText(-399877706));
		this.hiddenNavButton.SetGradientTopColor(Color.FromArgb(242, 247, 250));
		this.hiddenNavButton.SetGradientMidColor(Color.FromArgb(229, 242, 250));
		this.hiddenNavButton.SetAnimateHover(true);
		this.hiddenNavButton.SetAlternateTooltipText(string.Empty);
		this.hiddenNavButton.SetPressedImage(null);
		this.hiddenNavButton.Visible = false;
		this.addButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.addButton.SetToggleMode(GlowButton.ToggleMode.None);
		this.addButton.BackColor = Color.Transparent;
		this.addButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.addButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.addButton.SetHoverBorderWidth(0);
		this.addButton.SetTextPadding(5);
		this.addButton.SetBorderColor(Color.FromArgb(238, 252, 252));
		this.addButton.SetHoverBorderColor(Color.FromArgb(179, 192, 250));
		this.addButton.SetBorderWidth(1);
		this.addButton.SetGradientBottomColor(Color.FromArgb(229, 232, 250));
		this.addButton.SetHoverTopColor(Color.FromArgb(199, 212, 250));
		this.addButton.SetAnimatePress(true);
		this.addButton.SetIsChecked(true);
		this.addButton.SetTooltipText(string.Empty);
		this.addButton.SetCompositingQuality(CompositingQuality.HighQuality);
		this.addButton.SetCornerRadius(0);
		this.addButton.SetGlowMode(ButtonState.Pressed);
		this.addButton.SetHoverImage(null);
		this.addButton.Dock = DockStyle.Left;
		this.addButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.addButton.SetTextHighlightColor(Color.AliceBlue);
		this.addButton.SetNormalImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399845452)));
		this.addButton.SetImageOffsetX(0);
		this.addButton.SetPulsing(false);
		this.addButton.SetPulseInterval(700);
		this.addButton.Location = new Point(10, 0);
		this.addButton.Name = StringTable.GetText(-399845473);
		this.addButton.SetShadowMode(ImageLayout3.Horizontal);
		this.addButton.SetFocusState(ImageLayout2.GradientAndGlow);
		this.addButton.Size = new Size(30, 25);
		this.addButton.SetSmoothingMode(SmoothingMode.AntiAlias);
		this.addButton.SetIconAlignment(ButtonBorderStyle.None);
		this.addButton.SetSecondaryText(string.Empty);
		this.addButton.SetTextColor(Color.Black);
		this.addButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
		this.addButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		this.addButton.SetGlowRadius(0);
		this.addButton.TabIndex = 42;
		this.addButton.TabStop = false;
		this.addButton.SetGlowSpacing(0);
		this.addButton.SetBlinking(false);
		this.addButton.SetBlinkInterval(700);
		this.addButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
		this.addButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		this.addButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
		this.addButton.SetTextShadowOffset(0);
		this.toolTip.SetToolTip(this.addButton, StringTable.GetText(-399811617));
		this.addButton.SetGradientTopColor(Color.FromArgb(242, 247, 250));
		this.addButton.SetGradientMidColor(Color.FromArgb(229, 242, 250));
		this.addButton.SetAnimateHover(true);
		this.addButton.SetAlternateTooltipText(string.Empty);
		this.addButton.SetPressedImage(null);
		this.editorPanel.BackColor = Color.White;
		this.editorPanel.Controls.Add(this.recordEditor);
		this.editorPanel.Dock = DockStyle.Right;
		this.editorPanel.SetDrawBackground(false);
		this.editorPanel.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.editorPanel.SetSecondaryColor(Color.FromArgb(255, 255, 255));
		this.editorPanel.SetBottomEdgeImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399845528)));
		this.editorPanel.SetBottomLeftImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399845558)));
		this.editorPanel.SetBottomRightImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399845600)));
		this.editorPanel.SetLeftEdgeImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399845607)));
		this.editorPanel.SetRightEdgeImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399846151)));
		this.editorPanel.SetTopEdgeImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399846184)));
		this.editorPanel.SetTopLeftImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399846215)));
		this.editorPanel.SetTopRightImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399846246)));
		this.editorPanel.Location = new Point(313, 74);
		this.editorPanel.Name = StringTable.GetText(-399827052);
		this.editorPanel.Padding = new Padding(5);
		this.editorPanel.SetFillColor(Color.WhiteSmoke);
		this.editorPanel.Size = new Size(695, 634);
		this.editorPanel.TabIndex = 57;
		this.recordEditor.BackColor = Color.WhiteSmoke;
		this.recordEditor.SetAddButton(this.addButton);
		this.recordEditor.SetSelectButton(this.selectButton);
		this.recordEditor.SetFirstButton(this.firstButton);
		this.recordEditor.SetLastButton(this.lastButton);
		this.recordEditor.SetNextButton(this.nextButton);
		this.recordEditor.SetSaveButton(this.saveButton);
		this.recordEditor.SetReportButton(this.reportButton);
		this.recordEditor.SetPreviousButton(this.previousButton);
		this.recordEditor.Dock = DockStyle.Fill;
		this.recordEditor.Font = new Font(StringTable.GetText(-399809641), 8.25f);
		this.recordEditor.SetSelectedId(-1);
		this.recordEditor.Location = new Point(5, 5);
		this.recordEditor.Name = StringTable.GetText(-399878153);
		this.recordEditor.SetSelectedKey(StringTable.GetText(-399846282));
		this.recordEditor.SetReadOnly(false);
		this.recordEditor.Size = new Size(685, 624);
		this.recordEditor.TabIndex = 1;
		this.recordEditor.Tag = 1;
		this.recordEditor.AddSavedHandler(new RecordEditorControl.SavedHandler(this.recordEditor_Saved));
		this.recordEditor.AddSelectedHandler(new RecordEditorControl.SelectedHandler(this.recordEditor_Selected));
		this.noticeButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.noticeButton.SetToggleMode(GlowButton.ToggleMode.None);
		this.noticeButton.BackColor = Color.Transparent;
		this.noticeButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.noticeButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.noticeButton.SetHoverBorderWidth(0);
		this.noticeButton.SetTextPadding(0);
		this.noticeButton.SetBorderColor(Color.Gainsboro);
		this.noticeButton.SetHoverBorderColor(Color.LightGray);
		this.noticeButton.SetBorderWidth(0);
		this.noticeButton.SetGradientBottomColor(Color.LightGray);
		this.noticeButton.SetHoverTopColor(Color.Silver);
		this.noticeButton.SetAnimatePress(true);
		this.noticeButton.SetIsChecked(true);
		this.noticeButton.SetTooltipText(string.Empty);
		this.noticeButton.SetCompositingQuality(CompositingQuality.HighQuality);
		this.noticeButton.SetCornerRadius(0);
		this.noticeButton.Cursor = Cursors.Hand;
		this.noticeButton.SetGlowMode(ButtonState.Hover);
		this.noticeButton.SetHoverImage(null);
		this.noticeButton.Font = new Font(StringTable.GetText(-399803699), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.noticeButton.ForeColor = Color.RoyalBlue;
		this.noticeButton.SetTextHighlightColor(Color.FromArgb(255, 255, 230));
		this.noticeButton.SetNormalImage(null);
		this.noticeButton.SetImageOffsetX(0);
		this.noticeButton.SetPulsing(false);
		this.noticeButton.SetPulseInterval(700);
		this.noticeButton.Location = new Point(930, 0);
		this.noticeButton.Margin = new Padding(6, 5, 6, 5);
		this.noticeButton.Name = StringTable.GetText(-399846318);
		this.noticeButton.SetShadowMode(ImageLayout3.Horizontal);
		this.noticeButton.SetFocusState(ImageLayout2.Glow);
		this.noticeButton.Size = new Size(328, 24);
		this.noticeButton.SetSmoothingMode(SmoothingMode.AntiAlias);
		this.noticeButton.SetIconAlignment(ButtonBorderStyle.None);
		this.noticeButton.SetSecondaryText(string.Empty);
		this.noticeButton.SetTextColor(Color.Black);
		this.noticeButton.SetTextFont(new Font(StringTable.GetText(-399803699), 6.75f, FontStyle.Bold, GraphicsUnit.Point, 0));
		this.noticeButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		this.noticeButton.SetGlowRadius(0);
		this.noticeButton.TabIndex = 60;
		this.noticeButton.TabStop = false;
		this.noticeButton.Text = StringTable.GetText(-399846348);
		this.noticeButton.SetGlowSpacing(0);
		this.noticeButton.SetBlinking(false);
		this.noticeButton.SetBlinkInterval(700);
		this.noticeButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
		this.noticeButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		this.noticeButton.SetShadowGlowColor(Color.FromArgb(20, 0, 0, 0));
		this.noticeButton.SetTextShadowOffset(1);
		this.noticeButton.SetGradientTopColor(Color.White);
		this.noticeButton.SetGradientMidColor(Color.Gainsboro);
		this.noticeButton.SetAnimateHover(true);
		this.noticeButton.SetAlternateTooltipText(string.Empty);
		this.noticeButton.SetPressedImage(null);
		this.noticeButton.Visible = false;
		this.noticeButton.Click += new EventHandler(this.noticeButton_Click);
		this.toolbarStrip.SetButtonStyle(ButtonStyle.MiddleLeft);
		this.toolbarStrip.SetPanelState(FlashPanel.PanelState.Dessin);
		this.toolbarStrip.BackColor = Color.FromArgb(243, 249, 255);
		this.toolbarStrip.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.toolbarStrip.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.toolbarStrip.SetHoverBorderWidth(0);
		this.toolbarStrip.SetTextPadding(10);
		this.toolbarStrip.SetBorderColor(Color.FromArgb(218, 242, 252));
		this.toolbarStrip.SetHoverBorderColor(Color.FromArgb(218, 242, 252));
		this.toolbarStrip.SetBorderWidth(0);
		this.toolbarStrip.SetBackBottomColor(Color.FromArgb(224, 237, 255));
		this.toolbarStrip.SetHoverTopColor(Color.FromArgb(204, 217, 255));
		this.toolbarStrip.SetShowShadow(true);
		this.toolbarStrip.SetCompositingQuality(CompositingQuality.HighQuality);
		this.toolbarStrip.Controls.Add(this.commandButton);
		this.toolbarStrip.Controls.Add(this.reportsButton);
		this.toolbarStrip.Controls.Add(this.chartButton);
		this.toolbarStrip.Controls.Add(this.queryButton);
		this.toolbarStrip.Controls.Add(this.defaultsButton);
		this.toolbarStrip.Controls.Add(this.warrantyButton);
		this.toolbarStrip.Controls.Add(this.serviceButton);
		this.toolbarStrip.Controls.Add(this.helpButton);
		this.toolbarStrip.Controls.Add(this.newItemButton);
		this.toolbarStrip.SetContentPadding(0);
		this.toolbarStrip.Dock = DockStyle.Fill;
		this.toolbarStrip.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.toolbarStrip.SetNormalImage(null);
		this.toolbarStrip.SetImageOffsetX(0);
		this.toolbarStrip.SetHoverAnimating(false);
		this.toolbarStrip.SetHoverAnimationInterval(700);
		this.toolbarStrip.Location = new Point(0, 0);
		this.toolbarStrip.Margin = new Padding(0);
		this.toolbarStrip.Name = StringTable.GetText(-399876472);
		this.toolbarStrip.SetShadowMode(ImageLayout3.Horizontal);
		this.toolbarStrip.Size = new Size(1008, 50);
		this.toolbarStrip.SetSmoothingMode(SmoothingMode.AntiAlias);
		this.toolbarStrip.SetIconAlignment(ButtonBorderStyle.None);
		this.toolbarStrip.SetSecondaryText(string.Empty);
		this.toolbarStrip.SetTextColor(Color.Black);
		this.toolbarStrip.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
		this.toolbarStrip.TabIndex = 33;
		this.toolbarStrip.SetShadowOffset(0);
		this.toolbarStrip.SetAnimating(false);
		this.toolbarStrip.SetAnimationInterval(700);
		this.toolbarStrip.SetTextImageLayout(TextImageRelation.ImageBeforeText);
		this.toolbarStrip.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		this.toolbarStrip.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		this.toolbarStrip.SetShadowBlur(0);
		this.toolbarStrip.SetBackTopColor(Color.FromArgb(247, 252, 255));
		this.toolbarStrip.SetBackMidColor(Color.FromArgb(234, 247, 255));
		this.toolbarStrip.SetShowBorder(true);
		this.commandButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.commandButton.SetToggleMode(GlowButton.ToggleMode.None);
		this.commandButton.BackColor = Color.Transparent;
		this.commandButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.commandButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.commandButton.SetHoverBorderWidth(1);
		this.commandButton.SetTextPadding(5);
		this.commandButton.SetBorderColor(Color.FromArgb(218, 242, 252));
		this.commandButton.SetHoverBorderColor(Color.FromArgb(218, 242, 252));
		this.commandButton.SetBorderWidth(1);
		this.commandButton.SetGradientBottomColor(Color.FromArgb(229, 232, 250));
		this.commandButton.SetHoverTopColor(Color.FromArgb(199, 212, 250));
		this.commandButton.SetAnimatePress(true);
		this.commandButton.SetIsChecked(true);
		this.commandButton.SetTooltipText(string.Empty);
		this.commandButton.SetCompositingQuality(CompositingQuality.HighQuality);
		this.commandButton.SetCornerRadius(5);
		this.commandButton.SetGlowMode(ButtonState.Pressed);
		this.commandButton.SetHoverImage(null);
		this.commandButton.Dock = DockStyle.Left;
		this.commandButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.commandButton.SetTextHighlightColor(Color.White);
		this.commandButton.SetNormalImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399845894)));
		this.commandButton.SetImageOffsetX(0);
		this.commandButton.SetPulsing(false);
		this.commandButton.SetPulseInterval(200);
		this.commandButton.Location = new Point(630, 0);
		this.commandButton.Name = StringTable.GetText(-399845949);
		this.commandButton.SetShadowMode(ImageLayout3.Horizontal);
		this.commandButton.SetFocusState(ImageLayout2.Gradient);
		this.commandButton.Size = new Size(90, 50);
		this.commandButton.SetSmoothingMode(SmoothingMode.AntiAlias);
		this.commandButton.SetIconAlignment(ButtonBorderStyle.None);
		this.commandButton.SetSecondaryText(string.Empty);
		this.commandButton.SetTextColor(Color.Black);
		this.commandButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
		this.commandButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		this.commandButton.SetGlowRadius(0);
		this.commandButton.TabIndex = 40;
		this.commandButton.TabStop = false;
		this.commandButton.Text = StringTable.GetText(-399785619);
		this.commandButton.SetGlowSpacing(0);
		this.commandButton.SetBlinking(false);
		this.commandButton.SetBlinkInterval(700);
		this.commandButton.SetTextImageLayout(TextImageRelation.ImageAboveText);
		this.commandButton.SetTextRenderingHint(TextRenderingHint.AntiAliasGridFit);
		this.commandButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
		this.commandButton.SetTextShadowOffset(0);
		this.commandButton.SetGradientTopColor(Color.FromArgb(242, 247, 250));
		this.commandButton.SetGradientMidColor(Color.FromArgb(229, 242, 250));
		this.commandButton.SetAnimateHover(true);
		this.commandButton.SetAlternateTooltipText(string.Empty);
		this.commandButton.SetPressedImage(null);
		this.commandButton.Click += new EventHandler(this.runCommand_Click);
		this.reportsButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.reportsButton.SetToggleMode(GlowButton.ToggleMode.None);
		this.reportsButton.BackColor = Color.Transparent;
		this.reportsButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.reportsButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.reportsButton.SetHoverBorderWidth(1);
		this.reportsButton.SetTextPadding(5);
		this.reportsButton.SetBorderColor(Color.FromArgb(218, 242, 252));
		this.reportsButton.SetHoverBorderColor(Color.FromArgb(218, 242, 252));
		this.reportsButton.SetBorderWidth(1);
		this.reportsButton.SetGradientBottomColor(Color.FromArgb(229, 232, 250));
		this.reportsButton.SetHoverTopColor(Color.FromArgb(199, 212, 250));
		this.reportsButton.SetAnimatePress(true);
		this.reportsButton.SetIsChecked(true);
		this.reportsButton.SetTooltipText(string.Empty);
		this.reportsButton.SetCompositingQuality(CompositingQuality.HighQuality);
		this.reportsButton.SetCornerRadius(5);
		this.reportsButton.SetGlowMode(ButtonState.Pressed);
		this.reportsButton.SetHoverImage(null);
		this.reportsButton.Dock = DockStyle.Left;
		this.reportsButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.reportsButton.SetTextHighlightColor(Color.White);
		this.reportsButton.SetNormalImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399845934)));
		this.reportsButton.SetImageOffsetX(0);
		this.reportsButton.SetPulsing(false);
		this.reportsButton.SetPulseInterval(200);
		this.reportsButton.Location = new Point(540, 0);
		this.reportsButton.Name = StringTable.GetText(-399845958);
		this.reportsButton.SetShadowMode(ImageLayout3.Horizontal);
		this.reportsButton.SetFocusState(ImageLayout2.Gradient);
		this.reportsButton.Size = new Size(90, 50);
		this.reportsButton.SetSmoothingMode(SmoothingMode.AntiAlias);
		this.reportsButton.SetIconAlignment(ButtonBorderStyle.None);
		this.reportsButton.SetSecondaryText(string.Empty);
		this.reportsButton.SetTextColor(Color.Black);
		this.reportsButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
		this.reportsButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		this.reportsButton.SetGlowRadius(0);
		this.reportsButton.TabIndex = 34;
		this.reportsButton.TabStop = false;
		this.reportsButton.Text = StringTable.GetText(-399846012);
		this.reportsButton.SetGlowSpacing(0);
		this.reportsButton.SetBlinking(false);
		this.reportsButton.SetBlinkInterval(700);
		this.reportsButton.SetTextImageLayout(TextImageRelation.ImageAboveText);
		this.reportsButton.SetTextRenderingHint(TextRenderingHint.AntiAliasGridFit);
		this.reportsButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
		this.reportsButton.SetTextShadowOffset(0);
		this.reportsButton.SetGradientTopColor(Color.FromArgb(242, 247, 250));
		this.reportsButton.SetGradientMidColor(Color.FromArgb(229, 242, 250));
		this.reportsButton.SetAnimateHover(true);
		this.reportsButton.SetAlternateTooltipText(string.Empty);
		this.reportsButton.SetPressedImage(null);
		this.reportsButton.MouseClick += new MouseEventHandler(this.reportsButton_MouseClick);
		this.chartButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.chartButton.SetToggleMode(GlowButton.ToggleMode.None);
		this.chartButton.BackColor = Color.Transparent;
		this.chartButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.chartButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.chartButton.SetHoverBorderWidth(1);
		this.chartButton.SetTextPadding(5);
		this.chartButton.SetBorderColor(Color.FromArgb(218, 242, 252));
		this.chartButton.SetHoverBorderColor(Color.FromArgb(218, 242, 252));
		this.chartButton.SetBorderWidth(1);
		this.chartButton.SetGradientBottomColor(Color.FromArgb(229, 232, 250));
		this.chartButton.SetHoverTopColor(Color.FromArgb(199, 212, 250));
		this.chartButton.SetAnimatePress(true);
		this.chartButton.SetIsChecked(true);
		this.chartButton.SetTooltipText(string.Empty);
		this.chartButton.SetCompositingQuality(CompositingQuality.HighQuality);
		this.chartButton.SetCornerRadius(5);
		this.chartButton.SetGlowMode(ButtonState.Pressed);
		this.chartButton.SetHoverImage(null);
		this.chartButton.Dock = DockStyle.Left;
		this.chartButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.chartButton.SetTextHighlightColor(Color.White);
		this.chartButton.SetNormalImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399845994)));
		this.chartButton.SetImageOffsetX(0);
		this.chartButton.SetPulsing(false);
		this.chartButton.SetPulseInterval(200);
		this.chartButton.Location = new Point(450, 0);
		this.chartButton.Name = StringTable.GetText(-399846017);
		this.chartButton.SetShadowMode(ImageLayout3.Horizontal);
		this.chartButton.SetFocusState(ImageLayout2.Gradient);
		this.chartButton.Size = new Size(90, 50);
		this.chartButton.SetSmoothingMode(SmoothingMode.AntiAlias);
		this.chartButton.SetIconAlignment(ButtonBorderStyle.None);
		this.chartButton.SetSecondaryText(string.Empty);
		this.chartButton.SetTextColor(Color.Black);
		this.chartButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
		this.chartButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		this.chartButton.SetGlowRadius(0);
		this.chartButton.TabIndex = 37;
		this.chartButton.TabStop = false;
		this.chartButton.Tag = StringTable.GetText(-399804234);
		this.chartButton.Text = StringTable.GetText(-399820318);
		this.chartButton.SetGlowSpacing(0);
		this.chartButton.SetBlinking(false);
		this.chartButton.SetBlinkInterval(700);
		this.chartButton.SetTextImageLayout(TextImageRelation.ImageAboveText);
		this.chartButton.SetTextRenderingHint(TextRenderingHint.AntiAliasGridFit);
		this.chartButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
		this.chartButton.SetTextShadowOffset(0);
		this.chartButton.SetGradientTopColor(Color.FromArgb(242, 247, 250));
		this.chartButton.SetGradientMidColor(Color.FromArgb(229, 242, 250));
		this.chartButton.SetAnimateHover(true);
		this.chartButton.SetAlternateTooltipText(string.Empty);
		this.chartButton.SetPressedImage(null);
		this.chartButton.Click += new EventHandler(this.chart_Click);
		this.queryButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.queryButton.SetToggleMode(GlowButton.ToggleMode.None);
		this.queryButton.BackColor = Color.Transparent;
		this.queryButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.queryButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.queryButton.SetHoverBorderWidth(1);
		this.queryButton.SetTextPadding(5);
		this.queryButton.SetBorderColor(Color.FromArgb(218, 242, 252));
		this.queryButton.SetHoverBorderColor(Color.FromArgb(218, 242, 252));
		this.queryButton.SetBorderWidth(1);
		this.queryButton.SetGradientBottomColor(Color.FromArgb(229, 232, 250));
		this.queryButton.SetHoverTopColor(Color.FromArgb(199, 212, 250));
		this.queryButton.SetAnimatePress(true);
		this.queryButton.SetIsChecked(true);
		this.queryButton.SetTooltipText(string.Empty);
		this.queryButton.SetCompositingQuality(CompositingQuality.HighQuality);
		this.queryButton.SetCornerRadius(5);
		this.queryButton.SetGlowMode(ButtonState.Pressed);
		this.queryButton.SetHoverImage(null);
		this.queryButton.Dock = DockStyle.Left;
		this.queryButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.queryButton.SetTextHighlightColor(Color.White);
		this.queryButton.SetNormalImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399846066)));
		this.queryButton.SetImageOffsetX(0);
		this.queryButton.SetPulsing(false);
		this.queryButton.SetPulseInterval(200);
		this.queryButton.Location = new Point(360, 0);
		this.queryButton.Name = StringTable.GetText(-399846060);
		this.queryButton.SetShadowMode(ImageLayout3.Horizontal);
		this.queryButton.SetFocusState(ImageLayout2.Gradient);
		this.queryButton.Size = new Size(90, 50);
		this.queryButton.SetSmoothingMode(SmoothingMode.AntiAlias);
		this.queryButton.SetIconAlignment(ButtonBorderStyle.None);
		this.queryButton.SetSecondaryText(string.Empty);
		this.queryButton.SetTextColor(Color.Black);
		this.queryButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
		this.queryButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		this.queryButton.SetGlowRadius(0);
		this.queryButton.TabIndex = 33;
		this.queryButton.TabStop = false;
		this.queryButton.Tag = StringTable.GetText(-399804234);
		this.queryButton.Text = StringTable.GetText(-399820381);
		this.queryButton.SetGlowSpacing(0);
		this.queryButton.SetBlinking(false);
		this.queryButton.SetBlinkInterval(700);
		this.queryButton.SetTextImageLayout(TextImageRelation.ImageAboveText);
		this.queryButton.SetTextRenderingHint(TextRenderingHint.AntiAliasGridFit);
		this.queryButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
		this.queryButton.SetTextShadowOffset(0);
		this.queryButton.SetGradientTopColor(Color.FromArgb(242, 247, 250));
		this.queryButton.SetGradientMidColor(Color.FromArgb(229, 242, 250));
		this.queryButton.SetAnimateHover(true);
		this.queryButton.SetAlternateTooltipText(string.Empty);
		this.queryButton.SetPressedImage(null);
		this.queryButton.Click += new EventHandler(this.query_Click);
		this.defaultsButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.defaultsButton.SetToggleMode(GlowButton.ToggleMode.None);
		this.defaultsButton.BackColor = Color.Transparent;
		this.defaultsButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.defaultsButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.defaultsButton.SetHoverBorderWidth(1);
		this.defaultsButton.SetTextPadding(5);
		this.defaultsButton.SetBorderColor(Color.FromArgb(218, 242, 252));
		this.defaultsButton.SetHoverBorderColor(Color.FromArgb(218, 242, 252));
		this.defaultsButton.SetBorderWidth(1);
		this.defaultsButton.SetGradientBottomColor(Color.FromArgb(229, 232, 250));
		this.defaultsButton.SetHoverTopColor(Color.FromArgb(199, 212, 250));
		this.defaultsButton.SetAnimatePress(true);
		this.defaultsButton.SetIsChecked(true);
		this.defaultsButton.SetTooltipText(string.Empty);
		this.defaultsButton.SetCompositingQuality(CompositingQuality.HighQuality);
		this.defaultsButton.SetCornerRadius(5);
		this.defaultsButton.SetGlowMode(ButtonState.Pressed);
		this.defaultsButton.SetHoverImage(null);
		this.defaultsButton.Dock = DockStyle.Left;
		this.defaultsButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.defaultsButton.SetTextHighlightColor(Color.White);
		this.defaultsButton.SetNormalImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399830456)));
		this.defaultsButton.SetImageOffsetX(0);
		this.defaultsButton.SetPulsing(false);
		this.defaultsButton.SetPulseInterval(700);
		this.defaultsButton.Location = new Point(270, 0);
		this.defaultsButton.Name = StringTable.GetText(-399830447);
		this.defaultsButton.SetShadowMode(ImageLayout3.Horizontal);
		this.defaultsButton.SetFocusState(ImageLayout2.Gradient);
		this.defaultsButton.Size = new Size(90, 50);
		this.defaultsButton.SetSmoothingMode(SmoothingMode.AntiAlias);
		this.defaultsButton.SetIconAlignment(ButtonBorderStyle.None);
		this.defaultsButton.SetSecondaryText(string.Empty);
		this.defaultsButton.SetTextColor(Color.Black);
		this.defaultsButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
		this.defaultsButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		this.defaultsButton.SetGlowRadius(0);
		this.defaultsButton.TabIndex = 38;
		this.defaultsButton.TabStop = false;
		this.defaultsButton.Text = StringTable.GetText(-399830496);
		this.defaultsButton.SetGlowSpacing(0);
		this.defaultsButton.SetBlinking(false);
		this.defaultsButton.SetBlinkInterval(700);
		this.defaultsButton.SetTextImageLayout(TextImageRelation.ImageAboveText);
		this.defaultsButton.SetTextRenderingHint(TextRenderingHint.AntiAliasGridFit);
		this.defaultsButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
		this.defaultsButton.SetTextShadowOffset(0);
		this.defaultsButton.SetGradientTopColor(Color.FromArgb(242, 247, 250));
		this.defaultsButton.SetGradientMidColor(Color.FromArgb(229, 242, 250));
		this.defaultsButton.SetAnimateHover(true);
		this.defaultsButton.SetAlternateTooltipText(string.Empty);
		this.defaultsButton.SetPressedImage(null);
		this.defaultsButton.Click += new EventHandler(this.defaults_Click);
		this.warrantyButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.warrantyButton.SetToggleMode(GlowButton.ToggleMode.None);
		this.warrantyButton.BackColor = Color.Transparent;
		this.warrantyButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.warrantyButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.warrantyButton.SetHoverBorderWidth(1);
		this.warrantyButton.SetTextPadding(5);
		this.warrantyButton.SetBorderColor(Color.FromArgb(218, 242, 252));
		this.warrantyButton.SetHoverBorderColor(Color.FromArgb(218, 242, 252));
		this.warrantyButton.SetBorderWidth(1);
		this.warrantyButton.SetGradientBottomColor(Color.FromArgb(229, 232, 250));
		this.warrantyButton.SetHoverTopColor(Color.FromArgb(199, 212, 250));
		this.warrantyButton.SetAnimatePress(true);
		this.warrantyButton.SetIsChecked(true);
		this.warrantyButton.SetTooltipText(string.Empty);
		this.warrantyButton.SetCompositingQuality(CompositingQuality.HighQuality);
		this.warrantyButton.SetCornerRadius(5);
		this.warrantyButton.SetGlowMode(ButtonState.Pressed);
		this.warrantyButton.SetHoverImage(null);
		this.warrantyButton.Dock = DockStyle.Left;
		this.warrantyButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.warrantyButton.SetTextHighlightColor(Color.White);
		this.warrantyButton.SetNormalImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399846108)));
		this.warrantyButton.SetImageOffsetX(0);
		this.warrantyButton.SetPulsing(false);
		this.warrantyButton.SetPulseInterval(200);
		this.warrantyButton.Location = new Point(180, 0);
		this.warrantyButton.Name = StringTable.GetText(-399846129);
		this.warrantyButton.SetShadowMode(ImageLayout3.Horizontal);
		this.warrantyButton.SetFocusState(ImageLayout2.Gradient);
		this.warrantyButton.Size = new Size(90, 50);
		this.warrantyButton.SetSmoothingMode(SmoothingMode.AntiAlias);
		this.warrantyButton.SetIconAlignment(ButtonBorderStyle.None);
		this.warrantyButton.SetSecondaryText(string.Empty);
		this.warrantyButton.SetTextColor(Color.Black);
		this.warrantyButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
		this.warrantyButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		this.warrantyButton.SetGlowRadius(0);
		this.warrantyButton.TabIndex = 19;
		this.warrantyButton.TabStop = false;
		this.warrantyButton.Text = StringTable.GetText(-399899403);
		this.warrantyButton.SetGlowSpacing(0);
		this.warrantyButton.SetBlinking(false);
		this.warrantyButton.SetBlinkInterval(700);
		this.warrantyButton.SetTextImageLayout(TextImageRelation.ImageAboveText);
		this.warrantyButton.SetTextRenderingHint(TextRenderingHint.AntiAliasGridFit);
		this.warrantyButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
		this.warrantyButton.SetTextShadowOffset(0);
		this.warrantyButton.SetGradientTopColor(Color.FromArgb(242, 247, 250));
		this.warrantyButton.SetGradientMidColor(Color.FromArgb(229, 242, 250));
		this.warrantyButton.SetAnimateHover(true);
		this.warrantyButton.SetAlternateTooltipText(string.Empty);
		this.warrantyButton.SetPressedImage(null);
		this.warrantyButton.MouseClick += new MouseEventHandler(this.warrantyButton_MouseClick);
		this.serviceButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.serviceButton.SetToggleMode(GlowButton.ToggleMode.None);
		this.serviceButton.BackColor = Color.Transparent;
		this.serviceButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.serviceButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.serviceButton.SetHoverBorderWidth(1);
		this.serviceButton.SetTextPadding(5);
		this.serviceButton.SetBorderColor(Color.FromArgb(218, 242, 252));
		this.serviceButton.SetHoverBorderColor(Color.FromArgb(218, 242, 252));
		this.serviceButton.SetBorderWidth(1);
		this.serviceButton.SetGradientBottomColor(Color.FromArgb(229, 232, 250));
		this.serviceButton.SetHoverTopColor(Color.FromArgb(199, 212, 250));
		this.serviceButton.SetAnimatePress(true);
		this.serviceButton.SetIsChecked(true);
		this.serviceButton.SetTooltipText(string.Empty);
		this.serviceButton.SetCompositingQuality(CompositingQuality.HighQuality);
		this.serviceButton.SetCornerRadius(5);
		this.serviceButton.SetGlowMode(ButtonState.Pressed);
		this.serviceButton.SetHoverImage(null);
		this.serviceButton.Dock = DockStyle.Left;
		this.serviceButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.serviceButton.SetTextHighlightColor(Color.White);
		this.serviceButton.SetNormalImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399846120)));
		this.serviceButton.SetImageOffsetX(0);
		this.serviceButton.SetPulsing(false);
		this.serviceButton.SetPulseInterval(200);
		this.serviceButton.Location = new Point(90, 0);
		this.serviceButton.Name = StringTable.GetText(-399848736);
		this.serviceButton.SetShadowMode(ImageLayout3.Horizontal);
		this.serviceButton.SetFocusState(ImageLayout2.Gradient);
		this.serviceButton.Size = new Size(90, 50);
		this.serviceButton.SetSmoothingMode(SmoothingMode.AntiAlias);
		this.serviceButton.SetIconAlignment(ButtonBorderStyle.None);
		this.serviceButton.SetSecondaryText(string.Empty);
		this.serviceButton.SetTextColor(Color.Black);
		this.serviceButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
		this.serviceButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		this.serviceButton.SetGlowRadius(0);
		this.serviceButton.TabIndex = 23;
		this.serviceButton.TabStop = false;
		this.serviceButton.Text = StringTable.GetText(-399848718);
		this.serviceButton.SetGlowSpacing(0);
		this.serviceButton.SetBlinking(false);
		this.serviceButton.SetBlinkInterval(700);
		this.serviceButton.SetTextImageLayout(TextImageRelation.ImageAboveText);
		this.serviceButton.SetTextRenderingHint(TextRenderingHint.AntiAliasGridFit);
		this.serviceButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
		this.serviceButton.SetTextShadowOffset(0);
		this.serviceButton.SetGradientTopColor(Color.FromArgb(242, 247, 250));
		this.serviceButton.SetGradientMidColor(Color.FromArgb(229, 242, 250));
		this.serviceButton.SetAnimateHover(true);
		this.serviceButton.SetAlternateTooltipText(string.Empty);
		this.serviceButton.SetPressedImage(null);
		this.serviceButton.MouseClick += new MouseEventHandler(this.serviceButton_MouseClick);
		this.helpButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.helpButton.SetToggleMode(GlowButton.ToggleMode.None);
		this.helpButton.BackColor = Color.Transparent;
		this.helpButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.helpButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.helpButton.SetHoverBorderWidth(1);
		this.helpButton.SetTextPadding(5);
		this.helpButton.SetBorderColor(Color.FromArgb(218, 242, 252));
		this.helpButton.SetHoverBorderColor(Color.FromArgb(218, 242, 252));
		this.helpButton.SetBorderWidth(1);
		this.helpButton.SetGradientBottomColor(Color.FromArgb(229, 232, 250));
		this.helpButton.SetHoverTopColor(Color.FromArgb(199, 212, 250));
		this.helpButton.SetAnimatePress(true);
		this.helpButton.SetIsChecked(true);
		this.helpButton.SetTooltipText(string.Empty);
		this.helpButton.SetCompositingQuality(CompositingQuality.HighQuality);
		this.helpButton.SetCornerRadius(5);
		this.helpButton.SetGlowMode(ButtonState.Pressed);
		this.helpButton.SetHoverImage(null);
		this.helpButton.Dock = DockStyle.Right;
		this.helpButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.helpButton.SetTextHighlightColor(Color.White);
		this.helpButton.SetNormalImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399832690)));
		this.helpButton.SetImageOffsetX(0);
		this.helpButton.SetPulsing(false);
		this.helpButton.SetPulseInterval(200);
		this.helpButton.Location = new Point(962, 0);
		this.helpButton.Name = StringTable.GetText(-399832684);
		this.helpButton.SetShadowMode(ImageLayout3.Horizontal);
		this.helpButton.SetFocusState(ImageLayout2.Gradient);
		this.helpButton.Size = new Size(46, 50);
		this.helpButton.SetSmoothingMode(SmoothingMode.AntiAlias);
		this.helpButton.SetIconAlignment(ButtonBorderStyle.None);
		this.helpButton.SetSecondaryText(string.Empty);
		this.helpButton.SetTextColor(Color.Black);
		this.helpButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
		this.helpButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		this.helpButton.SetGlowRadius(0);
		this.helpButton.TabIndex = 32;
		this.helpButton.TabStop = false;
		this.helpButton.Text = StringTable.GetText(-399848765);
		this.helpButton.SetGlowSpacing(0);
		this.helpButton.SetBlinking(false);
		this.helpButton.SetBlinkInterval(700);
		this.helpButton.SetTextImageLayout(TextImageRelation.ImageAboveText);
		this.helpButton.SetTextRenderingHint(TextRenderingHint.AntiAliasGridFit);
		this.helpButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
		this.helpButton.SetTextShadowOffset(0);
		this.helpButton.SetGradientTopColor(Color.FromArgb(242, 247, 250));
		this.helpButton.SetGradientMidColor(Color.FromArgb(229, 242, 250));
		this.helpButton.SetAnimateHover(true);
		this.helpButton.SetAlternateTooltipText(string.Empty);
		this.helpButton.SetPressedImage(null);
		this.helpButton.Click += new EventHandler(this.helpDocument_Click);
		this.newItemButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.newItemButton.SetToggleMode(GlowButton.ToggleMode.None);
		this.newItemButton.BackColor = Color.Transparent;
		this.newItemButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.newItemButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.newItemButton.SetHoverBorderWidth(1);
		this.newItemButton.SetTextPadding(5);
		this.newItemButton.SetBorderColor(Color.FromArgb(218, 242, 252));
		this.newItemButton.SetHoverBorderColor(Color.FromArgb(218, 242, 252));
		this.newItemButton.SetBorderWidth(1);
		this.newItemButton.SetGradientBottomColor(Color.FromArgb(229, 232, 250));
		this.newItemButton.SetHoverTopColor(Color.FromArgb(199, 212, 250));
		this.newItemButton.SetAnimatePress(true);
		this.newItemButton.SetIsChecked(true);
		this.newItemButton.SetTooltipText(string.Empty);
		this.newItemButton.SetCompositingQuality(CompositingQuality.HighQuality);
		this.newItemButton.SetCornerRadius(5);
		this.newItemButton.SetGlowMode(ButtonState.Pressed);
		this.newItemButton.SetHoverImage(null);
		this.newItemButton.Dock = DockStyle.Left;
		this.newItemButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.newItemButton.SetTextHighlightColor(Color.White);
		this.newItemButton.SetNormalImage((Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399848748)));
		this.newItemButton.SetImageOffsetX(0);
		this.newItemButton.SetPulsing(false);
		this.newItemButton.SetPulseInterval(200);
		this.newItemButton.Location = new Point(0, 0);
		this.newItemButton.Name = StringTable.GetText(-399848771);
		this.newItemButton.SetShadowMode(ImageLayout3.Horizontal);
		this.newItemButton.SetFocusState(ImageLayout2.Gradient);
		this.newItemButton.Size = new Size(90, 50);
		this.newItemButton.SetSmoothingMode(SmoothingMode.AntiAlias);
		this.newItemButton.SetIconAlignment(ButtonBorderStyle.None);
		this.newItemButton.SetSecondaryText(string.Empty);
		this.newItemButton.SetTextColor(Color.Black);
		this.newItemButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
		this.newItemButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		this.newItemButton.SetGlowRadius(0);
		this.newItemButton.TabIndex = 35;
		this.newItemButton.TabStop = false;
		this.newItemButton.Text = StringTable.GetText(-399883810);
		this.newItemButton.SetGlowSpacing(0);
		this.newItemButton.SetBlinking(false);
		this.newItemButton.SetBlinkInterval(700);
		this.newItemButton.SetTextImageLayout(TextImageRelation.ImageAboveText);
		this.newItemButton.SetTextRenderingHint(TextRenderingHint.AntiAliasGridFit);
		this.newItemButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
		this.newItemButton.SetTextShadowOffset(1);
		this.newItemButton.SetGradientTopColor(Color.FromArgb(242, 247, 250));
		this.newItemButton.SetGradientMidColor(Color.FromArgb(229, 242, 250));
		this.newItemButton.SetAnimateHover(true);
		this.newItemButton.SetAlternateTooltipText(string.Empty);
		this.newItemButton.SetPressedImage(null);
		this.newItemButton.Click += new EventHandler(this.newItem_Click);
		base.AutoScaleMode = AutoScaleMode.None;
		this.BackColor = SystemColors.Control;
		this.BackgroundImageLayout = ImageLayout.Stretch;
		base.ClientSize = new Size(1008, 730);
		base.Controls.Add(this.loader);
		base.Controls.Add(this.treePanel);
		base.Controls.Add(this.editorPanel);
		base.Controls.Add(this.noticeButton);
		base.Controls.Add(this.toolbarPanel);
		base.Controls.Add(this.statusStrip);
		base.Controls.Add(this.mainMenu);
		base.Icon = (Icon)componentResourceManager.GetObject(StringTable.GetText(-399848820));
		base.MinimumSize = new Size(800, 600);
		base.Name = StringTable.GetText(-399848801);
		base.Opacity = 0.0;
		base.StartPosition = FormStartPosition.CenterScreen;
		this.Text = StringTable.GetText(-399829945);
		base.Activated += new EventHandler(this.MainForm2_Activated);
		base.Load += new EventHandler(this.MainForm2_Load);
		base.Resize += new EventHandler(this.MainForm2_Resize);
		this.statusStrip.ResumeLayout(false);
		this.statusStrip.PerformLayout();
		this.reportsContextMenu.ResumeLayout(false);
		this.toolbarPanel.ResumeLayout(false);
		this.mainMenu.ResumeLayout(false);
		this.mainMenu.PerformLayout();
		this.warrantyContextMenu.ResumeLayout(false);
		this.serviceContextMenu.ResumeLayout(false);
		this.treePanel.ResumeLayout(false);
		this.navigationStrip.ResumeLayout(false);
		this.editorPanel.ResumeLayout(false);
		this.toolbarStrip.ResumeLayout(false);
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
