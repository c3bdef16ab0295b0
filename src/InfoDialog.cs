/*
 * Shows a record grid with a second grid panel beneath it, filtered by category tabs, a keyword
 * box and options dialogs. Load binds the grid to a session key used as its table name, sets its
 * search, order and filter fields, and passes the selected row index to the lower panel.
 * Afterwards, selection changes update that panel again and each data load rebuilds the title with
 * the row count. Each options dialog that returns true makes the grid re-read one field and
 * refresh. The theRefreshStats flag stays true until Load finishes, so events raised during setup
 * cause no refresh.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using CommonLib;

public sealed class InfoDialog : Form
{
	#region Members

	private System.ComponentModel.IContainer components;
	private Panel pnlOptionsBar;
	private GlowButton imgQuery;
	private FlashPanel lblAllCategory;
	private GlowButton imgUnSortNewer;
	private GlowButton lblStatMarker2;
	private GlowButton imgClearQuery;
	private GlowButton lblPrintA4;
	private ContextMenuStrip cmsInvPersoView;
	private ToolStripMenuItem tsmiCut;
	private ToolStripMenuItem tsmiDelete;
	private FlashPanel lblStatMarker1;
	private SmartTabsControls.TabsCtrl tcInvPersoCategory;
	private ItemGridControl3 ttInvPerso;
	private ToolTip tpInfos;
	private GlowButton lblInfos;
	private GlowButton lblStatRecord;
	private GlowButton lblSearchBy;
	private TextBox txtKeyword;
	private GlowButton btnCancel;
	private GlowButton lblCancel;
	private FlashPanel lblRecordlist;
	private FlashPanel lblSearchMarker;
	private GlowButton btnPrintA4;
	private DockHostPanel SplitContainer1;
	private RecordGridPanel statusBarInvPerso;

	/// <summary>
	/// Base caption saved at Load. UpdateTitleRecord always rebuilds the title from it, so repeated
	/// data loads never stack row counts onto the title.
	/// </summary>
	private string thePosTabTitle = string.Empty;
	/// <summary>
	/// True until the end of Load. The selection and keyword handlers do nothing while it is set.
	/// </summary>
	private bool theRefreshStats = true;
	/// <summary>
	/// Key read once at Load. It is the grid's table name and is passed to each options dialog, the
	/// order-value check and printing.
	/// </summary>
	private string theSessionUID = string.Empty;

	#endregion Members

	#region Constructor
	public InfoDialog()
	{
		InitializeComponent();
	}
	#endregion Constructor

	#region Event Handling

	private void frmInvPerso_Load(object sender, EventArgs e)
	{
		// When this returns true, the form spans the full primary screen height from the top edge.
		if (FormPolicy.ObtenirMaximise())
		{
			Height = Screen.PrimaryScreen.Bounds.Height;
			Top = 0;
		}

		thePosTabTitle = Text;
		theSessionUID = DialogHelper.StringTables.LoadKeyword();

		// The grid must be loaded and bound before the lower panel reads its selected row index
		// below.
		ttInvPerso.LoadData();
		ttInvPerso.TableName(theSessionUID);
		ttInvPerso.SearchField(DialogHelper.StringTables.LookupGrid.GetSearchField());
		ttInvPerso.OrderField(DialogHelper.StringTables.EmptyStringHolder.GetOrderField());
		ttInvPerso.FilterField(DialogHelper.StringTables.SecondaryKeyTables.GetFilterField());
		ttInvPerso.RefreshRows(-1);

		statusBarInvPerso.LoadGridColumns();
		// Both panel ids get the same selected row index.
		statusBarInvPerso.SecondaryId(ttInvPerso.SelectedRowIndex());
		statusBarInvPerso.PrimaryId(ttInvPerso.SelectedRowIndex());
		statusBarInvPerso.RefreshRows(-1);

		WinForm.ApplyMaximizeOption(this);

		// Cleared only after all setup, so later events act on the finished state and the title
		// and pulse state are worked out once here.
		theRefreshStats = false;
		UpdateTitleRecord();
		UpdateFormStatus();
	}

	private void UpdateTitleRecord()
	{
		int recordCount = ttInvPerso.GetRowCount();
		// With 12 rows the title is the saved caption, then one fixed text, then "12", then
		// another fixed text. With 0 rows the print button is disabled.
		Text = thePosTabTitle + StringTable.GetText(-399812819) + recordCount.ToString() + StringTable.GetText(-399804914);
		if (recordCount > 0)
		{
			btnPrintA4.Enabled = true;
			return;
		}

		btnPrintA4.Enabled = false;
	}

	private void UpdateFormStatus()
	{
		// The designer starts this button pulsing. It keeps pulsing only when an order field is
		// set and the value stored for it under the session key is non-empty.
		if ((ttInvPerso.OrderField() != null) && (MarkupBuilder.BlankMarkerOne.ExtractValue(theSessionUID, ttInvPerso.OrderField(), false) != string.Empty))
		{
			btnCancel.SetPulsing(true);
			return;
		}

		btnCancel.SetPulsing(false);
	}

	private void btnCancel_Click(object sender, EventArgs e)
	{
		Close();
	}

	private void ttInvPerso_RecordChanged(object sender, ItemGridControl3.RowEventArgs e)
	{
		if (!theRefreshStats)
		{
			statusBarInvPerso.SecondaryId(ttInvPerso.SelectedRowIndex());
			statusBarInvPerso.PrimaryId(ttInvPerso.SelectedRowIndex());
			statusBarInvPerso.RefreshRows(-1);
		}
	}

	private void ttInvPerso_SourceChanged(object sender, ItemGridControl3.RowEventArgs e)
	{
		UpdateTitleRecord();
	}

	private void tcInvPersoCategory_TabClick(object sender, SmartTabsControls.TabsCtrl.SelectedIndexChangedEventArgs e)
	{
		ttInvPerso.SearchText(StringHelper.GetTabKey(tcInvPersoCategory.SelectedIndex()));
		ttInvPerso.RefreshRows(-1);
	}

	private void ttInvPerso_RowRightClick(object sender, MouseEventArgs e)
	{
		// The cursor position is converted to client coordinates separately for X and Y.
		WinForm.ShowMenuAtCursor(0, -49, this, cmsInvPersoView, e,
			PointToClient(Control.MousePosition).X,
			PointToClient(Control.MousePosition).Y);
	}

	private void lblSortAlpha_Click(object sender, EventArgs e)
	{
		bool pbn = Dialogs.SearchOptionsHost.ShowOptions(Dialogs.SearchOptionsHost.SearchMode.Sort, StringTable.GetText(-399871721), theSessionUID);
		if (pbn)
		{
			ttInvPerso.SearchField(DialogHelper.StringTables.LookupGrid.GetSearchField());
			// Passes the current selected row, whereas Load and tab clicks pass -1.
			ttInvPerso.RefreshRows(ttInvPerso.SelectedRow());
		}
	}

	private void lblKeyword_Click(object sender, EventArgs e)
	{
		bool pbn = Dialogs.SearchOptionsHost.ShowOptions(Dialogs.SearchOptionsHost.SearchMode.Keyword, StringTable.GetText(-399871721), theSessionUID);
		// The grid is refreshed only when a keyword is already typed.
		if (pbn)
		{
			ttInvPerso.FilterField(DialogHelper.StringTables.SecondaryKeyTables.GetFilterField());
			if (txtKeyword.Text != string.Empty)
			{
				ttInvPerso.RefreshRows(ttInvPerso.SelectedRow());
			}
		}
	}

	private void txtKeyword_TextChanged(object sender, EventArgs e)
	{
		if (!theRefreshStats)
		{
			ttInvPerso.FilterValue(txtKeyword.Text);
			ttInvPerso.RefreshRows(ttInvPerso.SelectedRow());
		}
	}

	private void lblcmdSortNewer_Click(object sender, EventArgs e)
	{
		bool pbn = Dialogs.SearchOptionsHost.ShowOptions(Dialogs.SearchOptionsHost.SearchMode.Query, StringTable.GetText(-399871721), theSessionUID);
		if (pbn)
		{
			ttInvPerso.OrderField(DialogHelper.StringTables.EmptyStringHolder.GetOrderField());
			ttInvPerso.RefreshRows(ttInvPerso.SelectedRow());
			// The pulse state is checked again because the order field may have just changed.
			UpdateFormStatus();
		}
	}

	private void btnPrintA4_Click(object sender, EventArgs e)
	{
		// Prints a list built from the primary keys, with one fixed substring removed from the
		// grid's source name and another from its source URL.
		Dialogs.ReservedDialogC.PrintList(theSessionUID, MarkupBuilder.BuildList(DialogHelper.StringTables.MainKeys.PrimaryKeys), StringTable.GetText(-399895304), DialogHelper.StringTables.GetReportTitle(), ttInvPerso.GetSourceName().Replace(StringTable.GetText(-399814150), string.Empty), ttInvPerso.GetSourceUrl().Replace(StringTable.GetText(-399814199), string.Empty));
	}
	#endregion Event Handling

	#region Exit
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}

		base.Dispose(disposing);
	}
	#endregion Exit

	#region Windows Form Designer generated code
	/// <summary>
	/// Handler wiring crosses names: lblCancel runs lblSortAlpha_Click, btnCancel runs
	/// lblcmdSortNewer_Click, and imgUnSortNewer runs btnCancel_Click, which closes the form.
	/// lblSearchBy runs lblKeyword_Click, and a mouse click on lblPrintA4 shows the context menu.
	/// </summary>
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InfoDialog));
		TabStyle tabsCtrlItem1 = new TabStyle();
		TabStyle tabsCtrlItem2 = new TabStyle();
		TabStyle tabsCtrlItem3 = new TabStyle();
		TabStyle tabsCtrlItem4 = new TabStyle();
		TabStyle tabsCtrlItem5 = new TabStyle();
		TabStyle tabsCtrlItem6 = new TabStyle();
		TabStyle tabsCtrlItem7 = new TabStyle();
		TabStyle tabsCtrlItem8 = new TabStyle();
		TabStyle tabsCtrlItem9 = new TabStyle();
		TabStyle tabsCtrlItem10 = new TabStyle();
		TabStyle tabsCtrlItem11 = new TabStyle();
		TabStyle tabsCtrlItem12 = new TabStyle();
		TabStyle tabsCtrlItem13 = new TabStyle();
		TabStyle tabsCtrlItem14 = new TabStyle();
		TabStyle tabsCtrlItem15 = new TabStyle();
		TabStyle tabsCtrlItem16 = new TabStyle();
		TabStyle tabsCtrlItem17 = new TabStyle();
		TabStyle tabsCtrlItem18 = new TabStyle();
		TabStyle tabsCtrlItem19 = new TabStyle();
		TabStyle tabsCtrlItem20 = new TabStyle();
		TabStyle tabsCtrlItem21 = new TabStyle();
		TabStyle tabsCtrlItem22 = new TabStyle();
		TabStyle tabsCtrlItem23 = new TabStyle();
		TabStyle tabsCtrlItem24 = new TabStyle();
		TabStyle tabsCtrlItem25 = new TabStyle();
		TabStyle tabsCtrlItem26 = new TabStyle();
		TabStyle tabsCtrlItem27 = new TabStyle();
		this.pnlOptionsBar = new Panel();
		this.lblAllCategory = new FlashPanel();
		this.lblRecordlist = new FlashPanel();
		this.txtKeyword = new TextBox();
		this.lblSearchBy = new GlowButton();
		this.lblSearchMarker = new FlashPanel();
		this.lblPrintA4 = new GlowButton();
		this.btnPrintA4 = new GlowButton();
		this.lblCancel = new GlowButton();
		this.btnCancel = new GlowButton();
		this.lblInfos = new GlowButton();
		this.lblStatRecord = new GlowButton();
		this.lblStatMarker1 = new FlashPanel();
		this.lblStatMarker2 = new GlowButton();
		this.imgClearQuery = new GlowButton();
		this.imgQuery = new GlowButton();
		this.imgUnSortNewer = new GlowButton();
		this.cmsInvPersoView = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.tsmiCut = new System.Windows.Forms.ToolStripMenuItem();
		this.tsmiDelete = new System.Windows.Forms.ToolStripMenuItem();
		this.tpInfos = new System.Windows.Forms.ToolTip(this.components);
		this.ttInvPerso = new ItemGridControl3();
		this.tcInvPersoCategory = new SmartTabsControls.TabsCtrl();
		this.SplitContainer1 = new DockHostPanel();
		this.statusBarInvPerso = new RecordGridPanel();
		this.pnlOptionsBar.SuspendLayout();
		this.cmsInvPersoView.SuspendLayout();
		this.SuspendLayout();
		// 
		// pnlOptionsBar
		// 
		this.pnlOptionsBar.Controls.Add(this.lblAllCategory);
		this.pnlOptionsBar.Controls.Add(this.lblRecordlist);
		this.pnlOptionsBar.Controls.Add(this.txtKeyword);
		this.pnlOptionsBar.Controls.Add(this.lblSearchBy);
		this.pnlOptionsBar.Controls.Add(this.lblSearchMarker);
		this.pnlOptionsBar.Controls.Add(this.lblPrintA4);
		this.pnlOptionsBar.Controls.Add(this.btnPrintA4);
		this.pnlOptionsBar.Controls.Add(this.lblCancel);
		this.pnlOptionsBar.Controls.Add(this.btnCancel);
		this.pnlOptionsBar.Controls.Add(this.lblInfos);
		this.pnlOptionsBar.Controls.Add(this.lblStatRecord);
		this.pnlOptionsBar.Controls.Add(this.lblStatMarker1);
		this.pnlOptionsBar.Controls.Add(this.lblStatMarker2);
		this.pnlOptionsBar.Controls.Add(this.imgClearQuery);
		this.pnlOptionsBar.Controls.Add(this.imgQuery);
		this.pnlOptionsBar.Controls.Add(this.imgUnSortNewer);
		this.pnlOptionsBar.Dock = DockStyle.Bottom;
		this.pnlOptionsBar.Location = new System.Drawing.Point(0, 592);
		this.pnlOptionsBar.Name = StringTable.GetText(-399809854);
		this.pnlOptionsBar.Size = new System.Drawing.Size(964, 20);
		this.pnlOptionsBar.TabIndex = 18;
		// 
		// lblAllCategory
		// 
		this.lblAllCategory.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.lblAllCategory.SetPanelState(FlashPanel.PanelState.Dessin);
		this.lblAllCategory.BackColor = System.Drawing.Color.Transparent;
		this.lblAllCategory.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.lblAllCategory.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.lblAllCategory.SetHoverBorderWidth(0);
		this.lblAllCategory.SetTextPadding(5);
		this.lblAllCategory.SetBorderColor(System.Drawing.Color.White);
		this.lblAllCategory.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.lblAllCategory.SetBorderWidth(1);
		this.lblAllCategory.SetBackBottomColor(System.Drawing.Color.Silver);
		this.lblAllCategory.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.lblAllCategory.SetShowShadow(true);
		this.lblAllCategory.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.lblAllCategory.SetContentPadding(0);
		this.lblAllCategory.Dock = DockStyle.Fill;
		this.lblAllCategory.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblAllCategory.SetNormalImage((System.Drawing.Bitmap)null);
		this.lblAllCategory.SetImageOffsetX(0);
		this.lblAllCategory.SetHoverAnimating(false);
		this.lblAllCategory.SetHoverAnimationInterval(700);
		this.lblAllCategory.Location = new System.Drawing.Point(540, 0);
		this.lblAllCategory.Margin = new Padding(0);
		this.lblAllCategory.Name = StringTable.GetText(-399809617);
		this.lblAllCategory.SetShadowMode(ImageLayout3.Horizontal);
		this.lblAllCategory.Size = new System.Drawing.Size(166, 20);
		this.lblAllCategory.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.lblAllCategory.SetIconAlignment(ButtonBorderStyle.None);
		this.lblAllCategory.SetSecondaryText(string.Empty);
		this.lblAllCategory.SetTextColor(System.Drawing.Color.Black);
		this.lblAllCategory.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
		this.lblAllCategory.TabIndex = 34;
		this.lblAllCategory.Tag = StringTable.GetText(-399809906);
		this.lblAllCategory.SetShadowOffset(0);
		this.lblAllCategory.SetAnimating(false);
		this.lblAllCategory.SetAnimationInterval(700);
		this.lblAllCategory.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.lblAllCategory.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.lblAllCategory.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.lblAllCategory.SetShadowBlur(0);
		this.lblAllCategory.SetBackTopColor(System.Drawing.Color.WhiteSmoke);
		this.lblAllCategory.SetBackMidColor(System.Drawing.Color.LightGray);
		this.lblAllCategory.SetShowBorder(true);
		// 
		// lblRecordlist
		// 
		this.lblRecordlist.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.lblRecordlist.SetPanelState(FlashPanel.PanelState.Dessin);
		this.lblRecordlist.BackColor = System.Drawing.Color.Transparent;
		this.lblRecordlist.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.lblRecordlist.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.lblRecordlist.SetHoverBorderWidth(0);
		this.lblRecordlist.SetTextPadding(5);
		this.lblRecordlist.SetBorderColor(System.Drawing.Color.White);
		this.lblRecordlist.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.lblRecordlist.SetBorderWidth(1);
		this.lblRecordlist.SetBackBottomColor(System.Drawing.Color.Silver);
		this.lblRecordlist.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.lblRecordlist.SetShowShadow(true);
		this.lblRecordlist.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.lblRecordlist.SetContentPadding(0);
		this.lblRecordlist.Dock = DockStyle.Left;
		this.lblRecordlist.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblRecordlist.SetNormalImage((System.Drawing.Bitmap)null);
		this.lblRecordlist.SetImageOffsetX(0);
		this.lblRecordlist.SetHoverAnimating(false);
		this.lblRecordlist.SetHoverAnimationInterval(700);
		this.lblRecordlist.Location = new System.Drawing.Point(530, 0);
		this.lblRecordlist.Margin = new Padding(0);
		this.lblRecordlist.Name = StringTable.GetText(-399895356);
		this.lblRecordlist.SetShadowMode(ImageLayout3.Horizontal);
		this.lblRecordlist.Size = new System.Drawing.Size(10, 20);
		this.lblRecordlist.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.lblRecordlist.SetIconAlignment(ButtonBorderStyle.None);
		this.lblRecordlist.SetSecondaryText(string.Empty);
		this.lblRecordlist.SetTextColor(System.Drawing.Color.Black);
		this.lblRecordlist.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
		this.lblRecordlist.TabIndex = 48;
		this.lblRecordlist.Tag = StringTable.GetText(-399809906);
		this.lblRecordlist.SetShadowOffset(0);
		this.lblRecordlist.SetAnimating(false);
		this.lblRecordlist.SetAnimationInterval(700);
		this.lblRecordlist.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.lblRecordlist.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.lblRecordlist.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.lblRecordlist.SetShadowBlur(0);
		this.lblRecordlist.SetBackTopColor(System.Drawing.Color.WhiteSmoke);
		this.lblRecordlist.SetBackMidColor(System.Drawing.Color.LightGray);
		this.lblRecordlist.SetShowBorder(true);
		// 
		// txtKeyword
		// 
		this.txtKeyword.AcceptsReturn = true;
		this.txtKeyword.Dock = DockStyle.Left;
		this.txtKeyword.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.txtKeyword.Location = new System.Drawing.Point(315, 0);
		this.txtKeyword.Margin = new Padding(0);
		this.txtKeyword.Name = StringTable.GetText(-399871482);
		this.txtKeyword.Size = new System.Drawing.Size(215, 20);
		this.txtKeyword.TabIndex = 41;
		tpInfos.SetToolTip(this.txtKeyword, StringTable.GetText(-399870993));
		this.txtKeyword.TextChanged += new System.EventHandler(txtKeyword_TextChanged);
		// 
		// lblSearchBy
		// 
		this.lblSearchBy.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.lblSearchBy.SetToggleMode(GlowButton.ToggleMode.None);
		this.lblSearchBy.BackColor = System.Drawing.Color.Transparent;
		this.lblSearchBy.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.lblSearchBy.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.lblSearchBy.SetHoverBorderWidth(0);
		this.lblSearchBy.SetTextPadding(5);
		this.lblSearchBy.SetBorderColor(System.Drawing.Color.White);
		this.lblSearchBy.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.lblSearchBy.SetBorderWidth(1);
		this.lblSearchBy.SetGradientBottomColor(System.Drawing.Color.Silver);
		this.lblSearchBy.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.lblSearchBy.SetAnimatePress(true);
		this.lblSearchBy.SetIsChecked(true);
		this.lblSearchBy.SetTooltipText(string.Empty);
		this.lblSearchBy.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.lblSearchBy.SetCornerRadius(0);
		this.lblSearchBy.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lblSearchBy.SetGlowMode(ButtonState.Pressed);
		this.lblSearchBy.SetHoverImage((System.Drawing.Bitmap)null);
		this.lblSearchBy.Dock = DockStyle.Left;
		this.lblSearchBy.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblSearchBy.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		this.lblSearchBy.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399830456)));
		this.lblSearchBy.SetImageOffsetX(0);
		this.lblSearchBy.SetPulsing(false);
		this.lblSearchBy.SetPulseInterval(700);
		this.lblSearchBy.Location = new System.Drawing.Point(220, 0);
		this.lblSearchBy.Margin = new Padding(0);
		this.lblSearchBy.Name = StringTable.GetText(-399830447);
		this.lblSearchBy.SetShadowMode(ImageLayout3.Horizontal);
		this.lblSearchBy.SetFocusState(ImageLayout2.GradientAndGlow);
		this.lblSearchBy.Size = new System.Drawing.Size(95, 20);
		this.lblSearchBy.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.lblSearchBy.SetIconAlignment(ButtonBorderStyle.None);
		this.lblSearchBy.SetSecondaryText(string.Empty);
		this.lblSearchBy.SetTextColor(System.Drawing.Color.Black);
		this.lblSearchBy.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
		this.lblSearchBy.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.lblSearchBy.SetGlowRadius(0);
		this.lblSearchBy.TabIndex = 40;
		this.lblSearchBy.TabStop = false;
		this.lblSearchBy.Tag = StringTable.GetText(-399809906);
		this.lblSearchBy.Text = StringTable.GetText(-399871027);
		this.lblSearchBy.SetGlowSpacing(0);
		this.lblSearchBy.SetBlinking(false);
		this.lblSearchBy.SetBlinkInterval(700);
		this.lblSearchBy.SetTextImageLayout(System.Windows.Forms.TextImageRelation.TextBeforeImage);
		this.lblSearchBy.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.lblSearchBy.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.lblSearchBy.SetTextShadowOffset(0);
		tpInfos.SetToolTip(this.lblSearchBy, StringTable.GetText(-399871012));
		this.lblSearchBy.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
		this.lblSearchBy.SetGradientMidColor(System.Drawing.Color.LightGray);
		this.lblSearchBy.SetAnimateHover(true);
		this.lblSearchBy.SetAlternateTooltipText(string.Empty);
		this.lblSearchBy.SetPressedImage((System.Drawing.Bitmap)null);
		this.lblSearchBy.Click += new System.EventHandler(lblKeyword_Click);
		// 
		// lblSearchMarker
		// 
		this.lblSearchMarker.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.lblSearchMarker.SetPanelState(FlashPanel.PanelState.Dessin);
		this.lblSearchMarker.BackColor = System.Drawing.Color.Transparent;
		this.lblSearchMarker.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.lblSearchMarker.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.lblSearchMarker.SetHoverBorderWidth(0);
		this.lblSearchMarker.SetTextPadding(5);
		this.lblSearchMarker.SetBorderColor(System.Drawing.Color.White);
		this.lblSearchMarker.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.lblSearchMarker.SetBorderWidth(1);
		this.lblSearchMarker.SetBackBottomColor(System.Drawing.Color.Silver);
		this.lblSearchMarker.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.lblSearchMarker.SetShowShadow(true);
		this.lblSearchMarker.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.lblSearchMarker.SetContentPadding(0);
		this.lblSearchMarker.Dock = DockStyle.Left;
		this.lblSearchMarker.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblSearchMarker.SetNormalImage((System.Drawing.Bitmap)null);
		this.lblSearchMarker.SetImageOffsetX(0);
		this.lblSearchMarker.SetHoverAnimating(false);
		this.lblSearchMarker.SetHoverAnimationInterval(700);
		this.lblSearchMarker.Location = new System.Drawing.Point(215, 0);
		this.lblSearchMarker.Margin = new Padding(0);
		this.lblSearchMarker.Name = StringTable.GetText(-399781363);
		this.lblSearchMarker.SetShadowMode(ImageLayout3.Horizontal);
		this.lblSearchMarker.Size = new System.Drawing.Size(5, 20);
		this.lblSearchMarker.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.lblSearchMarker.SetIconAlignment(ButtonBorderStyle.None);
		this.lblSearchMarker.SetSecondaryText(string.Empty);
		this.lblSearchMarker.SetTextColor(System.Drawing.Color.Black);
		this.lblSearchMarker.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
		this.lblSearchMarker.TabIndex = 50;
		this.lblSearchMarker.Tag = StringTable.GetText(-399809906);
		this.lblSearchMarker.SetShadowOffset(0);
		this.lblSearchMarker.SetAnimating(false);
		this.lblSearchMarker.SetAnimationInterval(700);
		this.lblSearchMarker.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.lblSearchMarker.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.lblSearchMarker.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.lblSearchMarker.SetShadowBlur(0);
		this.lblSearchMarker.SetBackTopColor(System.Drawing.Color.WhiteSmoke);
		this.lblSearchMarker.SetBackMidColor(System.Drawing.Color.LightGray);
		this.lblSearchMarker.SetShowBorder(true);
		// 
		// lblPrintA4
		// 
		this.lblPrintA4.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.lblPrintA4.SetToggleMode(GlowButton.ToggleMode.None);
		this.lblPrintA4.BackColor = System.Drawing.Color.Transparent;
		this.lblPrintA4.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.lblPrintA4.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.lblPrintA4.SetHoverBorderWidth(0);
		this.lblPrintA4.SetTextPadding(5);
		this.lblPrintA4.SetBorderColor(System.Drawing.Color.White);
		this.lblPrintA4.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.lblPrintA4.SetBorderWidth(1);
		this.lblPrintA4.SetGradientBottomColor(System.Drawing.Color.Silver);
		this.lblPrintA4.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.lblPrintA4.SetAnimatePress(true);
		this.lblPrintA4.SetIsChecked(true);
		this.lblPrintA4.SetTooltipText(string.Empty);
		this.lblPrintA4.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.lblPrintA4.SetCornerRadius(0);
		this.lblPrintA4.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lblPrintA4.SetGlowMode(ButtonState.Pressed);
		this.lblPrintA4.SetHoverImage((System.Drawing.Bitmap)null);
		this.lblPrintA4.Dock = DockStyle.Left;
		this.lblPrintA4.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblPrintA4.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		this.lblPrintA4.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399822094)));
		this.lblPrintA4.SetImageOffsetX(0);
		this.lblPrintA4.SetPulsing(false);
		this.lblPrintA4.SetPulseInterval(700);
		this.lblPrintA4.Location = new System.Drawing.Point(185, 0);
		this.lblPrintA4.Margin = new Padding(0);
		this.lblPrintA4.Name = StringTable.GetText(-399822120);
		this.lblPrintA4.SetShadowMode(ImageLayout3.Horizontal);
		this.lblPrintA4.SetFocusState(ImageLayout2.GradientAndGlow);
		this.lblPrintA4.Size = new System.Drawing.Size(30, 20);
		this.lblPrintA4.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.lblPrintA4.SetIconAlignment(ButtonBorderStyle.None);
		this.lblPrintA4.SetSecondaryText(string.Empty);
		this.lblPrintA4.SetTextColor(System.Drawing.Color.Black);
		this.lblPrintA4.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
		this.lblPrintA4.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.lblPrintA4.SetGlowRadius(0);
		this.lblPrintA4.TabIndex = 39;
		this.lblPrintA4.TabStop = false;
		this.lblPrintA4.Tag = StringTable.GetText(-399809906);
		this.lblPrintA4.SetGlowSpacing(0);
		this.lblPrintA4.SetBlinking(false);
		this.lblPrintA4.SetBlinkInterval(700);
		this.lblPrintA4.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.lblPrintA4.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.lblPrintA4.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.lblPrintA4.SetTextShadowOffset(0);
		tpInfos.SetToolTip(this.lblPrintA4, StringTable.GetText(-399822168));
		this.lblPrintA4.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
		this.lblPrintA4.SetGradientMidColor(System.Drawing.Color.LightGray);
		this.lblPrintA4.SetAnimateHover(true);
		this.lblPrintA4.SetAlternateTooltipText(string.Empty);
		this.lblPrintA4.SetPressedImage((System.Drawing.Bitmap)null);
		this.lblPrintA4.MouseClick += new System.Windows.Forms.MouseEventHandler(ttInvPerso_RowRightClick);
		// 
		// btnPrintA4
		// 
		this.btnPrintA4.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.btnPrintA4.SetToggleMode(GlowButton.ToggleMode.None);
		this.btnPrintA4.BackColor = System.Drawing.Color.Transparent;
		this.btnPrintA4.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnPrintA4.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnPrintA4.SetHoverBorderWidth(0);
		this.btnPrintA4.SetTextPadding(5);
		this.btnPrintA4.SetBorderColor(System.Drawing.Color.White);
		this.btnPrintA4.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.btnPrintA4.SetBorderWidth(1);
		this.btnPrintA4.SetGradientBottomColor(System.Drawing.Color.Silver);
		this.btnPrintA4.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.btnPrintA4.SetAnimatePress(true);
		this.btnPrintA4.SetIsChecked(true);
		this.btnPrintA4.SetTooltipText(string.Empty);
		this.btnPrintA4.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.btnPrintA4.SetCornerRadius(0);
		this.btnPrintA4.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnPrintA4.SetGlowMode(ButtonState.Pressed);
		this.btnPrintA4.SetHoverImage((System.Drawing.Bitmap)null);
		this.btnPrintA4.Dock = DockStyle.Left;
		this.btnPrintA4.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnPrintA4.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		this.btnPrintA4.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399822151)));
		this.btnPrintA4.SetImageOffsetX(0);
		this.btnPrintA4.SetPulsing(false);
		this.btnPrintA4.SetPulseInterval(700);
		this.btnPrintA4.Location = new System.Drawing.Point(155, 0);
		this.btnPrintA4.Margin = new Padding(0);
		this.btnPrintA4.Name = StringTable.GetText(-399822202);
		this.btnPrintA4.SetShadowMode(ImageLayout3.Horizontal);
		this.btnPrintA4.SetFocusState(ImageLayout2.GradientAndGlow);
		this.btnPrintA4.Size = new System.Drawing.Size(30, 20);
		this.btnPrintA4.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.btnPrintA4.SetIconAlignment(ButtonBorderStyle.None);
		this.btnPrintA4.SetSecondaryText(string.Empty);
		this.btnPrintA4.SetTextColor(System.Drawing.Color.Black);
		this.btnPrintA4.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
		this.btnPrintA4.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btnPrintA4.SetGlowRadius(0);
		this.btnPrintA4.TabIndex = 52;
		this.btnPrintA4.TabStop = false;
		this.btnPrintA4.Tag = StringTable.GetText(-399809906);
		this.btnPrintA4.SetGlowSpacing(0);
		this.btnPrintA4.SetBlinking(false);
		this.btnPrintA4.SetBlinkInterval(700);
		this.btnPrintA4.SetTextImageLayout(System.Windows.Forms.TextImageRelation.TextBeforeImage);
		this.btnPrintA4.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.btnPrintA4.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btnPrintA4.SetTextShadowOffset(0);
		tpInfos.SetToolTip(this.btnPrintA4, StringTable.GetText(-399871070));
		this.btnPrintA4.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
		this.btnPrintA4.SetGradientMidColor(System.Drawing.Color.LightGray);
		this.btnPrintA4.SetAnimateHover(true);
		this.btnPrintA4.SetAlternateTooltipText(string.Empty);
		this.btnPrintA4.SetPressedImage((System.Drawing.Bitmap)null);
		this.btnPrintA4.Click += new System.EventHandler(btnPrintA4_Click);
		// 
		// lblCancel
		// 
		this.lblCancel.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.lblCancel.SetToggleMode(GlowButton.ToggleMode.None);
		this.lblCancel.BackColor = System.Drawing.Color.Transparent;
		this.lblCancel.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.lblCancel.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.lblCancel.SetHoverBorderWidth(0);
		this.lblCancel.SetTextPadding(5);
		this.lblCancel.SetBorderColor(System.Drawing.Color.White);
		this.lblCancel.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.lblCancel.SetBorderWidth(1);
		this.lblCancel.SetGradientBottomColor(System.Drawing.Color.Silver);
		this.lblCancel.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.lblCancel.SetAnimatePress(true);
		this.lblCancel.SetIsChecked(true);
		this.lblCancel.SetTooltipText(string.Empty);
		this.lblCancel.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.lblCancel.SetCornerRadius(0);
		this.lblCancel.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lblCancel.SetGlowMode(ButtonState.Pressed);
		this.lblCancel.SetHoverImage((System.Drawing.Bitmap)null);
		this.lblCancel.Dock = DockStyle.Left;
		this.lblCancel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblCancel.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		this.lblCancel.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399871092)));
		this.lblCancel.SetImageOffsetX(0);
		this.lblCancel.SetPulsing(false);
		this.lblCancel.SetPulseInterval(700);
		this.lblCancel.Location = new System.Drawing.Point(125, 0);
		this.lblCancel.Margin = new Padding(0);
		this.lblCancel.Name = StringTable.GetText(-399871077);
		this.lblCancel.SetShadowMode(ImageLayout3.Horizontal);
		this.lblCancel.SetFocusState(ImageLayout2.GradientAndGlow);
		this.lblCancel.Size = new System.Drawing.Size(30, 20);
		this.lblCancel.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.lblCancel.SetIconAlignment(ButtonBorderStyle.None);
		this.lblCancel.SetSecondaryText(string.Empty);
		this.lblCancel.SetTextColor(System.Drawing.Color.Black);
		this.lblCancel.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
		this.lblCancel.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.lblCancel.SetGlowRadius(0);
		this.lblCancel.TabIndex = 49;
		this.lblCancel.TabStop = false;
		this.lblCancel.Tag = StringTable.GetText(-399809906);
		this.lblCancel.SetGlowSpacing(0);
		this.lblCancel.SetBlinking(false);
		this.lblCancel.SetBlinkInterval(700);
		this.lblCancel.SetTextImageLayout(System.Windows.Forms.TextImageRelation.TextBeforeImage);
		this.lblCancel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.lblCancel.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.lblCancel.SetTextShadowOffset(0);
		tpInfos.SetToolTip(this.lblCancel, StringTable.GetText(-399871128));
		this.lblCancel.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
		this.lblCancel.SetGradientMidColor(System.Drawing.Color.LightGray);
		this.lblCancel.SetAnimateHover(true);
		this.lblCancel.SetAlternateTooltipText(string.Empty);
		this.lblCancel.SetPressedImage((System.Drawing.Bitmap)null);
		this.lblCancel.Click += new System.EventHandler(lblSortAlpha_Click);
		// 
		// btnCancel
		// 
		this.btnCancel.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.btnCancel.SetToggleMode(GlowButton.ToggleMode.None);
		this.btnCancel.BackColor = System.Drawing.Color.Transparent;
		this.btnCancel.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnCancel.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnCancel.SetHoverBorderWidth(0);
		this.btnCancel.SetTextPadding(5);
		this.btnCancel.SetBorderColor(System.Drawing.Color.White);
		this.btnCancel.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.btnCancel.SetBorderWidth(1);
		this.btnCancel.SetGradientBottomColor(System.Drawing.Color.Silver);
		this.btnCancel.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.btnCancel.SetAnimatePress(true);
		this.btnCancel.SetIsChecked(true);
		this.btnCancel.SetTooltipText(string.Empty);
		this.btnCancel.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.btnCancel.SetCornerRadius(0);
		this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnCancel.SetGlowMode(ButtonState.Pressed);
		this.btnCancel.SetHoverImage((System.Drawing.Bitmap)null);
		this.btnCancel.Dock = DockStyle.Left;
		this.btnCancel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnCancel.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		this.btnCancel.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399871159)));
		this.btnCancel.SetImageOffsetX(0);
		this.btnCancel.SetPulsing(true);
		this.btnCancel.SetPulseInterval(700);
		this.btnCancel.Location = new System.Drawing.Point(95, 0);
		this.btnCancel.Margin = new Padding(0);
		this.btnCancel.Name = StringTable.GetText(-399826625);
		this.btnCancel.SetShadowMode(ImageLayout3.Horizontal);
		this.btnCancel.SetFocusState(ImageLayout2.GradientAndGlow);
		this.btnCancel.Size = new System.Drawing.Size(30, 20);
		this.btnCancel.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.btnCancel.SetIconAlignment(ButtonBorderStyle.None);
		this.btnCancel.SetSecondaryText(string.Empty);
		this.btnCancel.SetTextColor(System.Drawing.Color.Black);
		this.btnCancel.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
		this.btnCancel.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btnCancel.SetGlowRadius(0);
		this.btnCancel.TabIndex = 46;
		this.btnCancel.TabStop = false;
		this.btnCancel.Tag = StringTable.GetText(-399809906);
		this.btnCancel.SetGlowSpacing(0);
		this.btnCancel.SetBlinking(false);
		this.btnCancel.SetBlinkInterval(700);
		this.btnCancel.SetTextImageLayout(System.Windows.Forms.TextImageRelation.TextBeforeImage);
		this.btnCancel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.btnCancel.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btnCancel.SetTextShadowOffset(0);
		tpInfos.SetToolTip(this.btnCancel, StringTable.GetText(-399871146));
		this.btnCancel.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
		this.btnCancel.SetGradientMidColor(System.Drawing.Color.LightGray);
		this.btnCancel.SetAnimateHover(true);
		this.btnCancel.SetAlternateTooltipText(string.Empty);
		this.btnCancel.SetPressedImage((System.Drawing.Bitmap)null);
		this.btnCancel.Click += new System.EventHandler(lblcmdSortNewer_Click);
		// 
		// lblInfos
		// 
		this.lblInfos.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.lblInfos.SetToggleMode(GlowButton.ToggleMode.None);
		this.lblInfos.BackColor = System.Drawing.Color.Transparent;
		this.lblInfos.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.lblInfos.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.lblInfos.SetHoverBorderWidth(0);
		this.lblInfos.SetTextPadding(5);
		this.lblInfos.SetBorderColor(System.Drawing.Color.White);
		this.lblInfos.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.lblInfos.SetBorderWidth(1);
		this.lblInfos.SetGradientBottomColor(System.Drawing.Color.Silver);
		this.lblInfos.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.lblInfos.SetAnimatePress(true);
		this.lblInfos.SetIsChecked(true);
		this.lblInfos.SetTooltipText(string.Empty);
		this.lblInfos.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.lblInfos.SetCornerRadius(0);
		this.lblInfos.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lblInfos.SetGlowMode(ButtonState.Pressed);
		this.lblInfos.SetHoverImage((System.Drawing.Bitmap)null);
		this.lblInfos.Dock = DockStyle.Right;
		this.lblInfos.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblInfos.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		this.lblInfos.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399809874)));
		this.lblInfos.SetImageOffsetX(2);
		this.lblInfos.SetPulsing(false);
		this.lblInfos.SetPulseInterval(700);
		this.lblInfos.Location = new System.Drawing.Point(706, 0);
		this.lblInfos.Margin = new Padding(0);
		this.lblInfos.Name = StringTable.GetText(-399809861);
		this.lblInfos.SetShadowMode(ImageLayout3.Horizontal);
		this.lblInfos.SetFocusState(ImageLayout2.GradientAndGlow);
		this.lblInfos.Size = new System.Drawing.Size(86, 20);
		this.lblInfos.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.lblInfos.SetIconAlignment(ButtonBorderStyle.None);
		this.lblInfos.SetSecondaryText(string.Empty);
		this.lblInfos.SetTextColor(System.Drawing.Color.Black);
		this.lblInfos.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
		this.lblInfos.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.lblInfos.SetGlowRadius(0);
		this.lblInfos.TabIndex = 44;
		this.lblInfos.TabStop = false;
		this.lblInfos.Tag = StringTable.GetText(-399809906);
		this.lblInfos.Text = StringTable.GetText(-399804785);
		this.lblInfos.SetGlowSpacing(0);
		this.lblInfos.SetBlinking(false);
		this.lblInfos.SetBlinkInterval(700);
		this.lblInfos.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.lblInfos.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.lblInfos.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.lblInfos.SetTextShadowOffset(0);
		this.lblInfos.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
		this.lblInfos.SetGradientMidColor(System.Drawing.Color.LightGray);
		this.lblInfos.SetAnimateHover(true);
		this.lblInfos.SetAlternateTooltipText(string.Empty);
		this.lblInfos.SetPressedImage((System.Drawing.Bitmap)null);
		this.lblInfos.Visible = false;
		// 
		// lblStatRecord
		// 
		this.lblStatRecord.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.lblStatRecord.SetToggleMode(GlowButton.ToggleMode.None);
		this.lblStatRecord.BackColor = System.Drawing.Color.Transparent;
		this.lblStatRecord.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.lblStatRecord.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.lblStatRecord.SetHoverBorderWidth(0);
		this.lblStatRecord.SetTextPadding(5);
		this.lblStatRecord.SetBorderColor(System.Drawing.Color.White);
		this.lblStatRecord.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.lblStatRecord.SetBorderWidth(1);
		this.lblStatRecord.SetGradientBottomColor(System.Drawing.Color.Silver);
		this.lblStatRecord.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.lblStatRecord.SetAnimatePress(true);
		this.lblStatRecord.SetIsChecked(true);
		this.lblStatRecord.SetTooltipText(string.Empty);
		this.lblStatRecord.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.lblStatRecord.SetCornerRadius(0);
		this.lblStatRecord.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lblStatRecord.SetGlowMode(ButtonState.Pressed);
		this.lblStatRecord.SetHoverImage((System.Drawing.Bitmap)null);
		this.lblStatRecord.Dock = DockStyle.Right;
		this.lblStatRecord.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblStatRecord.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		this.lblStatRecord.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399809944)));
		this.lblStatRecord.SetImageOffsetX(2);
		this.lblStatRecord.SetPulsing(false);
		this.lblStatRecord.SetPulseInterval(700);
		this.lblStatRecord.Location = new System.Drawing.Point(792, 0);
		this.lblStatRecord.Margin = new Padding(0);
		this.lblStatRecord.Name = StringTable.GetText(-399809935);
		this.lblStatRecord.SetShadowMode(ImageLayout3.Horizontal);
		this.lblStatRecord.SetFocusState(ImageLayout2.GradientAndGlow);
		this.lblStatRecord.Size = new System.Drawing.Size(86, 20);
		this.lblStatRecord.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.lblStatRecord.SetIconAlignment(ButtonBorderStyle.None);
		this.lblStatRecord.SetSecondaryText(string.Empty);
		this.lblStatRecord.SetTextColor(System.Drawing.Color.Black);
		this.lblStatRecord.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
		this.lblStatRecord.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.lblStatRecord.SetGlowRadius(0);
		this.lblStatRecord.TabIndex = 43;
		this.lblStatRecord.TabStop = false;
		this.lblStatRecord.Tag = StringTable.GetText(-399809906);
		this.lblStatRecord.Text = StringTable.GetText(-399809984);
		this.lblStatRecord.SetGlowSpacing(0);
		this.lblStatRecord.SetBlinking(false);
		this.lblStatRecord.SetBlinkInterval(700);
		this.lblStatRecord.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.lblStatRecord.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.lblStatRecord.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.lblStatRecord.SetTextShadowOffset(0);
		this.lblStatRecord.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
		this.lblStatRecord.SetGradientMidColor(System.Drawing.Color.LightGray);
		this.lblStatRecord.SetAnimateHover(true);
		this.lblStatRecord.SetAlternateTooltipText(string.Empty);
		this.lblStatRecord.SetPressedImage((System.Drawing.Bitmap)null);
		this.lblStatRecord.Visible = false;
		// 
		// lblStatMarker1
		// 
		this.lblStatMarker1.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.lblStatMarker1.SetPanelState(FlashPanel.PanelState.Dessin);
		this.lblStatMarker1.BackColor = System.Drawing.Color.Transparent;
		this.lblStatMarker1.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.lblStatMarker1.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.lblStatMarker1.SetHoverBorderWidth(0);
		this.lblStatMarker1.SetTextPadding(5);
		this.lblStatMarker1.SetBorderColor(System.Drawing.Color.White);
		this.lblStatMarker1.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.lblStatMarker1.SetBorderWidth(1);
		this.lblStatMarker1.SetBackBottomColor(System.Drawing.Color.Silver);
		this.lblStatMarker1.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.lblStatMarker1.SetShowShadow(true);
		this.lblStatMarker1.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.lblStatMarker1.SetContentPadding(0);
		this.lblStatMarker1.Dock = DockStyle.Left;
		this.lblStatMarker1.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblStatMarker1.SetNormalImage((System.Drawing.Bitmap)null);
		this.lblStatMarker1.SetImageOffsetX(0);
		this.lblStatMarker1.SetHoverAnimating(false);
		this.lblStatMarker1.SetHoverAnimationInterval(700);
		this.lblStatMarker1.Location = new System.Drawing.Point(90, 0);
		this.lblStatMarker1.Margin = new Padding(0);
		this.lblStatMarker1.Name = StringTable.GetText(-399871224);
		this.lblStatMarker1.SetShadowMode(ImageLayout3.Horizontal);
		this.lblStatMarker1.Size = new System.Drawing.Size(5, 20);
		this.lblStatMarker1.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.lblStatMarker1.SetIconAlignment(ButtonBorderStyle.None);
		this.lblStatMarker1.SetSecondaryText(string.Empty);
		this.lblStatMarker1.SetTextColor(System.Drawing.Color.Black);
		this.lblStatMarker1.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
		this.lblStatMarker1.TabIndex = 40;
		this.lblStatMarker1.Tag = StringTable.GetText(-399809906);
		this.lblStatMarker1.SetShadowOffset(0);
		this.lblStatMarker1.SetAnimating(false);
		this.lblStatMarker1.SetAnimationInterval(700);
		this.lblStatMarker1.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.lblStatMarker1.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.lblStatMarker1.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.lblStatMarker1.SetShadowBlur(0);
		this.lblStatMarker1.SetBackTopColor(System.Drawing.Color.WhiteSmoke);
		this.lblStatMarker1.SetBackMidColor(System.Drawing.Color.LightGray);
		this.lblStatMarker1.SetShowBorder(true);
		// 
		// lblStatMarker2
		// 
		this.lblStatMarker2.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.lblStatMarker2.SetToggleMode(GlowButton.ToggleMode.None);
		this.lblStatMarker2.BackColor = System.Drawing.Color.Transparent;
		this.lblStatMarker2.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.lblStatMarker2.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.lblStatMarker2.SetHoverBorderWidth(0);
		this.lblStatMarker2.SetTextPadding(5);
		this.lblStatMarker2.SetBorderColor(System.Drawing.Color.White);
		this.lblStatMarker2.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.lblStatMarker2.SetBorderWidth(1);
		this.lblStatMarker2.SetGradientBottomColor(System.Drawing.Color.Silver);
		this.lblStatMarker2.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.lblStatMarker2.SetAnimatePress(true);
		this.lblStatMarker2.SetIsChecked(true);
		this.lblStatMarker2.SetTooltipText(string.Empty);
		this.lblStatMarker2.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.lblStatMarker2.SetCornerRadius(0);
		this.lblStatMarker2.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lblStatMarker2.SetGlowMode(ButtonState.Pressed);
		this.lblStatMarker2.SetHoverImage((System.Drawing.Bitmap)null);
		this.lblStatMarker2.Dock = DockStyle.Left;
		this.lblStatMarker2.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblStatMarker2.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		this.lblStatMarker2.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399812024)));
		this.lblStatMarker2.SetImageOffsetX(2);
		this.lblStatMarker2.SetPulsing(false);
		this.lblStatMarker2.SetPulseInterval(700);
		this.lblStatMarker2.Location = new System.Drawing.Point(60, 0);
		this.lblStatMarker2.Margin = new Padding(0);
		this.lblStatMarker2.Name = StringTable.GetText(-399812015);
		this.lblStatMarker2.SetShadowMode(ImageLayout3.Horizontal);
		this.lblStatMarker2.SetFocusState(ImageLayout2.GradientAndGlow);
		this.lblStatMarker2.Size = new System.Drawing.Size(30, 20);
		this.lblStatMarker2.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.lblStatMarker2.SetIconAlignment(ButtonBorderStyle.None);
		this.lblStatMarker2.SetSecondaryText(string.Empty);
		this.lblStatMarker2.SetTextColor(System.Drawing.Color.Black);
		this.lblStatMarker2.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
		this.lblStatMarker2.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.lblStatMarker2.SetGlowRadius(0);
		this.lblStatMarker2.TabIndex = 38;
		this.lblStatMarker2.TabStop = false;
		this.lblStatMarker2.Tag = StringTable.GetText(-399809906);
		this.lblStatMarker2.SetGlowSpacing(0);
		this.lblStatMarker2.SetBlinking(false);
		this.lblStatMarker2.SetBlinkInterval(700);
		this.lblStatMarker2.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.lblStatMarker2.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.lblStatMarker2.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.lblStatMarker2.SetTextShadowOffset(0);
		tpInfos.SetToolTip(this.lblStatMarker2, StringTable.GetText(-399895338));
		this.lblStatMarker2.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
		this.lblStatMarker2.SetGradientMidColor(System.Drawing.Color.LightGray);
		this.lblStatMarker2.SetAnimateHover(true);
		this.lblStatMarker2.SetAlternateTooltipText(string.Empty);
		this.lblStatMarker2.SetPressedImage((System.Drawing.Bitmap)null);
		// 
		// imgClearQuery
		// 
		this.imgClearQuery.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.imgClearQuery.SetToggleMode(GlowButton.ToggleMode.None);
		this.imgClearQuery.BackColor = System.Drawing.Color.Transparent;
		this.imgClearQuery.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.imgClearQuery.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.imgClearQuery.SetHoverBorderWidth(0);
		this.imgClearQuery.SetTextPadding(5);
		this.imgClearQuery.SetBorderColor(System.Drawing.Color.White);
		this.imgClearQuery.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.imgClearQuery.SetBorderWidth(1);
		this.imgClearQuery.SetGradientBottomColor(System.Drawing.Color.Silver);
		this.imgClearQuery.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.imgClearQuery.SetAnimatePress(true);
		this.imgClearQuery.SetIsChecked(true);
		this.imgClearQuery.SetTooltipText(string.Empty);
		this.imgClearQuery.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.imgClearQuery.SetCornerRadius(0);
		this.imgClearQuery.Cursor = System.Windows.Forms.Cursors.Hand;
		this.imgClearQuery.SetGlowMode(ButtonState.Pressed);
		this.imgClearQuery.SetHoverImage((System.Drawing.Bitmap)null);
		this.imgClearQuery.Dock = DockStyle.Left;
		this.imgClearQuery.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.imgClearQuery.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		this.imgClearQuery.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399812048)));
		this.imgClearQuery.SetImageOffsetX(2);
		this.imgClearQuery.SetPulsing(false);
		this.imgClearQuery.SetPulseInterval(700);
		this.imgClearQuery.Location = new System.Drawing.Point(30, 0);
		this.imgClearQuery.Margin = new Padding(0);
		this.imgClearQuery.Name = StringTable.GetText(-399812065);
		this.imgClearQuery.SetShadowMode(ImageLayout3.Horizontal);
		this.imgClearQuery.SetFocusState(ImageLayout2.GradientAndGlow);
		this.imgClearQuery.Size = new System.Drawing.Size(30, 20);
		this.imgClearQuery.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.imgClearQuery.SetIconAlignment(ButtonBorderStyle.None);
		this.imgClearQuery.SetSecondaryText(string.Empty);
		this.imgClearQuery.SetTextColor(System.Drawing.Color.Black);
		this.imgClearQuery.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
		this.imgClearQuery.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.imgClearQuery.SetGlowRadius(0);
		this.imgClearQuery.TabIndex = 37;
		this.imgClearQuery.TabStop = false;
		this.imgClearQuery.Tag = StringTable.GetText(-399809906);
		this.imgClearQuery.SetGlowSpacing(0);
		this.imgClearQuery.SetBlinking(false);
		this.imgClearQuery.SetBlinkInterval(700);
		this.imgClearQuery.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.imgClearQuery.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.imgClearQuery.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.imgClearQuery.SetTextShadowOffset(0);
		tpInfos.SetToolTip(this.imgClearQuery, StringTable.GetText(-399895412));
		this.imgClearQuery.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
		this.imgClearQuery.SetGradientMidColor(System.Drawing.Color.LightGray);
		this.imgClearQuery.SetAnimateHover(true);
		this.imgClearQuery.SetAlternateTooltipText(string.Empty);
		this.imgClearQuery.SetPressedImage((System.Drawing.Bitmap)null);
		// 
		// imgQuery
		// 
		this.imgQuery.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.imgQuery.SetToggleMode(GlowButton.ToggleMode.None);
		this.imgQuery.BackColor = System.Drawing.Color.Transparent;
		this.imgQuery.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.imgQuery.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.imgQuery.SetHoverBorderWidth(0);
		this.imgQuery.SetTextPadding(5);
		this.imgQuery.SetBorderColor(System.Drawing.Color.White);
		this.imgQuery.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.imgQuery.SetBorderWidth(1);
		this.imgQuery.SetGradientBottomColor(System.Drawing.Color.Silver);
		this.imgQuery.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.imgQuery.SetAnimatePress(true);
		this.imgQuery.SetIsChecked(true);
		this.imgQuery.SetTooltipText(string.Empty);
		this.imgQuery.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.imgQuery.SetCornerRadius(0);
		this.imgQuery.Cursor = System.Windows.Forms.Cursors.Hand;
		this.imgQuery.SetGlowMode(ButtonState.Pressed);
		this.imgQuery.SetHoverImage((System.Drawing.Bitmap)null);
		this.imgQuery.Dock = DockStyle.Left;
		this.imgQuery.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.imgQuery.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		this.imgQuery.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399811587)));
		this.imgQuery.SetImageOffsetX(2);
		this.imgQuery.SetPulsing(false);
		this.imgQuery.SetPulseInterval(700);
		this.imgQuery.Location = new System.Drawing.Point(0, 0);
		this.imgQuery.Margin = new Padding(0);
		this.imgQuery.Name = StringTable.GetText(-399811639);
		this.imgQuery.SetShadowMode(ImageLayout3.Horizontal);
		this.imgQuery.SetFocusState(ImageLayout2.GradientAndGlow);
		this.imgQuery.Size = new System.Drawing.Size(30, 20);
		this.imgQuery.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.imgQuery.SetIconAlignment(ButtonBorderStyle.None);
		this.imgQuery.SetSecondaryText(string.Empty);
		this.imgQuery.SetTextColor(System.Drawing.Color.Black);
		this.imgQuery.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
		this.imgQuery.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.imgQuery.SetGlowRadius(0);
		this.imgQuery.TabIndex = 36;
		this.imgQuery.TabStop = false;
		this.imgQuery.Tag = StringTable.GetText(-399809906);
		this.imgQuery.SetGlowSpacing(0);
		this.imgQuery.SetBlinking(false);
		this.imgQuery.SetBlinkInterval(700);
		this.imgQuery.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.imgQuery.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.imgQuery.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.imgQuery.SetTextShadowOffset(0);
		tpInfos.SetToolTip(this.imgQuery, StringTable.GetText(-399895445));
		this.imgQuery.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
		this.imgQuery.SetGradientMidColor(System.Drawing.Color.LightGray);
		this.imgQuery.SetAnimateHover(true);
		this.imgQuery.SetAlternateTooltipText(string.Empty);
		this.imgQuery.SetPressedImage((System.Drawing.Bitmap)null);
		// 
		// imgUnSortNewer
		// 
		this.imgUnSortNewer.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.imgUnSortNewer.SetToggleMode(GlowButton.ToggleMode.None);
		this.imgUnSortNewer.BackColor = System.Drawing.Color.Transparent;
		this.imgUnSortNewer.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.imgUnSortNewer.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.imgUnSortNewer.SetHoverBorderWidth(0);
		this.imgUnSortNewer.SetTextPadding(5);
		this.imgUnSortNewer.SetBorderColor(System.Drawing.Color.White);
		this.imgUnSortNewer.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.imgUnSortNewer.SetBorderWidth(1);
		this.imgUnSortNewer.SetGradientBottomColor(System.Drawing.Color.Silver);
		this.imgUnSortNewer.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.imgUnSortNewer.SetAnimatePress(true);
		this.imgUnSortNewer.SetIsChecked(true);
		this.imgUnSortNewer.SetTooltipText(string.Empty);
		this.imgUnSortNewer.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.imgUnSortNewer.SetCornerRadius(0);
		this.imgUnSortNewer.Cursor = System.Windows.Forms.Cursors.Hand;
		this.imgUnSortNewer.SetGlowMode(ButtonState.Pressed);
		this.imgUnSortNewer.SetHoverImage((System.Drawing.Bitmap)null);
		this.imgUnSortNewer.Dock = DockStyle.Right;
		this.imgUnSortNewer.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.imgUnSortNewer.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		this.imgUnSortNewer.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399809962)));
		this.imgUnSortNewer.SetImageOffsetX(2);
		this.imgUnSortNewer.SetPulsing(false);
		this.imgUnSortNewer.SetPulseInterval(700);
		this.imgUnSortNewer.Location = new System.Drawing.Point(878, 0);
		this.imgUnSortNewer.Margin = new Padding(0);
		this.imgUnSortNewer.Name = StringTable.GetText(-399809988);
		this.imgUnSortNewer.SetShadowMode(ImageLayout3.Horizontal);
		this.imgUnSortNewer.SetFocusState(ImageLayout2.GradientAndGlow);
		this.imgUnSortNewer.Size = new System.Drawing.Size(86, 20);
		this.imgUnSortNewer.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.imgUnSortNewer.SetIconAlignment(ButtonBorderStyle.None);
		this.imgUnSortNewer.SetSecondaryText(string.Empty);
		this.imgUnSortNewer.SetTextColor(System.Drawing.Color.Black);
		this.imgUnSortNewer.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
		this.imgUnSortNewer.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.imgUnSortNewer.SetGlowRadius(0);
		this.imgUnSortNewer.TabIndex = 35;
		this.imgUnSortNewer.TabStop = false;
		this.imgUnSortNewer.Tag = StringTable.GetText(-399809906);
		this.imgUnSortNewer.Text = StringTable.GetText(-399810036);
		this.imgUnSortNewer.SetGlowSpacing(0);
		this.imgUnSortNewer.SetBlinking(false);
		this.imgUnSortNewer.SetBlinkInterval(700);
		this.imgUnSortNewer.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.imgUnSortNewer.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.imgUnSortNewer.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.imgUnSortNewer.SetTextShadowOffset(0);
		this.imgUnSortNewer.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
		this.imgUnSortNewer.SetGradientMidColor(System.Drawing.Color.LightGray);
		this.imgUnSortNewer.SetAnimateHover(true);
		this.imgUnSortNewer.SetAlternateTooltipText(string.Empty);
		this.imgUnSortNewer.SetPressedImage((System.Drawing.Bitmap)null);
		this.imgUnSortNewer.Click += new System.EventHandler(btnCancel_Click);
		// 
		// cmsInvPersoView
		// 
		this.cmsInvPersoView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiCut,
            this.tsmiDelete});
		this.cmsInvPersoView.Name = StringTable.GetText(-399805923);
		this.cmsInvPersoView.Size = new System.Drawing.Size(103, 48);
		// 
		// tsmiCut
		// 
		this.tsmiCut.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetText(-399825806));
		this.tsmiCut.ImageTransparentColor = System.Drawing.Color.Fuchsia;
		this.tsmiCut.Name = StringTable.GetText(-399825839);
		this.tsmiCut.Size = new System.Drawing.Size(102, 22);
		this.tsmiCut.Text = StringTable.GetText(-399777931);
		// 
		// tsmiDelete
		// 
		this.tsmiDelete.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetText(-399825753));
		this.tsmiDelete.ImageTransparentColor = System.Drawing.Color.Fuchsia;
		this.tsmiDelete.Name = StringTable.GetText(-399825782);
		this.tsmiDelete.Size = new System.Drawing.Size(102, 22);
		this.tsmiDelete.Text = StringTable.GetText(-399777975);
		// 
		// ttInvPerso
		// 
		this.ttInvPerso.HighlightColumn(string.Empty);
		this.ttInvPerso.SearchText(string.Empty);
		this.ttInvPerso.PrimaryIcon((System.Drawing.Bitmap)null);
		this.ttInvPerso.SeptenaryIcon((System.Drawing.Bitmap)null);
		this.ttInvPerso.AddButton((System.Windows.Forms.Control)this.imgQuery);
		this.ttInvPerso.DeleteButton((System.Windows.Forms.Control)this.lblStatMarker2);
		this.ttInvPerso.EditButton((System.Windows.Forms.Control)this.imgClearQuery);
		this.ttInvPerso.OpenMenuItem(this.tsmiCut);
		this.ttInvPerso.ViewMenuItem(this.tsmiDelete);
		this.ttInvPerso.Dock = DockStyle.Fill;
		this.ttInvPerso.DoubleClickEnabled(true);
		this.ttInvPerso.QuinaryIcon((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399895482)));
		this.ttInvPerso.SortEnabled(false);
		this.ttInvPerso.QuaternaryIcon((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399895516)));
		this.ttInvPerso.RegularFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8F));
		this.ttInvPerso.HeaderFont(new System.Drawing.Font(StringTable.GetText(-399803699), 9F, System.Drawing.FontStyle.Bold));
		this.ttInvPerso.HeaderHeight(24);
		this.ttInvPerso.SelectedRow(-1);
		this.ttInvPerso.FilterField((string)null);
		this.ttInvPerso.Location = new System.Drawing.Point(0, 0);
		this.ttInvPerso.TertiaryIcon((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399895544)));
		this.ttInvPerso.Name = StringTable.GetText(-399870230);
		this.ttInvPerso.SecondaryIcon((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399895068)));
		this.ttInvPerso.OrderField((string)null);
		this.ttInvPerso.RowHeight(50);
		this.ttInvPerso.FilterValue((string)null);
		this.ttInvPerso.RaiseRowAction(false);
		this.ttInvPerso.ContextMenuEnabled(true);
		this.ttInvPerso.Size = new System.Drawing.Size(964, 366);
		this.ttInvPerso.SearchField((string)null);
		this.ttInvPerso.TabIndex = 39;
		this.ttInvPerso.SenaryIcon((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399895094)));
		this.ttInvPerso.VisibleColumns(new string[] {
            StringTable.GetText(-399872012),
            StringTable.GetText(-399785569),
            StringTable.GetText(-399872059),
            StringTable.GetText(-399772208),
            StringTable.GetText(-399872086)});
		this.ttInvPerso.TableName((string)null);
		this.ttInvPerso.SelectionChanged += new ItemGridControl3.SelectionChangedHandler(ttInvPerso_RecordChanged);
		this.ttInvPerso.DataLoaded += new ItemGridControl3.DataLoadedHandler(ttInvPerso_SourceChanged);
		// 
		// tcInvPersoCategory
		// 
		this.tcInvPersoCategory.LayoutMode(SmartTabsControls.TabsCtrl.LayoutMode2.Web);
		this.tcInvPersoCategory.BorderProperties2().BottomColor(System.Drawing.Color.Gainsboro);
		this.tcInvPersoCategory.BorderProperties2().BottomVisible(false);
		this.tcInvPersoCategory.BorderProperties2().BottomWidth(1);
		this.tcInvPersoCategory.BorderProperties2().LeftColor(System.Drawing.Color.Gainsboro);
		this.tcInvPersoCategory.BorderProperties2().LeftVisible(false);
		this.tcInvPersoCategory.BorderProperties2().LeftWidth(1);
		this.tcInvPersoCategory.BorderProperties2().RightColor(System.Drawing.Color.Gainsboro);
		this.tcInvPersoCategory.BorderProperties2().RightVisible(false);
		this.tcInvPersoCategory.BorderProperties2().RightWidth(1);
		this.tcInvPersoCategory.BorderProperties2().TopColor(System.Drawing.Color.Gainsboro);
		this.tcInvPersoCategory.BorderProperties2().TopVisible(false);
		this.tcInvPersoCategory.BorderProperties2().TopWidth(1);
		this.tcInvPersoCategory.Dock = DockStyle.Bottom;
		this.tcInvPersoCategory.ReservedSpace(0);
		this.tcInvPersoCategory.LeftButtonWidth(20);
		this.tcInvPersoCategory.Location = new System.Drawing.Point(0, 366);
		this.tcInvPersoCategory.Name = StringTable.GetText(-399871822);
		this.tcInvPersoCategory.RightButtonWidth(20);
		this.tcInvPersoCategory.SelectedBackColor(System.Drawing.Color.FromArgb(254, 166, 74));
		this.tcInvPersoCategory.SelectedTextColor(System.Drawing.Color.Black);
		this.tcInvPersoCategory.SelectedFont(new System.Drawing.Font(StringTable.GetText(-399803699), 12F, System.Drawing.FontStyle.Bold));
		this.tcInvPersoCategory.ShadowProperties2().BottomImage((System.Drawing.Bitmap)null);
		this.tcInvPersoCategory.ShadowProperties2().BottomIntensity(0);
		this.tcInvPersoCategory.ShadowProperties2().BottomLeftImage((System.Drawing.Bitmap)null);
		this.tcInvPersoCategory.ShadowProperties2().BottomRightImage((System.Drawing.Bitmap)null);
		this.tcInvPersoCategory.ShadowProperties2().BottomVisible(true);
		this.tcInvPersoCategory.ShadowProperties2().LeftBottomImage((System.Drawing.Bitmap)null);
		this.tcInvPersoCategory.ShadowProperties2().LeftImage((System.Drawing.Bitmap)null);
		this.tcInvPersoCategory.ShadowProperties2().LeftIntensity(0);
		this.tcInvPersoCategory.ShadowProperties2().LeftTopImage((System.Drawing.Bitmap)null);
		this.tcInvPersoCategory.ShadowProperties2().LeftVisible(false);
		this.tcInvPersoCategory.ShadowProperties2().RightBottomImage((System.Drawing.Bitmap)null);
		this.tcInvPersoCategory.ShadowProperties2().RightImage((System.Drawing.Bitmap)null);
		this.tcInvPersoCategory.ShadowProperties2().RightIntensity(0);
		this.tcInvPersoCategory.ShadowProperties2().RightTopImage((System.Drawing.Bitmap)null);
		this.tcInvPersoCategory.ShadowProperties2().RightVisible(false);
		this.tcInvPersoCategory.ShadowProperties2().TopImage((System.Drawing.Bitmap)null);
		this.tcInvPersoCategory.ShadowProperties2().TopIntensity(0);
		this.tcInvPersoCategory.ShadowProperties2().TopLeftImage((System.Drawing.Bitmap)null);
		this.tcInvPersoCategory.ShadowProperties2().TopRightImage((System.Drawing.Bitmap)null);
		this.tcInvPersoCategory.ShadowProperties2().TopVisible(false);
		this.tcInvPersoCategory.StripColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.tcInvPersoCategory.StripThickness(1);
		this.tcInvPersoCategory.ShowSelectedBackground(true);
		this.tcInvPersoCategory.Size = new System.Drawing.Size(964, 18);
		this.tcInvPersoCategory.TabIndex = 38;
		tabsCtrlItem1.SetKey(string.Empty);
		tabsCtrlItem1.SetBackColor(System.Drawing.Color.LightSteelBlue);
		tabsCtrlItem1.SetText(StringTable.GetText(-399813899));
		tabsCtrlItem1.SetTextColor(System.Drawing.Color.Black);
		tabsCtrlItem1.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		tabsCtrlItem1.SetImageIndex(0);
		tabsCtrlItem1.SetVisible(true);
		tabsCtrlItem2.SetKey(string.Empty);
		tabsCtrlItem2.SetBackColor(System.Drawing.Color.LightSteelBlue);
		tabsCtrlItem2.SetText(StringTable.GetText(-399871869));
		tabsCtrlItem2.SetTextColor(System.Drawing.Color.Black);
		tabsCtrlItem2.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		tabsCtrlItem2.SetImageIndex(0);
		tabsCtrlItem2.SetVisible(true);
		tabsCtrlItem3.SetKey(string.Empty);
		tabsCtrlItem3.SetBackColor(System.Drawing.Color.LightSteelBlue);
		tabsCtrlItem3.SetText(StringTable.GetText(-399871845));
		tabsCtrlItem3.SetTextColor(System.Drawing.Color.Black);
		tabsCtrlItem3.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		tabsCtrlItem3.SetImageIndex(0);
		tabsCtrlItem3.SetVisible(true);
		tabsCtrlItem4.SetKey(string.Empty);
		tabsCtrlItem4.SetBackColor(System.Drawing.Color.LightSteelBlue);
		tabsCtrlItem4.SetText(StringTable.GetText(-399783428));
		tabsCtrlItem4.SetTextColor(System.Drawing.Color.Black);
		tabsCtrlItem4.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		tabsCtrlItem4.SetImageIndex(0);
		tabsCtrlItem4.SetVisible(true);
		tabsCtrlItem5.SetKey(string.Empty);
		tabsCtrlItem5.SetBackColor(System.Drawing.Color.LightSteelBlue);
		tabsCtrlItem5.SetText(StringTable.GetText(-399871853));
		tabsCtrlItem5.SetTextColor(System.Drawing.Color.Black);
		tabsCtrlItem5.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		tabsCtrlItem5.SetImageIndex(0);
		tabsCtrlItem5.SetVisible(true);
		tabsCtrlItem6.SetKey(string.Empty);
		tabsCtrlItem6.SetBackColor(System.Drawing.Color.LightSteelBlue);
		tabsCtrlItem6.SetText(StringTable.GetText(-399871893));
		tabsCtrlItem6.SetTextColor(System.Drawing.Color.Black);
		tabsCtrlItem6.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		tabsCtrlItem6.SetImageIndex(0);
		tabsCtrlItem6.SetVisible(true);
		tabsCtrlItem7.SetKey(string.Empty);
		tabsCtrlItem7.SetBackColor(System.Drawing.Color.LightSteelBlue);
		tabsCtrlItem7.SetText(StringTable.GetText(-399871901));
		tabsCtrlItem7.SetTextColor(System.Drawing.Color.Black);
		tabsCtrlItem7.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		tabsCtrlItem7.SetImageIndex(0);
		tabsCtrlItem7.SetVisible(true);
		tabsCtrlItem8.SetKey(string.Empty);
		tabsCtrlItem8.SetBackColor(System.Drawing.Color.LightSteelBlue);
		tabsCtrlItem8.SetText(StringTable.GetText(-399871877));
		tabsCtrlItem8.SetTextColor(System.Drawing.Color.Black);
		tabsCtrlItem8.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		tabsCtrlItem8.SetImageIndex(0);
		tabsCtrlItem8.SetVisible(true);
		tabsCtrlItem9.SetKey(string.Empty);
		tabsCtrlItem9.SetBackColor(System.Drawing.Color.LightSteelBlue);
		tabsCtrlItem9.SetText(StringTable.GetText(-399871885));
		tabsCtrlItem9.SetTextColor(System.Drawing.Color.Black);
		tabsCtrlItem9.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		tabsCtrlItem9.SetImageIndex(0);
		tabsCtrlItem9.SetVisible(true);
		tabsCtrlItem10.SetKey(string.Empty);
		tabsCtrlItem10.SetBackColor(System.Drawing.Color.LightSteelBlue);
		tabsCtrlItem10.SetText(StringTable.GetText(-399871925));
		tabsCtrlItem10.SetTextColor(System.Drawing.Color.Black);
		tabsCtrlItem10.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		tabsCtrlItem10.SetImageIndex(0);
		tabsCtrlItem10.SetVisible(true);
		tabsCtrlItem11.SetKey(string.Empty);
		tabsCtrlItem11.SetBackColor(System.Drawing.Color.LightSteelBlue);
		tabsCtrlItem11.SetText(StringTable.GetText(-399871933));
		tabsCtrlItem11.SetTextColor(System.Drawing.Color.Black);
		tabsCtrlItem11.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		tabsCtrlItem11.SetImageIndex(0);
		tabsCtrlItem11.SetVisible(true);
		tabsCtrlItem12.SetKey(string.Empty);
		tabsCtrlItem12.SetBackColor(System.Drawing.Color.LightSteelBlue);
		tabsCtrlItem12.SetText(StringTable.GetText(-399871909));
		tabsCtrlItem12.SetTextColor(System.Drawing.Color.Black);
		tabsCtrlItem12.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		tabsCtrlItem12.SetImageIndex(0);
		tabsCtrlItem12.SetVisible(true);
		tabsCtrlItem13.SetKey(string.Empty);
		tabsCtrlItem13.SetBackColor(System.Drawing.Color.LightSteelBlue);
		tabsCtrlItem13.SetText(StringTable.GetText(-399871917));
		tabsCtrlItem13.SetTextColor(System.Drawing.Color.Black);
		tabsCtrlItem13.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		tabsCtrlItem13.SetImageIndex(0);
		tabsCtrlItem13.SetVisible(true);
		tabsCtrlItem14.SetKey(string.Empty);
		tabsCtrlItem14.SetBackColor(System.Drawing.Color.LightSteelBlue);
		tabsCtrlItem14.SetText(StringTable.GetText(-399871957));
		tabsCtrlItem14.SetTextColor(System.Drawing.Color.Black);
		tabsCtrlItem14.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		tabsCtrlItem14.SetImageIndex(0);
		tabsCtrlItem14.SetVisible(true);
		tabsCtrlItem15.SetKey(string.Empty);
		tabsCtrlItem15.SetBackColor(System.Drawing.Color.LightSteelBlue);
		tabsCtrlItem15.SetText(StringTable.GetText(-399871965));
		tabsCtrlItem15.SetTextColor(System.Drawing.Color.Black);
		tabsCtrlItem15.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		tabsCtrlItem15.SetImageIndex(0);
		tabsCtrlItem15.SetVisible(true);
		tabsCtrlItem16.SetKey(string.Empty);
		tabsCtrlItem16.SetBackColor(System.Drawing.Color.LightSteelBlue);
		tabsCtrlItem16.SetText(StringTable.GetText(-399871941));
		tabsCtrlItem16.SetTextColor(System.Drawing.Color.Black);
		tabsCtrlItem16.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		tabsCtrlItem16.SetImageIndex(0);
		tabsCtrlItem16.SetVisible(true);
		tabsCtrlItem17.SetKey(string.Empty);
		tabsCtrlItem17.SetBackColor(System.Drawing.Color.LightSteelBlue);
		tabsCtrlItem17.SetText(StringTable.GetText(-399871949));
		tabsCtrlItem17.SetTextColor(System.Drawing.Color.Black);
		tabsCtrlItem17.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		tabsCtrlItem17.SetImageIndex(0);
		tabsCtrlItem17.SetVisible(true);
		tabsCtrlItem18.SetKey(string.Empty);
		tabsCtrlItem18.SetBackColor(System.Drawing.Color.LightSteelBlue);
		tabsCtrlItem18.SetText(StringTable.GetText(-399871989));
		tabsCtrlItem18.SetTextColor(System.Drawing.Color.Black);
		tabsCtrlItem18.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		tabsCtrlItem18.SetImageIndex(0);
		tabsCtrlItem18.SetVisible(true);
		tabsCtrlItem19.SetKey(string.Empty);
		tabsCtrlItem19.SetBackColor(System.Drawing.Color.LightSteelBlue);
		tabsCtrlItem19.SetText(StringTable.GetText(-399871997));
		tabsCtrlItem19.SetTextColor(System.Drawing.Color.Black);
		tabsCtrlItem19.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		tabsCtrlItem19.SetImageIndex(0);
		tabsCtrlItem19.SetVisible(true);
		tabsCtrlItem20.SetKey(string.Empty);
		tabsCtrlItem20.SetBackColor(System.Drawing.Color.LightSteelBlue);
		tabsCtrlItem20.SetText(StringTable.GetText(-399871973));
		tabsCtrlItem20.SetTextColor(System.Drawing.Color.Black);
		tabsCtrlItem20.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		tabsCtrlItem20.SetImageIndex(0);
		tabsCtrlItem20.SetVisible(true);
		tabsCtrlItem21.SetKey(string.Empty);
		tabsCtrlItem21.SetBackColor(System.Drawing.Color.LightSteelBlue);
		tabsCtrlItem21.SetText(StringTable.GetText(-399784512));
		tabsCtrlItem21.SetTextColor(System.Drawing.Color.Black);
		tabsCtrlItem21.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		tabsCtrlItem21.SetImageIndex(0);
		tabsCtrlItem21.SetVisible(true);
		tabsCtrlItem22.SetKey(string.Empty);
		tabsCtrlItem22.SetBackColor(System.Drawing.Color.LightSteelBlue);
		tabsCtrlItem22.SetText(StringTable.GetText(-399871981));
		tabsCtrlItem22.SetTextColor(System.Drawing.Color.Black);
		tabsCtrlItem22.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		tabsCtrlItem22.SetImageIndex(0);
		tabsCtrlItem22.SetVisible(true);
		tabsCtrlItem23.SetKey(string.Empty);
		tabsCtrlItem23.SetBackColor(System.Drawing.Color.LightSteelBlue);
		tabsCtrlItem23.SetText(StringTable.GetText(-399871509));
		tabsCtrlItem23.SetTextColor(System.Drawing.Color.Black);
		tabsCtrlItem23.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		tabsCtrlItem23.SetImageIndex(0);
		tabsCtrlItem23.SetVisible(true);
		tabsCtrlItem24.SetKey(string.Empty);
		tabsCtrlItem24.SetBackColor(System.Drawing.Color.LightSteelBlue);
		tabsCtrlItem24.SetText(StringTable.GetText(-399871517));
		tabsCtrlItem24.SetTextColor(System.Drawing.Color.Black);
		tabsCtrlItem24.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		tabsCtrlItem24.SetImageIndex(0);
		tabsCtrlItem24.SetVisible(true);
		tabsCtrlItem25.SetKey(string.Empty);
		tabsCtrlItem25.SetBackColor(System.Drawing.Color.LightSteelBlue);
		tabsCtrlItem25.SetText(StringTable.GetText(-399817256));
		tabsCtrlItem25.SetTextColor(System.Drawing.Color.Black);
		tabsCtrlItem25.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		tabsCtrlItem25.SetImageIndex(0);
		tabsCtrlItem25.SetVisible(true);
		tabsCtrlItem26.SetKey(string.Empty);
		tabsCtrlItem26.SetBackColor(System.Drawing.Color.LightSteelBlue);
		tabsCtrlItem26.SetText(StringTable.GetText(-399817306));
		tabsCtrlItem26.SetTextColor(System.Drawing.Color.Black);
		tabsCtrlItem26.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		tabsCtrlItem26.SetImageIndex(0);
		tabsCtrlItem26.SetVisible(true);
		tabsCtrlItem27.SetKey(string.Empty);
		tabsCtrlItem27.SetBackColor(System.Drawing.Color.LightSteelBlue);
		tabsCtrlItem27.SetText(StringTable.GetText(-399871493));
		tabsCtrlItem27.SetTextColor(System.Drawing.Color.Black);
		tabsCtrlItem27.SetFont(new System.Drawing.Font(StringTable.GetText(-399803699), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		tabsCtrlItem27.SetImageIndex(0);
		tabsCtrlItem27.SetVisible(true);
		this.tcInvPersoCategory.TabItems().Add(tabsCtrlItem1);
		this.tcInvPersoCategory.TabItems().Add(tabsCtrlItem2);
		this.tcInvPersoCategory.TabItems().Add(tabsCtrlItem3);
		this.tcInvPersoCategory.TabItems().Add(tabsCtrlItem4);
		this.tcInvPersoCategory.TabItems().Add(tabsCtrlItem5);
		this.tcInvPersoCategory.TabItems().Add(tabsCtrlItem6);
		this.tcInvPersoCategory.TabItems().Add(tabsCtrlItem7);
		this.tcInvPersoCategory.TabItems().Add(tabsCtrlItem8);
		this.tcInvPersoCategory.TabItems().Add(tabsCtrlItem9);
		this.tcInvPersoCategory.TabItems().Add(tabsCtrlItem10);
		this.tcInvPersoCategory.TabItems().Add(tabsCtrlItem11);
		this.tcInvPersoCategory.TabItems().Add(tabsCtrlItem12);
		this.tcInvPersoCategory.TabItems().Add(tabsCtrlItem13);
		this.tcInvPersoCategory.TabItems().Add(tabsCtrlItem14);
		this.tcInvPersoCategory.TabItems().Add(tabsCtrlItem15);
		this.tcInvPersoCategory.TabItems().Add(tabsCtrlItem16);
		this.tcInvPersoCategory.TabItems().Add(tabsCtrlItem17);
		this.tcInvPersoCategory.TabItems().Add(tabsCtrlItem18);
		this.tcInvPersoCategory.TabItems().Add(tabsCtrlItem19);
		this.tcInvPersoCategory.TabItems().Add(tabsCtrlItem20);
		this.tcInvPersoCategory.TabItems().Add(tabsCtrlItem21);
		this.tcInvPersoCategory.TabItems().Add(tabsCtrlItem22);
		this.tcInvPersoCategory.TabItems().Add(tabsCtrlItem23);
		this.tcInvPersoCategory.TabItems().Add(tabsCtrlItem24);
		this.tcInvPersoCategory.TabItems().Add(tabsCtrlItem25);
		this.tcInvPersoCategory.TabItems().Add(tabsCtrlItem26);
		this.tcInvPersoCategory.TabItems().Add(tabsCtrlItem27);
		this.tcInvPersoCategory.TabPosition(SmartTabsControls.TabsCtrl.TabPosition2.Bottom);
		this.tcInvPersoCategory.TabShape(SmartTabsControls.TabsCtrl.TabShape2.Rounded);
		this.tcInvPersoCategory.SelectedIndex(0);
		this.tcInvPersoCategory.CornerRadius(2);
		this.tcInvPersoCategory.FixedTabWidth(-1);
		this.tcInvPersoCategory.TabStop = false;
		this.tcInvPersoCategory.TabHeight(15);
		this.tcInvPersoCategory.TextPadding(0);
		this.tcInvPersoCategory.TextRenderingHint(System.Drawing.Text.TextRenderingHint.AntiAliasGridFit);
		this.tcInvPersoCategory.TextTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
		this.tcInvPersoCategory.FlatProperties().AutoTabsWidth(false);
		this.tcInvPersoCategory.FlatProperties().GripCount(4);
		this.tcInvPersoCategory.FlatProperties().GripLocation(new System.Drawing.Point(2, 4));
		this.tcInvPersoCategory.FlatProperties().GripSpace(4);
		this.tcInvPersoCategory.FlatProperties().GripVisible(true);
		this.tcInvPersoCategory.FlatProperties().OverTabLineWidth(1);
		this.tcInvPersoCategory.FlatProperties().OverTabLineColor(System.Drawing.Color.LightSteelBlue);
		this.tcInvPersoCategory.FlatProperties().OverTabTextColor(System.Drawing.Color.SteelBlue);
		this.tcInvPersoCategory.FlatProperties().OverTabFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
		this.tcInvPersoCategory.FlatProperties().SelectedTabLineWidth(1);
		this.tcInvPersoCategory.FlatProperties().SelectedTabLineColor(System.Drawing.Color.Gold);
		this.tcInvPersoCategory.FlatProperties().SelectedTabTextColor(System.Drawing.Color.Black);
		this.tcInvPersoCategory.FlatProperties().SelectedTabFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F, System.Drawing.FontStyle.Bold));
		this.tcInvPersoCategory.FlatProperties().TabsColor(System.Drawing.Color.WhiteSmoke);
		this.tcInvPersoCategory.FlatProperties().TabsSize(new System.Drawing.Size(40, 30));
		this.tcInvPersoCategory.FlatProperties().TabTextBound(new System.Drawing.Rectangle(4, 4, 40, 30));
		this.tcInvPersoCategory.FlatProperties().TabTextColor(System.Drawing.Color.Black);
		this.tcInvPersoCategory.FlatProperties().TabTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
		this.tcInvPersoCategory.ContentOffsetX(2);
		this.tcInvPersoCategory.ContentOffsetY(1);
		this.tcInvPersoCategory.AddSelectedIndexChanged(new SmartTabsControls.TabsCtrl.SelectedIndexChangedHandler(tcInvPersoCategory_TabClick));
		// 
		// SplitContainer1
		// 
		this.SplitContainer1.SetAnimationDelay(20);
		this.SplitContainer1.SetAnimationStep(20);
		this.SplitContainer1.BackColor = System.Drawing.SystemColors.Control;
		this.SplitContainer1.SetBorderStyle3D(System.Windows.Forms.Border3DStyle.Flat);
		this.SplitContainer1.SetControlToHide((System.Windows.Forms.Control)this.statusBarInvPerso);
		this.SplitContainer1.Dock = DockStyle.Bottom;
		this.SplitContainer1.SetExpandParentForm(false);
		this.SplitContainer1.Location = new System.Drawing.Point(0, 384);
		this.SplitContainer1.MinExtra = 20;
		this.SplitContainer1.MinSize = 20;
		this.SplitContainer1.Name = StringTable.GetText(-399824808);
		this.SplitContainer1.TabIndex = 49;
		this.SplitContainer1.TabStop = false;
		this.SplitContainer1.SetUseAnimations(true);
		this.SplitContainer1.SetVisualStyle(PanelBorderMode.None);
		// 
		// statusBarInvPerso
		// 
		this.statusBarInvPerso.CanAdd(false);
		this.statusBarInvPerso.CanDelete(false);
		this.statusBarInvPerso.CanEdit(false);
		this.statusBarInvPerso.CanCopy(true);
		this.statusBarInvPerso.CanRefresh(true);
		this.statusBarInvPerso.CanFilter(true);
		this.statusBarInvPerso.CanPreview(true);
		this.statusBarInvPerso.CanExport(true);
		this.statusBarInvPerso.CanPrint(true);
		this.statusBarInvPerso.LookupColumn(string.Empty);
		this.statusBarInvPerso.SearchText(string.Empty);
		this.statusBarInvPerso.SearchColumn(StringTable.GetText(-399814215));
		this.statusBarInvPerso.TabsVisible(true);
		this.statusBarInvPerso.Caption(StringTable.GetText(-399878205));
		this.statusBarInvPerso.HeaderVisible(true);
		this.statusBarInvPerso.TertiaryId(-1);
		this.statusBarInvPerso.CategoryId(-1);
		this.statusBarInvPerso.NewButton((Control)null);
		this.statusBarInvPerso.DeleteButton((Control)null);
		this.statusBarInvPerso.EditButton((Control)null);
		this.statusBarInvPerso.ContextButton((Control)null);
		this.statusBarInvPerso.CopyMenuItem((ToolStripMenuItem)null);
		this.statusBarInvPerso.PasteMenuItem((ToolStripMenuItem)null);
		this.statusBarInvPerso.PrintMenuItem((ToolStripMenuItem)null);
		this.statusBarInvPerso.RemoveMenuItem((ToolStripMenuItem)null);
		this.statusBarInvPerso.OpenMenuItem((ToolStripMenuItem)null);
		this.statusBarInvPerso.SaveMenuItem((ToolStripMenuItem)null);
		this.statusBarInvPerso.Dock = DockStyle.Bottom;
		this.statusBarInvPerso.AllowEditing(true);
		this.statusBarInvPerso.ShowAllRecords(false);
		this.statusBarInvPerso.IncludeEmptyFilters(false);
		this.statusBarInvPerso.ShowFilterRows(true);
		this.statusBarInvPerso.SortOnLoad(true);
		this.statusBarInvPerso.GridFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8F));
		this.statusBarInvPerso.HeaderFont(new System.Drawing.Font(StringTable.GetText(-399803699), 9F, System.Drawing.FontStyle.Bold));
		this.statusBarInvPerso.HeaderHeight(24);
		this.statusBarInvPerso.SelectionCount(-1);
		this.statusBarInvPerso.LookupTableName((string)null);
		this.statusBarInvPerso.Location = new System.Drawing.Point(0, 392);
		this.statusBarInvPerso.Name = StringTable.GetText(-399883393);
		this.statusBarInvPerso.SecondaryId(-1);
		this.statusBarInvPerso.ReportFilter(CodeTables.OwnershipKinds.OwnershipKind.None);
		this.statusBarInvPerso.FooterVisible(false);
		this.statusBarInvPerso.ExtraFilter((string)null);
		this.statusBarInvPerso.RowHeight(20);
		this.statusBarInvPerso.LookupValue((string)null);
		this.statusBarInvPerso.IsBusy(false);
		this.statusBarInvPerso.ContextMenuEnabled(true);
		this.statusBarInvPerso.Size = new System.Drawing.Size(964, 200);
		this.statusBarInvPerso.OrderColumns((string[])null);
		this.statusBarInvPerso.CustomClause((string)null);
		this.statusBarInvPerso.TabIndex = 243;
		this.statusBarInvPerso.PrimaryId(-1);
		this.statusBarInvPerso.ColumnLayout(new string[] {
            StringTable.GetText(-399893925),
            StringTable.GetText(-399893983),
            StringTable.GetText(-399893961),
            StringTable.GetText(-399894009),
            StringTable.GetText(-399893999),
            StringTable.GetText(-399893535),
            StringTable.GetText(-399893519),
            StringTable.GetText(-399893565),
            StringTable.GetText(-399893585),
            StringTable.GetText(-399893573),
            StringTable.GetText(-399893625),
            StringTable.GetText(-399893651),
            StringTable.GetText(-399893638),
            StringTable.GetText(-399893695),
            StringTable.GetText(-399893679)});
		this.statusBarInvPerso.ConnectionKey((string)null);
		// 
		// InfoDialog
		// 
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.ClientSize = new System.Drawing.Size(964, 612);
		this.Controls.Add(this.ttInvPerso);
		this.Controls.Add(this.tcInvPersoCategory);
		this.Controls.Add(this.SplitContainer1);
		this.Controls.Add(this.statusBarInvPerso);
		this.Controls.Add(this.pnlOptionsBar);
		this.MinimizeBox = false;
		this.Name = StringTable.GetText(-399895122);
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = StringTable.GetText(-399895116);
		this.Load += new System.EventHandler(frmInvPerso_Load);
		this.pnlOptionsBar.ResumeLayout(false);
		this.pnlOptionsBar.PerformLayout();
		this.cmsInvPersoView.ResumeLayout(false);
		this.ResumeLayout(false);
	}
	#endregion Windows Form Designer generated code
}
