/*
 * Edits one database row in a modal dialog through a shared TableSession. On load the dialog picks
 * the row id, creating a new one through GetLastId when currentId is -1. It then filters and loads
 * the session, seeds defaults for a new row, copies column values into the controls, and points
 * the gallery, attachment panel and record grid at the same id. Saving copies the controls back
 * into the session, saves it and closes with OK. Closing a new row any other way passes its id to
 * DialogHelper.LogAndNotify. FormClosing disposes the session, so nothing may use it after the
 * form closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;
using MiscCtrl;
using SmartTabsControls;

public sealed class PageEditDialog : Form
{
	/// <summary>
	/// Callers set this before showing the dialog; leaving it at -1 asks for a new row, and Load
	/// then replaces it with the id from GetLastId.
	/// </summary>
	public int currentId = -1;
	/// <summary>
	/// Set only in Load when currentId was -1; it decides the new-row defaults, the usage count
	/// increment on save and the LogAndNotify call on cancel.
	/// </summary>
	private bool isNew;
	/// <summary>
	/// Resolved in Load from the app tag and row id; StoreFields deletes and rewrites this file
	/// when the photo source changes.
	/// </summary>
	private string imagePath = string.Empty;
	private IContainer components;
	private TextBox codeTextBox;
	private Label codeLabel;
	private Panel buttonPanel;
	private Label notesLabel;
	private TextBox notesTextBox;
	private ToolTip toolTip;
	private TabsPanels tabsPanels;
	private TabPanel generalTab;
	private TabPanel customFieldsTab;
	private TabPanel photosTab;
	private PhotoGallery photoGallery;
	private Splitter splitter;
	private PhotoBox photoBox;
	private FlashPanel warningPanel;
	private GlowButton saveButton;
	private GlowButton cancelButton;
	private GlowButton extraButton;
	private InfoTextBox infoBox2;
	private Label info2Label;
	private MemoTextBox memoBox2;
	private InfoTextBox infoBox1;
	private MemoTextBox memoBox1;
	private FieldTextBox field1Box;
	private FieldLabel field2Box;
	private Label field2Label;
	private Label info1Label;
	private Label field1Label;
	private Label memo2Label;
	private Label memo1Label;
	private TextBox detailTextBox;
	private Label detailLabel;
	private TextBox line1TextBox;
	private Label line1Label;
	private TextBox subtitleTextBox;
	private TextBox shortTextBox;
	private Label shortLabel;
	private TextBox line2TextBox;
	private Label line2Label;
	private Label titleLabel;
	private TextBox titleTextBox;
	private AttachmentPanel attachmentPanel;
	private TabPanel extraTab;
	private TabPanel recordsTab;
	private WarningIconControl warningIcon;
	private Label subtitleLabel;
	private RecordEditor recordEditor;
	private DataComboBox categoryComboBox;
	private DataComboBox list1ComboBox;
	private DataComboBox list2ComboBox;
	private TextBox modifiedTextBox;
	private TextBox createdTextBox;
	private Label modifiedLabel;
	private Label createdLabel;
	/// <summary>
	/// Shared by Load, LoadFields, StoreFields and SaveButton_Click, and disposed in FormClosing.
	/// </summary>
	private DatabaseHelper.TableSession session = new DatabaseHelper.TableSession();
	private RecordGridPanel recordGrid;

	public PageEditDialog()
	{
		InitializeComponent();
	}

	private void PageEditDialog_Load(object sender, EventArgs e)
	{
		if (currentId == -1)
		{
			isNew = true;
			// The sentinel is replaced before any clause uses currentId, so the session filter and
			// every child panel get the new row's id.
			currentId = DatabaseHelper.DbQueries.GetLastId(StringTable.GetText(-399871721));
		}
		// A locked row disables the code box, which also turns off the duplicate-code check,
		// because CodeTextBox_TextChanged only queries while the box is enabled.
		if (DialogHelper.Rows.IsLocked(currentId))
		{
			codeTextBox.Enabled = false;
		}
		// Clauses must be added before session.Load; the third appends the id as text, so id 42
		// ends the clause with "42".
		session.Statements.Clauses.Add(StringTable.GetText(-399894807));
		session.Statements.Clauses.Add(StringTable.GetText(-399888049));
		session.Statements.Clauses.Add(StringTable.GetText(-399890267) + currentId);
		session.Load();
		// Defaults are written after Load so they replace the loaded values: the pending id, no
		// image, created and modified set to now, and a code from UsageCounter only when its flag
		// is set.
		if (isNew)
		{
			session.SetValue(StringTable.GetText(-399808943), AppConfig.PendingId.ToString());
			session.SetValue(StringTable.GetText(-399823477), null);
			session.SetValue(StringTable.GetText(-399817708), DateTime.Now);
			session.SetValue(StringTable.GetText(-399817243), DateTime.Now);
			if (UsageCounter.IsFlagSet(DialogHelper.GetAppTag()))
			{
				session.SetValue(StringTable.GetText(-399806817), UsageCounter.GetFormattedName(DialogHelper.GetAppTag()));
			}
		}
		// Runs after the defaults so a new row shows them; assigning codeTextBox.Text inside it
		// fires CodeTextBox_TextChanged and so the duplicate check.
		LoadFields();
		// Clearing the source after LoadFields has set the image leaves the source empty, so
		// StoreFields keeps the stored image unless the user picks another.
		photoBox.SetImageSource(string.Empty);
		imagePath = AppPaths.ResolveFilePath(DialogHelper.GetAppTag(), currentId, false);
		photoBox.DefaultFileName = imagePath;
		// The gallery and the attachment panel each get the connection, owner id and row id before
		// their reload calls, which depend on them.
		photoGallery.database = DatabaseHelper.ConnectionHolder.Connection;
		photoGallery.galleryId = AppConfig.PendingId;
		photoGallery.itemId = currentId;
		photoGallery.Tag = DialogHelper.GetMaxAttempts();
		photoGallery.ReloadItems(-1);
		attachmentPanel.Connection = DatabaseHelper.ConnectionHolder.Connection;
		attachmentPanel.OwnerId = AppConfig.PendingId;
		attachmentPanel.RecordId = currentId;
		attachmentPanel.Tag = DialogHelper.GetMaxAttempts();
		attachmentPanel.ReloadGrid(-1);
		recordEditor.UseFileIds(PageDatabase.isInitialized);
		recordEditor.FieldPrefix(DialogHelper.GetAppTag());
		categoryComboBox.UseFileId = SqliteStore.IsInitialized;
		list1ComboBox.UseFileId = SqliteStore.IsInitialized;
		list2ComboBox.UseFileId = SqliteStore.IsInitialized;
		// Columns are loaded before the ids are set; rows are fetched later, when the records tab
		// is selected.
		recordGrid.LoadGridColumns();
		recordGrid.SecondaryId(currentId);
		recordGrid.PrimaryId(currentId);
		// Runs last so the Save state reflects the loaded text and any duplicate warning.
		UpdateSaveButton();
	}

	private void PageEditDialog_Activated(object sender, EventArgs e)
	{
		subtitleTextBox.Focus();
	}

	private void PageEditDialog_FormClosing(object sender, FormClosingEventArgs e)
	{
		// A new row's id came from GetLastId in Load, so any close other than OK passes that id to
		// LogAndNotify.
		if (DialogResult != DialogResult.OK && isNew)
		{
			DialogHelper.LogAndNotify(currentId);
		}
		session.Dispose();
	}

	private void CancelButton_Click(object sender, EventArgs e)
	{
		DialogResult = DialogResult.Cancel;
	}

	private void SaveButton_Click(object sender, EventArgs e)
	{
		((Control)sender).Focus();
		// Moves focus off whichever control is being edited before StoreFields reads the values.
		StoreFields();
		session.Save();
		// The usage counter is incremented only after the save, and only for new rows with the
		// flag set.
		if (isNew && UsageCounter.IsFlagSet(DialogHelper.GetAppTag()))
		{
			UsageCounter.IncrementCount(DialogHelper.GetAppTag());
		}
		DialogResult = DialogResult.OK;
	}

	private void UpdateSaveButton()
	{
		// && binds tighter than ||, so Save is disabled when both title and subtitle are empty, or
		// while the duplicate warning animates; title "" with subtitle "x" and no warning enables
		// it.
		if (titleTextBox.Text == string.Empty && subtitleTextBox.Text == string.Empty || warningPanel.GetAnimating())
		{
			saveButton.Enabled = false;
		}
		else
		{
			saveButton.Enabled = true;
		}
	}

	private void Field_TextChanged(object sender, EventArgs e)
	{
		// Rebuilds the photo caption from five fields on each change, then refreshes the Save
		// state.
		photoBox.SetDescription(DialogHelper.FormatText(codeTextBox.Text, titleTextBox.Text, categoryComboBox.Text, subtitleTextBox.Text, detailTextBox.Text));
		UpdateSaveButton();
	}

	private void LoadFields()
	{
		// DBNull.Value.ToString() returns an empty string, so SQL nulls show as empty text.
		codeTextBox.Text = session.GetValue(StringTable.GetText(-399806817)).ToString();
		titleTextBox.Text = session.GetValue(StringTable.GetText(-399870418)).ToString();
		categoryComboBox.Text = session.GetValue(StringTable.GetText(-399873622)).ToString();
		subtitleTextBox.Text = session.GetValue(StringTable.GetText(-399805287)).ToString();
		detailTextBox.Text = session.GetValue(StringTable.GetText(-399772667)).ToString();
		line1TextBox.Text = session.GetValue(StringTable.GetText(-399772646)).ToString();
		line2TextBox.Text = session.GetValue(StringTable.GetText(-399772181)).ToString();
		shortTextBox.Text = session.GetValue(StringTable.GetText(-399772168)).ToString();
		list1ComboBox.Text = session.GetValue(StringTable.GetText(-399772215)).ToString();
		list2ComboBox.Text = session.GetValue(StringTable.GetText(-399772222)).ToString();
		notesTextBox.Text = session.GetValue(StringTable.GetText(-399823517)).ToString();
		memoBox1.Text = session.GetValue(StringTable.GetText(-399872108)).ToString();
		memoBox2.Text = session.GetValue(StringTable.GetText(-399872149)).ToString();
		field1Box.Text = session.GetValue(StringTable.GetText(-399872130)).ToString();
		infoBox1.Text = session.GetValue(StringTable.GetText(-399872459)).ToString();
		infoBox2.Text = session.GetValue(StringTable.GetText(-399872144)).ToString();
		field2Box.Text = session.GetValue(StringTable.GetText(-399872185)).ToString();
		recordEditor.Field1Text(session.GetValue(StringTable.GetText(-399877284)).ToString());
		recordEditor.Field2Text(session.GetValue(StringTable.GetText(-399877293)).ToString());
		recordEditor.Field3Text(session.GetValue(StringTable.GetText(-399877338)).ToString());
		recordEditor.Field4Text(session.GetValue(StringTable.GetText(-399877323)).ToString());
		recordEditor.Field5Text(session.GetValue(StringTable.GetText(-399877368)).ToString());
		recordEditor.Field6Text(session.GetValue(StringTable.GetText(-399877345)).ToString());
		recordEditor.Field7Text(session.GetValue(StringTable.GetText(-399877358)).ToString());
		recordEditor.Field8Text(session.GetValue(StringTable.GetText(-399877919)).ToString());
		recordEditor.Field9Text(session.GetValue(StringTable.GetText(-399877900)).ToString());
		recordEditor.Field10Text(session.GetValue(StringTable.GetText(-399877941)).ToString());
		recordEditor.MemoTopText(session.GetValue(StringTable.GetText(-399877922)).ToString());
		recordEditor.MemoBottomText(session.GetValue(StringTable.GetText(-399877971)).ToString());
		try
		{
			// The stored bytes are decoded only when the column is not DBNull and not empty; a
			// decode failure shows a message and loading continues with the dates.
			if (session.GetValue(StringTable.GetText(-399823477)) != DBNull.Value && ((byte[])session.GetValue(StringTable.GetText(-399823477))).Length > 0)
			{
				photoBox.SetImage(Image.FromStream(new MemoryStream((byte[])session.GetValue(StringTable.GetText(-399823477)))));
			}
		}
		catch (Exception ex)
		{
			MessageBox.Show(StringTable.GetText(-399823503) + ex.Message);
		}
		// A DBNull date falls back to today's date for display only; the session value is left
		// unchanged.
		if (session.GetValue(StringTable.GetText(-399817708)) != DBNull.Value)
		{
			createdTextBox.Text = Convert.ToDateTime(session.GetValue(StringTable.GetText(-399817708))).ToShortDateString();
		}
		else
		{
			createdTextBox.Text = DateTime.Now.ToShortDateString();
		}
		if (session.GetValue(StringTable.GetText(-399817243)) != DBNull.Value)
		{
			modifiedTextBox.Text = Convert.ToDateTime(session.GetValue(StringTable.GetText(-399817243))).ToShortDateString();
			return;
		}
		modifiedTextBox.Text = DateTime.Now.ToShortDateString();
	}

	private void StoreFields()
	{
		// The column list mirrors LoadFields, so adding a field means adding it in both methods.
		session.SetValue(StringTable.GetText(-399806817), codeTextBox.Text);
		session.SetValue(StringTable.GetText(-399870418), titleTextBox.Text);
		session.SetValue(StringTable.GetText(-399873622), categoryComboBox.Text);
		session.SetValue(StringTable.GetText(-399805287), subtitleTextBox.Text);
		session.SetValue(StringTable.GetText(-399772667), detailTextBox.Text);
		session.SetValue(StringTable.GetText(-399772646), line1TextBox.Text);
		session.SetValue(StringTable.GetText(-399772181), line2TextBox.Text);
		session.SetValue(StringTable.GetText(-399772168), shortTextBox.Text);
		session.SetValue(StringTable.GetText(-399772215), list1ComboBox.Text);
		session.SetValue(StringTable.GetText(-399772222), list2ComboBox.Text);
		session.SetValue(StringTable.GetText(-399823517), notesTextBox.Text);
		session.SetValue(StringTable.GetText(-399872108), memoBox1.Text);
		session.SetValue(StringTable.GetText(-399872149), memoBox2.Text);
		session.SetValue(StringTable.GetText(-399872130), field1Box.Text);
		session.SetValue(StringTable.GetText(-399872459), infoBox1.Text);
		session.SetValue(StringTable.GetText(-399872144), infoBox2.Text);
		session.SetValue(StringTable.GetText(-399872185), field2Box.Text);
		session.SetValue(StringTable.GetText(-399877284), recordEditor.Field1Text());
		session.SetValue(StringTable.GetText(-399877293), recordEditor.Field2Text());
		session.SetValue(StringTable.GetText(-399877338), recordEditor.Field3Text());
		session.SetValue(StringTable.GetText(-399877323), recordEditor.Field4Text());
		session.SetValue(StringTable.GetText(-399877368), recordEditor.Field5Text());
		session.SetValue(StringTable.GetText(-399877345), recordEditor.Field6Text());
		session.SetValue(StringTable.GetText(-399877358), recordEditor.Field7Text());
		session.SetValue(StringTable.GetText(-399877919), recordEditor.Field8Text());
		session.SetValue(StringTable.GetText(-399877900), recordEditor.Field9Text());
		session.SetValue(StringTable.GetText(-399877941), recordEditor.Field10Text());
		session.SetValue(StringTable.GetText(-399877922), recordEditor.MemoTopText());
		session.SetValue(StringTable.GetText(-399877971), recordEditor.MemoBottomText());
		try
		{
			// An empty source means the user did not change the photo. Otherwise the old file at
			// imagePath is deleted. One specific source string clears the image column; any other
			// source stores the image as BMP bytes and copies the source file to imagePath.
			if (photoBox.GetImageSource().ToString().Length != 0)
			{
				if (File.Exists(imagePath))
				{
					File.Delete(imagePath);
				}
				if (photoBox.GetImageSource().ToString() == StringTable.GetText(-399810382))
				{
					session.SetValue(StringTable.GetText(-399823477), null);
				}
				else
				{
					session.SetValue(StringTable.GetText(-399823477), ImageFileHelpers.ImageToBmpBytes(photoBox.GetImage()));
					ImageFileHelpers.CopyOrExtractFile(photoBox.GetImageSource().ToString(), imagePath);
				}
			}
		}
		catch (Exception ex)
		{
			// Image errors are reported, and the remaining steps, including the modified stamp,
			// still run.
			MessageBox.Show(StringTable.GetText(-399823503) + ex.Message);
		}
		// Each save stamps the modified time, whether or not any field changed.
		session.SetValue(StringTable.GetText(-399817243), DateTime.Now);
	}

	private void TabsPanels_SelectedIndexChanged(object sender, TabsPanels.TabIndexChangedEventArgs e)
	{
		// The grid rows are reloaded each time the records tab is selected, by matching the tab
		// name.
		if (tabsPanels.GetTabs().GetTab(e.GetIndex()).Name == StringTable.GetText(-399893945))
		{
			recordGrid.RefreshRows(-1);
		}
	}

	private void CodeTextBox_TextChanged(object sender, EventArgs e)
	{
		if (codeTextBox.Enabled)
		{
			// Looks for another row with the same code, excluding currentId; single quotes are
			// doubled, so O'Neil is sent as O''Neil. A match colours the box OrangeRed and starts
			// the warning animation, which disables Save through UpdateSaveButton.
			if (DatabaseHelper.QueryRunner.FindId(StringTable.GetText(-399894570), StringTable.GetText(-399894617) + codeTextBox.Text.Replace("'", "''") + StringTable.GetText(-399894641) + currentId) != -1)
			{
				codeTextBox.BackColor = Color.OrangeRed;
				warningPanel.Text = StringTable.GetText(-399894637);
				warningPanel.SetAnimating(true);
			}
			else
			{
				codeTextBox.BackColor = Color.YellowGreen;
				warningPanel.Text = string.Empty;
				warningPanel.SetAnimating(false);
			}
		}
		// Runs whether or not the check ran, so the caption and Save state always follow the code
		// text.
		Field_TextChanged(sender, e);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the layout and wires every event handler, including Load, Activated and FormClosing
	/// at the end; the tab bar order set through GetTabs differs from the Controls order.
	/// </summary>
	private void InitializeComponent()
	{
		components = new Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(PageEditDialog));
		buttonPanel = new Panel();
		warningPanel = new FlashPanel();
		extraButton = new GlowButton();
		saveButton = new GlowButton();
		cancelButton = new GlowButton();
		toolTip = new ToolTip(components);
		tabsPanels = new TabsPanels();
		generalTab = new TabPanel(components);
		modifiedTextBox = new TextBox();
		createdTextBox = new TextBox();
		modifiedLabel = new Label();
		createdLabel = new Label();
		warningIcon = new WarningIconControl();
		detailTextBox = new TextBox();
		detailLabel = new Label();
		line1TextBox = new TextBox();
		line1Label = new Label();
		subtitleTextBox = new TextBox();
		subtitleLabel = new Label();
		shortTextBox = new TextBox();
		shortLabel = new Label();
		line2TextBox = new TextBox();
		line2Label = new Label();
		titleLabel = new Label();
		titleTextBox = new TextBox();
		infoBox2 = new InfoTextBox();
		info2Label = new Label();
		memoBox2 = new MemoTextBox();
		infoBox1 = new InfoTextBox();
		memoBox1 = new MemoTextBox();
		field1Box = new FieldTextBox();
		field2Box = new FieldLabel();
		field2Label = new Label();
		info1Label = new Label();
		field1Label = new Label();
		memo2Label = new Label();
		memo1Label = new Label();
		photoBox = new PhotoBox();
		notesLabel = new Label();
		notesTextBox = new TextBox();
		codeTextBox = new TextBox();
		codeLabel = new Label();
		categoryComboBox = new DataComboBox();
		list1ComboBox = new DataComboBox();
		list2ComboBox = new DataComboBox();
		customFieldsTab = new TabPanel(components);
		recordEditor = new RecordEditor();
		extraTab = new TabPanel(components);
		photosTab = new TabPanel(components);
		photoGallery = new PhotoGallery();
		splitter = new Splitter();
		attachmentPanel = new AttachmentPanel();
		recordsTab = new TabPanel(components);
		recordGrid = new RecordGridPanel();
		buttonPanel.SuspendLayout();
		tabsPanels.SuspendLayout();
		generalTab.SuspendLayout();
		customFieldsTab.SuspendLayout();
		photosTab.SuspendLayout();
		recordsTab.SuspendLayout();
		SuspendLayout();
		buttonPanel.Controls.Add(warningPanel);
		buttonPanel.Controls.Add(extraButton);
		buttonPanel.Controls.Add(saveButton);
		buttonPanel.Controls.Add(cancelButton);
		buttonPanel.Dock = DockStyle.Bottom;
		buttonPanel.Location = new Point(0, 460);
		buttonPanel.Name = StringTable.GetText(-399809854);
		buttonPanel.Size = new Size(710, 20);
		buttonPanel.TabIndex = 15;
		warningPanel.SetButtonStyle(ButtonStyle.MiddleCenter);
		warningPanel.BackColor = Color.Transparent;
		warningPanel.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		warningPanel.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		warningPanel.SetHoverBorderWidth(0);
		warningPanel.SetTextPadding(5);
		warningPanel.SetBorderColor(Color.White);
		warningPanel.SetHoverBorderColor(Color.Silver);
		warningPanel.SetBorderWidth(1);
		warningPanel.SetBackBottomColor(Color.Silver);
		warningPanel.SetHoverTopColor(Color.Gainsboro);
		warningPanel.SetShowShadow(true);
		warningPanel.SetCompositingQuality(CompositingQuality.HighQuality);
		warningPanel.SetContentPadding(0);
		warningPanel.Dock = DockStyle.Fill;
		warningPanel.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Bold);
		warningPanel.ForeColor = Color.Red;
		warningPanel.SetNormalImage(null);
		warningPanel.SetImageOffsetX(0);
		warningPanel.SetHoverAnimating(false);
		warningPanel.SetHoverAnimationInterval(700);
		warningPanel.Location = new Point(86, 0);
		warningPanel.Margin = new Padding(0);
		warningPanel.Name = StringTable.GetText(-399809617);
		warningPanel.SetShadowMode(ImageLayout3.Horizontal);
		warningPanel.Size = new Size(452, 20);
		warningPanel.SetSmoothingMode(SmoothingMode.AntiAlias);
		warningPanel.SetIconAlignment(ButtonBorderStyle.None);
		warningPanel.SetSecondaryText(string.Empty);
		warningPanel.SetTextColor(Color.Black);
		warningPanel.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
		warningPanel.TabIndex = 33;
		warningPanel.Tag = StringTable.GetText(-399809906);
		warningPanel.SetShadowOffset(0);
		warningPanel.SetAnimating(false);
		warningPanel.SetAnimationInterval(700);
		warningPanel.SetTextImageLayout(TextImageRelation.ImageBeforeText);
		warningPanel.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		warningPanel.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		warningPanel.SetShadowBlur(0);
		warningPanel.SetBackTopColor(Color.WhiteSmoke);
		warningPanel.SetBackMidColor(Color.LightGray);
		warningPanel.SetShowBorder(true);
		extraButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		extraButton.BackColor = Color.Transparent;
		extraButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		extraButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		extraButton.SetHoverBorderWidth(0);
		extraButton.SetTextPadding(5);
		extraButton.SetBorderColor(Color.White);
		extraButton.SetHoverBorderColor(Color.Silver);
		extraButton.SetBorderWidth(1);
		extraButton.SetGradientBottomColor(Color.Silver);
		extraButton.SetHoverTopColor(Color.Gainsboro);
		extraButton.SetAnimatePress(true);
		extraButton.SetIsChecked(true);
		extraButton.SetTooltipText(string.Empty);
		extraButton.SetCompositingQuality(CompositingQuality.HighQuality);
		extraButton.SetCornerRadius(0);
		extraButton.Cursor = Cursors.Hand;
		extraButton.SetGlowMode(ButtonState.Pressed);
		extraButton.SetHoverImage((Bitmap)null);
		extraButton.Dock = DockStyle.Left;
		extraButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		extraButton.SetTextHighlightColor(Color.AliceBlue);
		extraButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399822094)));
		extraButton.SetImageOffsetX(4);
		extraButton.SetPulsing(false);
		extraButton.SetPulseInterval(700);
		extraButton.Location = new Point(0, 0);
		extraButton.Margin = new Padding(0);
		extraButton.Name = StringTable.GetText(-399822120);
		extraButton.SetShadowMode(ImageLayout3.Horizontal);
		extraButton.SetFocusState(ImageLayout2.GradientAndGlow);
		extraButton.Size = new Size(86, 20);
		extraButton.SetSmoothingMode(SmoothingMode.AntiAlias);
		extraButton.SetIconAlignment(ButtonBorderStyle.None);
		extraButton.SetSecondaryText(string.Empty);
		extraButton.SetTextColor(Color.Black);
		extraButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
		extraButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		extraButton.SetGlowRadius(0);
		extraButton.TabIndex = 36;
		extraButton.TabStop = false;
		extraButton.Tag = StringTable.GetText(-399809906);
		extraButton.Text = StringTable.GetText(-399822168);
		extraButton.SetGlowSpacing(0);
		extraButton.SetBlinking(false);
		extraButton.SetBlinkInterval(700);
		extraButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
		extraButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		extraButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
		extraButton.SetTextShadowOffset(0);
		extraButton.SetGradientTopColor(Color.WhiteSmoke);
		extraButton.SetGradientMidColor(Color.LightGray);
		extraButton.SetAnimateHover(true);
		extraButton.SetAlternateTooltipText(string.Empty);
		extraButton.SetPressedImage((Bitmap)null);
		extraButton.Visible = false;
		saveButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		saveButton.BackColor = Color.Transparent;
		saveButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		saveButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		saveButton.SetHoverBorderWidth(0);
		saveButton.SetTextPadding(5);
		saveButton.SetBorderColor(Color.White);
		saveButton.SetHoverBorderColor(Color.Silver);
		saveButton.SetBorderWidth(1);
		saveButton.SetGradientBottomColor(Color.Silver);
		saveButton.SetHoverTopColor(Color.Gainsboro);
		saveButton.SetAnimatePress(true);
		saveButton.SetIsChecked(true);
		saveButton.SetTooltipText(string.Empty);
		saveButton.SetCompositingQuality(CompositingQuality.HighQuality);
		saveButton.SetCornerRadius(0);
		saveButton.Cursor = Cursors.Hand;
		saveButton.SetGlowMode(ButtonState.Pressed);
		saveButton.SetHoverImage((Bitmap)null);
		saveButton.Dock = DockStyle.Right;
		saveButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		saveButton.SetTextHighlightColor(Color.AliceBlue);
		saveButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399809874)));
		saveButton.SetImageOffsetX(2);
		saveButton.SetPulsing(false);
		saveButton.SetPulseInterval(700);
		saveButton.Location = new Point(538, 0);
		saveButton.Margin = new Padding(0);
		saveButton.Name = StringTable.GetText(-399809861);
		saveButton.SetShadowMode(ImageLayout3.Horizontal);
		saveButton.SetFocusState(ImageLayout2.GradientAndGlow);
		saveButton.Size = new Size(86, 20);
		saveButton.SetSmoothingMode(SmoothingMode.AntiAlias);
		saveButton.SetIconAlignment(ButtonBorderStyle.None);
		saveButton.SetSecondaryText(string.Empty);
		saveButton.SetTextColor(Color.Black);
		saveButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
		saveButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		saveButton.SetGlowRadius(0);
		saveButton.TabIndex = 35;
		saveButton.TabStop = false;
		saveButton.Tag = StringTable.GetText(-399809906);
		saveButton.Text = StringTable.GetText(-399804785);
		saveButton.SetGlowSpacing(0);
		saveButton.SetBlinking(false);
		saveButton.SetBlinkInterval(700);
		saveButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
		saveButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		saveButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
		saveButton.SetTextShadowOffset(0);
		saveButton.SetGradientTopColor(Color.WhiteSmoke);
		saveButton.SetGradientMidColor(Color.LightGray);
		saveButton.SetAnimateHover(true);
		saveButton.SetAlternateTooltipText(string.Empty);
		saveButton.SetPressedImage((Bitmap)null);
		saveButton.Click += SaveButton_Click;
		cancelButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		cancelButton.BackColor = Color.Transparent;
		cancelButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		cancelButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		cancelButton.SetHoverBorderWidth(0);
		cancelButton.SetTextPadding(5);
		cancelButton.SetBorderColor(Color.White);
		cancelButton.SetHoverBorderColor(Color.Silver);
		cancelButton.SetBorderWidth(1);
		cancelButton.SetGradientBottomColor(Color.Silver);
		cancelButton.SetHoverTopColor(Color.Gainsboro);
		cancelButton.SetAnimatePress(true);
		cancelButton.SetIsChecked(true);
		cancelButton.SetTooltipText(string.Empty);
		cancelButton.SetCompositingQuality(CompositingQuality.HighQuality);
		cancelButton.SetCornerRadius(0);
		cancelButton.Cursor = Cursors.Hand;
		cancelButton.SetGlowMode(ButtonState.Pressed);
		cancelButton.SetHoverImage((Bitmap)null);
		cancelButton.Dock = DockStyle.Right;
		cancelButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		cancelButton.SetTextHighlightColor(Color.AliceBlue);
		cancelButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399809944)));
		cancelButton.SetImageOffsetX(2);
		cancelButton.SetPulsing(false);
		cancelButton.SetPulseInterval(700);
		cancelButton.Location = new Point(624, 0);
		cancelButton.Margin = new Padding(0);
		cancelButton.Name = StringTable.GetText(-399809935);
		cancelButton.SetShadowMode(ImageLayout3.Horizontal);
		cancelButton.SetFocusState(ImageLayout2.GradientAndGlow);
		cancelButton.Size = new Size(86, 20);
		cancelButton.SetSmoothingMode(SmoothingMode.AntiAlias);
		cancelButton.SetIconAlignment(ButtonBorderStyle.None);
		cancelButton.SetSecondaryText(string.Empty);
		cancelButton.SetTextColor(Color.Black);
		cancelButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
		cancelButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		cancelButton.SetGlowRadius(0);
		cancelButton.TabIndex = 34;
		cancelButton.TabStop = false;
		cancelButton.Tag = StringTable.GetText(-399809906);
		cancelButton.Text = StringTable.GetText(-399809984);
		cancelButton.SetGlowSpacing(0);
		cancelButton.SetBlinking(false);
		cancelButton.SetBlinkInterval(700);
		cancelButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
		cancelButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		cancelButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
		cancelButton.SetTextShadowOffset(0);
		cancelButton.SetGradientTopColor(Color.WhiteSmoke);
		cancelButton.SetGradientMidColor(Color.LightGray);
		cancelButton.SetAnimateHover(true);
		cancelButton.SetAlternateTooltipText(string.Empty);
		cancelButton.SetPressedImage((Bitmap)null);
		cancelButton.Click += CancelButton_Click;
		toolTip.ToolTipIcon = ToolTipIcon.Info;
		toolTip.ToolTipTitle = StringTable.GetText(-399816722);
		tabsPanels.SetAutoShade(true);
		tabsPanels.Controls.Add(generalTab);
		tabsPanels.Controls.Add(customFieldsTab);
		tabsPanels.Controls.Add(extraTab);
		tabsPanels.Controls.Add(photosTab);
		tabsPanels.Controls.Add(recordsTab);
		tabsPanels.Cursor = Cursors.Default;
		tabsPanels.Dock = DockStyle.Fill;
		tabsPanels.SetMargin(0);
		tabsPanels.SetBaseColor(Color.FromArgb(180, 180, 255));
		tabsPanels.SetBackgroundColor(Color.FromArgb(255, 255, 255));
		tabsPanels.Location = new Point(0, 0);
		tabsPanels.Name = StringTable.GetText(-399818029);
		tabsPanels.SetSelectedIndex(0);
		tabsPanels.GetTabs().Add(generalTab);
		tabsPanels.GetTabs().Add(customFieldsTab);
		tabsPanels.GetTabs().Add(recordsTab);
		tabsPanels.GetTabs().Add(photosTab);
		tabsPanels.GetTabs().Add(extraTab);
		tabsPanels.SetFillColor(Color.FromArgb(50, 0, 0, 0));
		tabsPanels.SetThickness(1);
		tabsPanels.SetShowTabBar(true);
		tabsPanels.Size = new Size(710, 460);
		tabsPanels.SetShadeStep(5);
		tabsPanels.TabIndex = 58;
		tabsPanels.SetSide(TabsPanels.TabsSide.Top);
		tabsPanels.SetShape(TabsPanels.TabShape.Curved);
		tabsPanels.SetTabGap(2);
		tabsPanels.TabStop = false;
		tabsPanels.SetTabHeight(20);
		tabsPanels.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		tabsPanels.SetStringTrimming(StringTrimming.EllipsisCharacter);
		tabsPanels.AddSelectedIndexChangedHandler(TabsPanels_SelectedIndexChanged);
		generalTab.BackColor = Color.WhiteSmoke;
		generalTab.Controls.Add(modifiedTextBox);
		generalTab.Controls.Add(createdTextBox);
		generalTab.Controls.Add(modifiedLabel);
		generalTab.Controls.Add(createdLabel);
		generalTab.Controls.Add(warningIcon);
		generalTab.Controls.Add(detailTextBox);
		generalTab.Controls.Add(detailLabel);
		generalTab.Controls.Add(line1TextBox);
		generalTab.Controls.Add(line1Label);
		generalTab.Controls.Add(subtitleTextBox);
		generalTab.Controls.Add(subtitleLabel);
		generalTab.Controls.Add(shortTextBox);
		generalTab.Controls.Add(shortLabel);
		generalTab.Controls.Add(line2TextBox);
		generalTab.Controls.Add(line2Label);
		generalTab.Controls.Add(titleLabel);
		generalTab.Controls.Add(titleTextBox);
		generalTab.Controls.Add(infoBox2);
		generalTab.Controls.Add(info2Label);
		generalTab.Controls.Add(memoBox2);
		generalTab.Controls.Add(infoBox1);
		generalTab.Controls.Add(memoBox1);
		generalTab.Controls.Add(field1Box);
		generalTab.Controls.Add(field2Box);
		generalTab.Controls.Add(field2Label);
		generalTab.Controls.Add(info1Label);
		generalTab.Controls.Add(field1Label);
		generalTab.Controls.Add(memo2Label);
		generalTab.Controls.Add(memo1Label);
		generalTab.Controls.Add(photoBox);
		generalTab.Controls.Add(notesLabel);
		generalTab.Controls.Add(notesTextBox);
		generalTab.Controls.Add(codeTextBox);
		generalTab.Controls.Add(codeLabel);
		generalTab.Controls.Add(categoryComboBox);
		generalTab.Controls.Add(list1ComboBox);
		generalTab.Controls.Add(list2ComboBox);
		generalTab.Location = new Point(0, 0);
		generalTab.Name = StringTable.GetText(-399826524);
		generalTab.Size = new Size(710, 437);
		generalTab.SetTabBackColor(Color.FromArgb(180, 180, 255));
		generalTab.TabIndex = 0;
		generalTab.SetTabText(StringTable.GetText(-399826524));
		generalTab.SetTabTextColor(Color.Black);
		generalTab.SetTabFont(new Font(StringTable.GetText(-399803699), 10f));
		generalTab.SetTabVisible(true);
		generalTab.Text = StringTable.GetText(-399826524);
		modifiedTextBox.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		modifiedTextBox.Location = new Point(640, 186);
		modifiedTextBox.Margin = new Padding(0);
		modifiedTextBox.Name = StringTable.GetText(-399823115);
		modifiedTextBox.ReadOnly = true;
		modifiedTextBox.Size = new Size(60, 20);
		modifiedTextBox.TabIndex = 176;
		modifiedTextBox.Text = StringTable.GetText(-399823161);
		createdTextBox.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		createdTextBox.Location = new Point(575, 185);
		createdTextBox.Margin = new Padding(0);
		createdTextBox.Name = StringTable.GetText(-399823146);
		createdTextBox.ReadOnly = true;
		createdTextBox.Size = new Size(60, 20);
		createdTextBox.TabIndex = 175;
		createdTextBox.Text = StringTable.GetText(-399823161);
		modifiedLabel.AutoSize = true;
		modifiedLabel.FlatStyle = FlatStyle.System;
		modifiedLabel.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		modifiedLabel.Location = new Point(640, 170);
		modifiedLabel.Margin = new Padding(0);
		modifiedLabel.Name = StringTable.GetText(-399819992);
		modifiedLabel.Size = new Size(52, 14);
		modifiedLabel.TabIndex = 174;
		modifiedLabel.Text = StringTable.GetText(-399823200);
		modifiedLabel.TextAlign = ContentAlignment.MiddleLeft;
		createdLabel.AutoSize = true;
		createdLabel.FlatStyle = FlatStyle.System;
		createdLabel.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		createdLabel.Location = new Point(575, 170);
		createdLabel.Margin = new Padding(0);
		createdLabel.Name = StringTable.GetText(-399771004);
		createdLabel.Size = new Size(41, 14);
		createdLabel.TabIndex = 173;
		createdLabel.Text = StringTable.GetText(-399823226);
		createdLabel.TextAlign = ContentAlignment.MiddleLeft;
		warningIcon.Location = new Point(323, 51);
		warningIcon.Name = StringTable.GetText(-399832626);
		warningIcon.Size = new Size(12, 12);
		warningIcon.TabIndex = 149;
		detailTextBox.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		detailTextBox.Location = new Point(345, 65);
		detailTextBox.Margin = new Padding(0);
		detailTextBox.Name = StringTable.GetText(-399775153);
		detailTextBox.Size = new Size(220, 20);
		detailTextBox.TabIndex = 4;
		detailTextBox.TextChanged += Field_TextChanged;
		detailLabel.FlatStyle = FlatStyle.System;
		detailLabel.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		detailLabel.Location = new Point(345, 50);
		detailLabel.Margin = new Padding(0);
		detailLabel.Name = StringTable.GetText(-399815901);
		detailLabel.Size = new Size(177, 13);
		detailLabel.TabIndex = 148;
		detailLabel.Text = StringTable.GetText(-399813972);
		detailLabel.TextAlign = ContentAlignment.MiddleLeft;
		line1TextBox.AcceptsReturn = true;
		line1TextBox.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		line1TextBox.Location = new Point(10, 105);
		line1TextBox.Margin = new Padding(0);
		line1TextBox.Name = StringTable.GetText(-399775079);
		line1TextBox.Size = new Size(555, 20);
		line1TextBox.TabIndex = 5;
		line1Label.FlatStyle = FlatStyle.System;
		line1Label.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		line1Label.Location = new Point(10, 90);
		line1Label.Margin = new Padding(0);
		line1Label.Name = StringTable.GetText(-399894700);
		line1Label.Size = new Size(177, 13);
		line1Label.TabIndex = 146;
		line1Label.Text = StringTable.GetText(-399813967);
		line1Label.TextAlign = ContentAlignment.MiddleLeft;
		subtitleTextBox.AcceptsReturn = true;
		subtitleTextBox.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		subtitleTextBox.Location = new Point(115, 65);
		subtitleTextBox.Margin = new Padding(0);
		subtitleTextBox.Name = StringTable.GetText(-399891004);
		subtitleTextBox.Size = new Size(220, 20);
		subtitleTextBox.TabIndex = 3;
		subtitleTextBox.TextChanged += Field_TextChanged;
		subtitleLabel.FlatStyle = FlatStyle.System;
		subtitleLabel.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		subtitleLabel.Location = new Point(115, 50);
		subtitleLabel.Margin = new Padding(0);
		subtitleLabel.Name = StringTable.GetText(-399816459);
		subtitleLabel.Size = new Size(177, 13);
		subtitleLabel.TabIndex = 145;
		subtitleLabel.Text = StringTable.GetText(-399813926);
		subtitleLabel.TextAlign = ContentAlignment.MiddleLeft;
		shortTextBox.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		shortTextBox.Location = new Point(10, 185);
		shortTextBox.Margin = new Padding(0);
		shortTextBox.Name = StringTable.GetText(-399775009);
		shortTextBox.Size = new Size(70, 20);
		shortTextBox.TabIndex = 7;
		shortLabel.FlatStyle = FlatStyle.System;
		shortLabel.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		shortLabel.Location = new Point(10, 170);
		shortLabel.Margin = new Padding(0);
		shortLabel.Name = StringTable.GetText(-399893840);
		shortLabel.Size = new Size(70, 13);
		shortLabel.TabIndex = 142;
		shortLabel.Text = StringTable.GetText(-399893882);
		shortLabel.TextAlign = ContentAlignment.MiddleLeft;
		line2TextBox.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		line2TextBox.Location = new Point(10, 145);
		line2TextBox.Margin = new Padding(0);
		line2TextBox.Name = StringTable.GetText(-399775043);
		line2TextBox.Size = new Size(555, 20);
		line2TextBox.TabIndex = 6;
		line2Label.FlatStyle = FlatStyle.System;
		line2Label.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		line2Label.Location = new Point(10, 130);
		line2Label.Margin = new Padding(0);
		line2Label.Name = StringTable.GetText(-399816550);
		line2Label.Size = new Size(250, 13);
		line2Label.TabIndex = 141;
		line2Label.Text = StringTable.GetText(-399814009);
		line2Label.TextAlign = ContentAlignment.MiddleLeft;
		titleLabel.FlatStyle = FlatStyle.System;
		titleLabel.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		titleLabel.Location = new Point(10, 10);
		titleLabel.Margin = new Padding(0);
		titleLabel.Name = StringTable.GetText(-399879169);
		titleLabel.Size = new Size(193, 13);
		titleLabel.TabIndex = 135;
		titleLabel.Text = StringTable.GetText(-399872515);
		titleLabel.TextAlign = ContentAlignment.MiddleLeft;
		titleTextBox.AcceptsReturn = true;
		titleTextBox.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		titleTextBox.Location = new Point(10, 25);
		titleTextBox.Margin = new Padding(0);
		titleTextBox.Name = StringTable.GetText(-399889414);
		titleTextBox.Size = new Size(440, 20);
		titleTextBox.TabIndex = 0;
		titleTextBox.TextChanged += Field_TextChanged;
		infoBox2.BackColor = Color.Transparent;
		infoBox2.Location = new Point(360, 305);
		infoBox2.Name = StringTable.GetText(-399891059);
		infoBox2.Size = new Size(340, 20);
		infoBox2.TabIndex = 15;
		info2Label.FlatStyle = FlatStyle.System;
		info2Label.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		info2Label.Location = new Point(360, 290);
		info2Label.Margin = new Padding(0);
		info2Label.Name = StringTable.GetText(-399813070);
		info2Label.Size = new Size(122, 13);
		info2Label.TabIndex = 127;
		info2Label.Text = StringTable.GetText(-399891043);
		info2Label.TextAlign = ContentAlignment.MiddleLeft;
		memoBox2.BackColor = Color.Transparent;
		memoBox2.Location = new Point(360, 225);
		memoBox2.Name = StringTable.GetText(-399891053);
		memoBox2.Size = new Size(340, 20);
		memoBox2.TabIndex = 11;
		infoBox1.BackColor = Color.Transparent;
		infoBox1.Location = new Point(10, 305);
		infoBox1.Name = StringTable.GetText(-399891101);
		infoBox1.Size = new Size(340, 20);
		infoBox1.TabIndex = 14;
		memoBox1.BackColor = Color.Transparent;
		memoBox1.Location = new Point(10, 225);
		memoBox1.Name = StringTable.GetText(-399891085);
		memoBox1.Size = new Size(340, 20);
		memoBox1.TabIndex = 10;
		field1Box.BackColor = Color.Transparent;
		field1Box.Location = new Point(10, 265);
		field1Box.Name = StringTable.GetText(-399891133);
		field1Box.Size = new Size(340, 20);
		field1Box.TabIndex = 12;
		field2Box.BackColor = Color.Transparent;
		field2Box.Location = new Point(360, 266);
		field2Box.Name = StringTable.GetText(-399891114);
		field2Box.Size = new Size(340, 20);
		field2Box.TabIndex = 13;
		field2Label.FlatStyle = FlatStyle.System;
		field2Label.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		field2Label.Location = new Point(360, 251);
		field2Label.Margin = new Padding(0);
		field2Label.Name = StringTable.GetText(-399891167);
		field2Label.Size = new Size(90, 13);
		field2Label.TabIndex = 126;
		field2Label.Text = StringTable.GetText(-399891145);
		field2Label.TextAlign = ContentAlignment.MiddleLeft;
		info1Label.FlatStyle = FlatStyle.System;
		info1Label.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		info1Label.Location = new Point(10, 290);
		info1Label.Margin = new Padding(0);
		info1Label.Name = StringTable.GetText(-399891196);
		info1Label.Size = new Size(92, 13);
		info1Label.TabIndex = 125;
		info1Label.Text = StringTable.GetText(-399891174);
		info1Label.TextAlign = ContentAlignment.MiddleLeft;
		field1Label.FlatStyle = FlatStyle.System;
		field1Label.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		field1Label.Location = new Point(10, 250);
		field1Label.Margin = new Padding(0);
		field1Label.Name = StringTable.GetText(-399893784);
		field1Label.Size = new Size(70, 13);
		field1Label.TabIndex = 124;
		field1Label.Text = StringTable.GetText(-399872130);
		field1Label.TextAlign = ContentAlignment.MiddleLeft;
		memo2Label.FlatStyle = FlatStyle.System;
		memo2Label.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		memo2Label.Location = new Point(360, 210);
		memo2Label.Margin = new Padding(0);
		memo2Label.Name = StringTable.GetText(-399893762);
		memo2Label.Size = new Size(110, 13);
		memo2Label.TabIndex = 123;
		memo2Label.Text = StringTable.GetText(-399893812);
		memo2Label.TextAlign = ContentAlignment.MiddleLeft;
		memo1Label.FlatStyle = FlatStyle.System;
		memo1Label.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		memo1Label.Location = new Point(10, 210);
		memo1Label.Margin = new Padding(0);
		memo1Label.Name = StringTable.GetText(-399893801);
		memo1Label.Size = new Size(92, 13);
		memo1Label.TabIndex = 122;
		memo1Label.Text = StringTable.GetText(-399893851);
		memo1Label.TextAlign = ContentAlignment.MiddleLeft;
		photoBox.BackColor = Color.Transparent;
		photoBox.BackgroundImage = (Image)resources.GetObject(StringTable.GetText(-399826182));
		photoBox.BackgroundImageLayout = ImageLayout.None;
		photoBox.SetFrameSize(new Size(115, 115));
		photoBox.SetFrameMargin(10);
		photoBox.SetEmptyImage((Image)resources.GetObject(StringTable.GetText(-399826217)));
		photoBox.SetCaption(string.Empty);
		photoBox.SetImage(null);
		photoBox.SetImageLocation(new Point(10, 11));
		photoBox.SetImageSize(new Size(115, 115));
		photoBox.SetSizeMode(PictureBoxSizeMode.CenterImage);
		photoBox.SetDescription(StringTable.GetText(-399879395));
		photoBox.Location = new Point(570, 5);
		photoBox.Margin = new Padding(0);
		photoBox.Name = StringTable.GetText(-399826249);
		photoBox.SetEditable(true);
		photoBox.Size = new Size(135, 165);
		photoBox.TabIndex = 93;
		photoBox.TabStop = false;
		notesLabel.FlatStyle = FlatStyle.System;
		notesLabel.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		notesLabel.Location = new Point(10, 330);
		notesLabel.Margin = new Padding(0);
		notesLabel.Name = StringTable.GetText(-399819851);
		notesLabel.Size = new Size(121, 13);
		notesLabel.TabIndex = 43;
		notesLabel.Text = StringTable.GetText(-399823555);
		notesLabel.TextAlign = ContentAlignment.MiddleLeft;
		notesTextBox.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		notesTextBox.Location = new Point(10, 345);
		notesTextBox.Margin = new Padding(0);
		notesTextBox.Multiline = true;
		notesTextBox.Name = StringTable.GetText(-399823602);
		notesTextBox.ScrollBars = ScrollBars.Vertical;
		notesTextBox.Size = new Size(690, 80);
		notesTextBox.TabIndex = 16;
		codeTextBox.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		codeTextBox.Location = new Point(460, 25);
		codeTextBox.Margin = new Padding(0);
		codeTextBox.Name = StringTable.GetText(-399876531);
		codeTextBox.Size = new Size(105, 20);
		codeTextBox.TabIndex = 1;
		codeTextBox.TextChanged += CodeTextBox_TextChanged;
		codeLabel.FlatStyle = FlatStyle.System;
		codeLabel.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		codeLabel.Location = new Point(460, 10);
		codeLabel.Margin = new Padding(0);
		codeLabel.Name = StringTable.GetText(-399806539);
		codeLabel.Size = new Size(92, 13);
		codeLabel.TabIndex = 3;
		codeLabel.Text = StringTable.GetText(-399806817);
		codeLabel.TextAlign = ContentAlignment.MiddleLeft;
		categoryComboBox.ActiveToolTip = true;
		categoryComboBox.ComboBoxFlatStyle = FlatStyle.Standard;
		categoryComboBox.ComboBoxFont = new Font(StringTable.GetText(-399803699), 8.25f);
		categoryComboBox.DataFieldName = StringTable.GetText(-399873622);
		categoryComboBox.Font = new Font(StringTable.GetText(-399803699), 8.25f);
		categoryComboBox.ForeColor = Color.Black;
		categoryComboBox.HideLabel = false;
		categoryComboBox.IsFlat = false;
		categoryComboBox.Location = new Point(10, 50);
		categoryComboBox.Name = StringTable.GetText(-399890982);
		categoryComboBox.ReadOnly = false;
		categoryComboBox.Size = new Size(95, 38);
		categoryComboBox.Sorted = true;
		categoryComboBox.TabIndex = 2;
		categoryComboBox.Title = StringTable.GetText(-399813947);
		categoryComboBox.UseFileId = false;
		list1ComboBox.ActiveToolTip = true;
		list1ComboBox.ComboBoxFlatStyle = FlatStyle.Standard;
		list1ComboBox.ComboBoxFont = new Font(StringTable.GetText(-399803699), 8.25f);
		list1ComboBox.DataFieldName = StringTable.GetText(-399772215);
		list1ComboBox.Font = new Font(StringTable.GetText(-399803699), 8.25f);
		list1ComboBox.ForeColor = Color.Black;
		list1ComboBox.HideLabel = false;
		list1ComboBox.IsFlat = false;
		list1ComboBox.Location = new Point(90, 170);
		list1ComboBox.Name = StringTable.GetText(-399893914);
		list1ComboBox.ReadOnly = false;
		list1ComboBox.Size = new Size(235, 38);
		list1ComboBox.Sorted = true;
		list1ComboBox.TabIndex = 8;
		list1ComboBox.Title = StringTable.GetText(-399814022);
		list1ComboBox.UseFileId = false;
		list2ComboBox.ActiveToolTip = true;
		list2ComboBox.BackColor = Color.WhiteSmoke;
		list2ComboBox.ComboBoxFlatStyle = FlatStyle.Standard;
		list2ComboBox.ComboBoxFont = new Font(StringTable.GetText(-399803699), 8.25f);
		list2ComboBox.DataFieldName = StringTable.GetText(-399772222);
		list2ComboBox.Font = new Font(StringTable.GetText(-399803699), 8.25f);
		list2ComboBox.ForeColor = Color.Black;
		list2ComboBox.HideLabel = false;
		list2ComboBox.IsFlat = false;
		list2ComboBox.Location = new Point(335, 170);
		list2ComboBox.Name = StringTable.GetText(-399893900);
		list2ComboBox.ReadOnly = false;
		list2ComboBox.Size = new Size(230, 38);
		list2ComboBox.Sorted = true;
		list2ComboBox.TabIndex = 9;
		list2ComboBox.Title = StringTable.GetText(-399872578);
		list2ComboBox.UseFileId = false;
		customFieldsTab.Controls.Add(recordEditor);
		customFieldsTab.Location = new Point(0, 0);
		customFieldsTab.Name = StringTable.GetText(-399826486);
		customFieldsTab.Size = new Size(710, 437);
		customFieldsTab.SetTabBackColor(Color.FromArgb(200, 200, 255));
		customFieldsTab.TabIndex = 0;
		customFieldsTab.SetTabText(StringTable.GetText(-399826486));
		customFieldsTab.SetTabTextColor(Color.Black);
		customFieldsTab.SetTabFont(new Font(StringTable.GetText(-399803699), 10f));
		customFieldsTab.SetTabVisible(true);
		customFieldsTab.Text = StringTable.GetText(-399826486);
		recordEditor.FieldPrefix(string.Empty);
		recordEditor.Dock = DockStyle.Fill;
		recordEditor.Field1Text(string.Empty);
		recordEditor.Field2Text(string.Empty);
		recordEditor.Field3Text(string.Empty);
		recordEditor.Field4Text(string.Empty);
		recordEditor.Field5Text(string.Empty);
		recordEditor.Field6Text(string.Empty);
		recordEditor.Field7Text(string.Empty);
		recordEditor.Field8Text(string.Empty);
		recordEditor.Field9Text(string.Empty);
		recordEditor.Field10Text(string.Empty);
		recordEditor.MemoTopText(string.Empty);
		recordEditor.MemoBottomText(string.Empty);
		recordEditor.Location = new Point(0, 0);
		recordEditor.Name = StringTable.GetText(-399879886);
		recordEditor.IsReadOnly(false);
		recordEditor.Size = new Size(710, 437);
		recordEditor.TabIndex = 46;
		recordEditor.Tag = 1;
		recordEditor.UseFileIds(true);
		extraTab.Location = new Point(0, 0);
		extraTab.Name = StringTable.GetText(-399893722);
		extraTab.Size = new Size(710, 437);
		extraTab.SetTabBackColor(Color.FromArgb(190, 190, 255));
		extraTab.TabIndex = 0;
		extraTab.SetTabText(StringTable.GetText(-399893722));
		extraTab.SetTabTextColor(Color.Black);
		extraTab.SetTabFont(new Font(StringTable.GetText(-399803699), 10f));
		extraTab.SetTabVisible(false);
		extraTab.Text = StringTable.GetText(-399893722);
		photosTab.Controls.Add(photoGallery);
		photosTab.Controls.Add(splitter);
		photosTab.Controls.Add(attachmentPanel);
		photosTab.Location = new Point(0, 0);
		photosTab.Name = StringTable.GetText(-399802968);
		photosTab.Size = new Size(710, 437);
		photosTab.SetTabBackColor(Color.FromArgb(220, 220, 255));
		photosTab.TabIndex = 0;
		photosTab.SetTabText(StringTable.GetText(-399802968));
		photosTab.SetTabTextColor(Color.Black);
		photosTab.SetTabFont(new Font(StringTable.GetText(-399803699), 10f));
		photosTab.SetTabVisible(true);
		photosTab.Text = StringTable.GetText(-399802968);
		photoGallery.Dock = DockStyle.Fill;
		photoGallery.Location = new Point(0, 0);
		photoGallery.Name = StringTable.GetText(-399878485);
		photoGallery.SetIsReadOnly(false);
		photoGallery.SetShowNavigation(false);
		photoGallery.Size = new Size(710, 190);
		photoGallery.TabIndex = 16;
		photoGallery.Tag = 1;
		photoGallery.SetSelectedImage((Bitmap)resources.GetObject(StringTable.GetText(-399878470)));
		photoGallery.SetHoverImage((Bitmap)resources.GetObject(StringTable.GetText(-399878509)));
		splitter.Dock = DockStyle.Bottom;
		splitter.Location = new Point(0, 190);
		splitter.Name = StringTable.GetText(-399878575);
		splitter.Size = new Size(710, 3);
		splitter.TabIndex = 18;
		splitter.TabStop = false;
		attachmentPanel.Dock = DockStyle.Bottom;
		attachmentPanel.Location = new Point(0, 193);
		attachmentPanel.Name = StringTable.GetText(-399878623);
		attachmentPanel.IsReadOnly(false);
		attachmentPanel.Size = new Size(710, 244);
		attachmentPanel.TabIndex = 17;
		attachmentPanel.Tag = 1;
		recordsTab.Controls.Add(recordGrid);
		recordsTab.Location = new Point(0, 0);
		recordsTab.Name = StringTable.GetText(-399893945);
		recordsTab.Padding = new Padding(10);
		recordsTab.Size = new Size(710, 437);
		recordsTab.SetTabBackColor(Color.FromArgb(210, 210, 255));
		recordsTab.TabIndex = 0;
		recordsTab.SetTabText(StringTable.GetText(-399893945));
		recordsTab.SetTabTextColor(Color.Black);
		recordsTab.SetTabFont(new Font(StringTable.GetText(-399803699), 10f));
		recordsTab.SetTabVisible(true);
		recordsTab.Text = StringTable.GetText(-399893945);
		recordGrid.CanAdd(false);
		recordGrid.CanDelete(false);
		recordGrid.CanEdit(false);
		recordGrid.CanCopy(true);
		recordGrid.CanRefresh(true);
		recordGrid.CanFilter(true);
		recordGrid.CanPreview(true);
		recordGrid.CanExport(true);
		recordGrid.CanPrint(true);
		recordGrid.LookupColumn(string.Empty);
		recordGrid.SearchText(string.Empty);
		recordGrid.SearchColumn(StringTable.GetText(-399814215));
		recordGrid.TabsVisible(true);
		recordGrid.Caption(StringTable.GetText(-399878205));
		recordGrid.HeaderVisible(false);
		recordGrid.TertiaryId(-1);
		recordGrid.CategoryId(-1);
		recordGrid.NewButton(null);
		recordGrid.DeleteButton(null);
		recordGrid.EditButton(null);
		recordGrid.ContextButton(null);
		recordGrid.CopyMenuItem(null);
		recordGrid.PasteMenuItem(null);
		recordGrid.PrintMenuItem(null);
		recordGrid.RemoveMenuItem(null);
		recordGrid.OpenMenuItem(null);
		recordGrid.SaveMenuItem(null);
		recordGrid.Dock = DockStyle.Fill;
		recordGrid.AllowEditing(true);
		recordGrid.ShowAllRecords(false);
		recordGrid.IncludeEmptyFilters(false);
		recordGrid.ShowFilterRows(false);
		recordGrid.SortOnLoad(true);
		recordGrid.GridFont(new Font(StringTable.GetText(-399803699), 8f));
		recordGrid.HeaderFont(new Font(StringTable.GetText(-399803699), 9f, FontStyle.Bold));
		recordGrid.HeaderHeight(24);
		recordGrid.SelectionCount(-1);
		recordGrid.LookupTableName(null);
		recordGrid.Location = new Point(10, 10);
		recordGrid.Name = StringTable.GetText(-399883393);
		recordGrid.SecondaryId(-1);
		recordGrid.ReportFilter(CodeTables.OwnershipKinds.OwnershipKind.None);
		recordGrid.FooterVisible(false);
		recordGrid.ExtraFilter(null);
		recordGrid.RowHeight(20);
		recordGrid.LookupValue(null);
		recordGrid.IsBusy(false);
		recordGrid.ContextMenuEnabled(true);
		recordGrid.Size = new Size(690, 417);
		recordGrid.OrderColumns(null);
		recordGrid.CustomClause(null);
		recordGrid.TabIndex = 244;
		recordGrid.PrimaryId(-1);
		string[] columns = new string[15]
		{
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
			StringTable.GetText(-399893679)
		};
		recordGrid.ColumnLayout(columns);
		recordGrid.ConnectionKey(null);
		AutoScaleDimensions = new SizeF(6f, 13f);
		AutoScaleMode = AutoScaleMode.None;
		BackColor = Color.WhiteSmoke;
		base.ClientSize = new Size(710, 480);
		base.Controls.Add(tabsPanels);
		base.Controls.Add(buttonPanel);
		FormBorderStyle = FormBorderStyle.FixedDialog;
		base.KeyPreview = true;
		MaximizeBox = false;
		MinimizeBox = false;
		base.Name = StringTable.GetText(-399894742);
		ShowIcon = false;
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.CenterParent;
		Text = StringTable.GetText(-399894732);
		base.Load += PageEditDialog_Load;
		Activated += PageEditDialog_Activated;
		FormClosing += PageEditDialog_FormClosing;
		buttonPanel.ResumeLayout(false);
		tabsPanels.ResumeLayout(false);
		generalTab.ResumeLayout(false);
		generalTab.PerformLayout();
		customFieldsTab.ResumeLayout(false);
		photosTab.ResumeLayout(false);
		recordsTab.ResumeLayout(false);
		ResumeLayout(false);
	}
}
