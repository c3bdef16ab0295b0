/*
 * Edits one database row of the kind held in Subject through a TableSession, which is created with
 * the form and disposed when it closes. Load decides whether the row is new from RecordId, fills
 * the session, writes defaults for a new row at once, then copies the row into the controls with
 * FillFields. It also binds the gallery, attachment list, extra-fields editor and goals grid to
 * the same RecordId. Save copies the controls back with SaveFields and writes them with
 * session.Update. Goal links are added and removed straight through PlaceholderContainer, apart
 * from the session.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.SQLite;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

/// <summary>
/// Callers set Subject, and RecordId when editing an existing row, before the form loads; RecordId
/// left at -1 makes Load create a new row.
/// </summary>
public sealed class RecordEditForm2 : System.Windows.Forms.Form
{
	public RecordEditForm2()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Subject supplies the window title, the supplier picker source and documentsKey, and is
	/// stored in the row's kind column for a new record.
	/// </summary>
	public CodeTables.WarrantyKinds.WarrantyKind Subject;
	/// <summary>
	/// -1 is the "new record" marker; Load replaces it with the id from GetLastId, so after Load it
	/// always names a real row.
	/// </summary>
	public int RecordId = -1;
	/// <summary>
	/// Set only in Load; FormClosing and btnSave_Click read it to handle the new-record case.
	/// </summary>
	private bool isNew = false; // New record or editing
	private string photoPath = String.Empty; // Photo file location
	/// <summary>
	/// Built in Load as Subject's text plus the app title; it keys the UsageCounter calls and
	/// prefixes the extra-fields editor.
	/// </summary>
	private string documentsKey = String.Empty; // documents folder
	/// <summary>
	/// Filled in Load and written by Load (new rows) and btnSave_Click; disposed in FormClosing.
	/// </summary>
	private DatabaseHelper.TableSession session = new DatabaseHelper.TableSession();

	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.Label lblName;
	private System.Windows.Forms.TextBox txtName;
	private System.Windows.Forms.TextBox txtCode;
	private System.Windows.Forms.Label lblCode;
	private System.Windows.Forms.Panel pnlButtons;
	private System.Windows.Forms.Label lblNotes;
	private System.Windows.Forms.TextBox txtNotes;
	private System.Windows.Forms.ToolTip toolTip;
	private SmartTabsControls.TabsPanels tabs;
	private TabPanel tabGeneral;
	private TabPanel tabFields;
	private TabPanel tabFiles;
	private PhotoGallery gallery;
	private System.Windows.Forms.Splitter splitter;
	private AttachmentPanel attachments;
	private PhotoBox photoBox;
	private FlashPanel flashWarning;
	private GlowButton btnSave;
	private GlowButton btnCancel;
	private GlowButton btnExtra;
	private TabPanel tabExtra;
	private WarningIconControl warnName;
	private RecordEditor fieldsEditor;
	private WarningIconControl warnSerial;
	private System.Windows.Forms.TextBox txtSerial;
	private System.Windows.Forms.Label lblSerial;
	private System.Windows.Forms.TextBox txtModified;
	private System.Windows.Forms.TextBox txtCreated;
	private System.Windows.Forms.Label lblModified;
	private System.Windows.Forms.Label lblCreated;
	private DatePicker dateEnd;
	private DatePicker dateStart;
	private System.Windows.Forms.Label lblPrice;
	private DecimalTextBox txtPrice;
	private SupplierPicker supplierPicker;
	private RecordGridPanel gridGoals;
	private System.Windows.Forms.Label lblSupplier;
	private FlashPanel pnlGoals;
	private GlowButton btnGoalEdit;
	private DividerControl divider;
	private GlowButton btnGoalUp;
	private GlowButton btnGoalDown;
	private GlowButton btnGoalOpen;
	private GlowButton btnGoalsMenu;
	private GlowButton btnRemoveGoal;
	private GlowButton btnAddGoal;

	#region Load & close forms

	private void RecordEditForm2_Load(object sender, EventArgs e)
	{
		// Set title
		txtPrice.SetSymbol(AppConstants.CurrencySymbol);

		this.Text = StringTable.GetText(-399894097) + CodeTables.WarrantyKinds.GetName(Subject, false).ToLower();

		// Privately store the documents folder
		documentsKey = Subject.ToString() + DialogService.GetAppTitle();
		
		// Set suppliers search options
		
		supplierPicker.SetSource(CodeTables.WarrantyKinds.CombineType(Subject));
		
		// The new-row id has to be settled here, because the row clause below appends RecordId to
		// select the row.
		if (RecordId == -1)
		{
			isNew = true;
			RecordId = DatabaseHelper.DbQueries.GetLastId(StringTable.GetText(-399784903));
		}
		
		// Disabling txtCode also stops the duplicate-code check in txtCode_TextChanged, which runs
		// only while the box is enabled.
		if (isNew == false && DialogService.PlaceholderContainer.IsInUse(RecordId))
		{
			txtCode.Enabled = false;
		}

		// Get data row
		session.Statements.Clauses.Add(StringTable.GetText(-399894087));
		session.Statements.Clauses.Add(StringTable.GetText(-399891750));
		// The id is appended as text; for RecordId 42 the clause ends in "42".
		session.Statements.Clauses.Add(StringTable.GetText(-399889888) + RecordId.ToString());
		// GetValue and SetValue on the session only make sense after this Fill.
		session.Fill();

		// If new record, set defaults
		if (isNew == true)
		{
			session.SetValue(StringTable.GetText(-399808943), AppConfig.PendingId.ToString());
			// A supplier index of -1 keeps Save disabled until a supplier is picked, because
			// UpdateButtons tests for -1.
			session.SetValue(StringTable.GetText(-399891808), -1);

			session.SetValue(StringTable.GetText(-399823477), null);
			session.SetValue(StringTable.GetText(-399817708), System.DateTime.Now);
			session.SetValue(StringTable.GetText(-399817243), System.DateTime.Now);
			session.SetValue(StringTable.GetText(-399875135), System.DateTime.Now);
			// The default end date is one year after the start date, matching FillFields' fallback
			// for an empty end date.
			session.SetValue(StringTable.GetText(-399875119), System.DateTime.Now.AddYears(1));
			session.SetValue(StringTable.GetText(-399875161), 0);
			session.SetValue(StringTable.GetText(-399891789), Subject);
			// Check for previous code
			if (UsageCounter.IsFlagSet(documentsKey) == true)
			{
				session.SetValue(StringTable.GetText(-399806817), UsageCounter.GetFormattedName(documentsKey));
			}
			// The defaults are written before the gallery, attachments and grid below are bound to
			// RecordId.
			session.Update();
		}

		// Must follow Fill and the default values, since it reads every column from the session.
		FillFields();

		// An empty source means "photo untouched"; SaveFields skips all photo handling unless the
		// user sets a new source.
		photoBox.SetSource(String.Empty);
		
		// The photo file path depends on RecordId, so it is resolved only after the id is final.
		photoPath = AppPaths.ResolveFilePath(DialogService.GetAppTitle(), RecordId, false);
		photoBox.DefaultFileName = photoPath;

		gallery.database = DatabaseHelper.ConnectionHolder.Connection;
		gallery.galleryId = AppConfig.PendingId;
		gallery.itemId = RecordId;
		gallery.Tag = DialogService.GetSlotCount();
		// The gallery and attachment grid need their connection, owner and record ids set before
		// they reload.
		gallery.ReloadItems(-1);

		attachments.Connection = DatabaseHelper.ConnectionHolder.Connection;
		attachments.OwnerId = AppConfig.PendingId;
		attachments.RecordId = RecordId;
		attachments.Tag = DialogService.GetSlotCount();
		attachments.ReloadGrid(-1);

		fieldsEditor.FieldPrefix(documentsKey);

		gridGoals.LoadGridColumns();
		gridGoals.CategoryId(RecordId);
		gridGoals.RefreshRows(-1);

		// Sets Save's initial state from the values FillFields just loaded.
		UpdateButtons(); // Enable / disable buttons
	}

	private void RecordEditForm2_Activated(object sender, System.EventArgs e)
	{
		txtName.Focus();
	}

	/// <summary>
	/// A new record closed without OK stays open when ActivateItem returns false; that path returns
	/// before Dispose, so the session stays usable.
	/// </summary>
	private void RecordEditForm2_FormClosing(object sender, FormClosingEventArgs e)
	{
		// Cancel closing form if clicked Save button on new record and
		// tried to close by clicking X button on top of form
		if (this.DialogResult != DialogResult.OK &&
			isNew == true && DialogService.ActivateItem(RecordId) == false)
		{
			e.Cancel = true;
			return;
		}
		
		// Clean up
		session.Dispose();
	}
	
	#endregion

	private void btnCancel_Click(object sender, System.EventArgs e)
	{
		// Setting DialogResult closes the dialog, which runs FormClosing.
		this.DialogResult = DialogResult.Cancel;
	}

	private void btnSave_Click(object sender, System.EventArgs e)
	{
		((Control)sender).Focus();
		SaveFields();

		// SaveFields only changes session values; the database write happens here.
		session.Update();

		if (isNew == true && UsageCounter.IsFlagSet(documentsKey) == true)
		{
			UsageCounter.IncrementCount(documentsKey);
		}

		// DialogResult OK makes FormClosing skip its cancel check.
		this.DialogResult = DialogResult.OK;
	}

	#region Disable buttons when no data
	
	/// <summary>
	/// Save is enabled only with a non-empty name and a chosen supplier; name "A" with supplier
	/// index -1 leaves it disabled.
	/// </summary>
	private void UpdateButtons()
	{
		if (txtName.Text == String.Empty || supplierPicker.GetSelectedIndex() == -1)
			btnSave.Enabled = false;
		else
			btnSave.Enabled = true;
	}

	/// <summary>
	/// Shared by the name, serial, price and supplier events and called by the date and code
	/// handlers, so the photo title and Save state follow every edit.
	/// </summary>
	private void Field_Changed(object sender, System.EventArgs e)
	{
		photoBox.SetTitle(txtName.Text);
		UpdateButtons();
	}

	#endregion

	#region Fill, Set

	/// <summary>
	/// Text columns go through ToString, so a DBNull column shows as an empty box; empty dates fall
	/// back to now and now plus one year.
	/// </summary>
	private void FillFields()
	{
		txtCode.Text = session.GetValue(StringTable.GetText(-399806817)).ToString();
		txtName.Text = session.GetValue(StringTable.GetText(-399875082)).ToString();
		txtSerial.Text = session.GetValue(StringTable.GetText(-399876073)).ToString();

		if (session.GetValue(StringTable.GetText(-399875135)) != System.DBNull.Value)
			dateStart.SetValue(Convert.ToDateTime(session.GetValue(StringTable.GetText(-399875135))));
		else
			dateStart.SetValue(System.DateTime.Now);

		if (session.GetValue(StringTable.GetText(-399875119)) != System.DBNull.Value)
			dateEnd.SetValue(Convert.ToDateTime(session.GetValue(StringTable.GetText(-399875119))));
		else
			dateEnd.SetValue(System.DateTime.Now.AddYears(1));

		txtPrice.SetValueText(session.GetValue(StringTable.GetText(-399875161)).ToString());
		
		supplierPicker.SetSelectedIndex(Convert.ToInt32(session.GetValue(StringTable.GetText(-399891808))));

		txtNotes.Text = session.GetValue(StringTable.GetText(-399823517)).ToString();

		fieldsEditor.Field1Text(session.GetValue(StringTable.GetText(-399877284)).ToString());
		fieldsEditor.Field2Text(session.GetValue(StringTable.GetText(-399877293)).ToString());
		fieldsEditor.Field3Text(session.GetValue(StringTable.GetText(-399877338)).ToString());
		fieldsEditor.Field4Text(session.GetValue(StringTable.GetText(-399877323)).ToString());
		fieldsEditor.Field5Text(session.GetValue(StringTable.GetText(-399877368)).ToString());

		fieldsEditor.Field6Text(session.GetValue(StringTable.GetText(-399877345)).ToString());
		fieldsEditor.Field7Text(session.GetValue(StringTable.GetText(-399877358)).ToString());
		fieldsEditor.Field8Text(session.GetValue(StringTable.GetText(-399877919)).ToString());
		fieldsEditor.Field9Text(session.GetValue(StringTable.GetText(-399877900)).ToString());
		fieldsEditor.Field10Text(session.GetValue(StringTable.GetText(-399877941)).ToString());
		fieldsEditor.MemoTopText(session.GetValue(StringTable.GetText(-399877922)).ToString());

		fieldsEditor.MemoBottomText(session.GetValue(StringTable.GetText(-399877971)).ToString());


		try
		{
			// The image is decoded only when the column holds a non-empty byte array; a decode
			// failure is shown in a message box and the remaining fields still load.
			if (session.GetValue(StringTable.GetText(-399823477)) != System.DBNull.Value &&
				((byte[])session.GetValue(StringTable.GetText(-399823477))).Length > 0)
			{
				photoBox.SetImage(System.Drawing.Image.FromStream(new MemoryStream((byte[])session.GetValue(StringTable.GetText(-399823477)))));
			}
		}
		catch (Exception x)
		{
			System.Windows.Forms.MessageBox.Show(StringTable.GetText(-399823503) + x.Message);
		}



		// Creation and last modified dates
		if (session.GetValue(StringTable.GetText(-399817708)) != DBNull.Value)
			txtCreated.Text = Convert.ToDateTime(session.GetValue(StringTable.GetText(-399817708))).ToShortDateString();
		else
			txtCreated.Text = System.DateTime.Now.ToShortDateString();

		if (session.GetValue(StringTable.GetText(-399817243)) != DBNull.Value)
			txtModified.Text = Convert.ToDateTime(session.GetValue(StringTable.GetText(-399817243))).ToShortDateString();
		else
			txtModified.Text = System.DateTime.Now.ToShortDateString();
	}

	/// <summary>
	/// Writes the controls back to the same column keys FillFields reads; the caller must still
	/// call session.Update.
	/// </summary>
	private void SaveFields()
	{
		session.SetValue(StringTable.GetText(-399806817),
			txtCode.Text);

		session.SetValue(StringTable.GetText(-399875082),
			txtName.Text);

		session.SetValue(StringTable.GetText(-399876073),
			txtSerial.Text);

		session.SetValue(StringTable.GetText(-399875135),
			dateStart.GetValue());

		session.SetValue(StringTable.GetText(-399875119),
			dateEnd.GetValue());

		session.SetValue(StringTable.GetText(-399875161),
			txtPrice.GetValue());

		session.SetValue(StringTable.GetText(-399891808),
			supplierPicker.GetSelectedIndex());

		session.SetValue(StringTable.GetText(-399823517),
			txtNotes.Text);
		
		session.SetValue(StringTable.GetText(-399877284),
			fieldsEditor.Field1Text());

		session.SetValue(StringTable.GetText(-399877293),
			fieldsEditor.Field2Text());

		session.SetValue(StringTable.GetText(-399877338),
			fieldsEditor.Field3Text());

		session.SetValue(StringTable.GetText(-399877323),
			fieldsEditor.Field4Text());

		session.SetValue(StringTable.GetText(-399877368),
			fieldsEditor.Field5Text());

		session.SetValue(StringTable.GetText(-399877345),
			fieldsEditor.Field6Text());

		session.SetValue(StringTable.GetText(-399877358),
			fieldsEditor.Field7Text());

		session.SetValue(StringTable.GetText(-399877919),
			fieldsEditor.Field8Text());

		session.SetValue(StringTable.GetText(-399877900),
			fieldsEditor.Field9Text());

		session.SetValue(StringTable.GetText(-399877941),
			fieldsEditor.Field10Text());

		session.SetValue(StringTable.GetText(-399877922),
			fieldsEditor.MemoTopText());

		session.SetValue(StringTable.GetText(-399877971),
			fieldsEditor.MemoBottomText());


		try
		{
			
			// The photo is handled only when the user has set a source; the old file at photoPath
			// is deleted first.
			if (photoBox.GetSource().ToString().Length != 0)
			{
				if (File.Exists(photoPath))
				{
					File.Delete(photoPath);
				}

				// One special source value clears the image column; any other source is stored as
				// bytes and copied to photoPath.
				if (photoBox.GetSource().ToString() == StringTable.GetText(-399810382))
				{
					session.SetValue(StringTable.GetText(-399823477),
						null);
				}
				else
				{
					session.SetValue(StringTable.GetText(-399823477),
						ImageFileHelpers.ImageToBmpBytes(photoBox.GetImage()));

					ImageFileHelpers.CopyOrExtractFile(photoBox.GetSource().ToString(), photoPath);
				}
			}
			
		}
		catch (Exception x)
		{
			System.Windows.Forms.MessageBox.Show(StringTable.GetText(-399823503) + x.Message);
		}


		// The modified stamp is set last, on every save.
		session.SetValue(StringTable.GetText(-399817243),
			System.DateTime.Now);

	}

	#endregion

	#region Record Type

	private void tabs_SelectedIndexChanged(object sender, SmartTabsControls.TabsPanels.TabIndexChangedEventArgs e)
	{
		bool isGeneral = tabs.GetTabs().GetTab(e.GetIndex()).Name == StringTable.GetText(-399826524);
		bool isOther = tabs.GetTabs().GetTab(e.GetIndex()).Name == StringTable.GetText(-399891382);
	}

	#endregion

	#region Goals

	/// <summary>
	/// The header text is a prefix, the row count and a suffix; Remove is enabled only while the
	/// grid has rows.
	/// </summary>
	private void gridGoals_DataRefreshed(object sender, RecordGridPanel.RowCountEventArgs e)
	{
		int count = gridGoals.GetRowCount();
		pnlGoals.Text = StringTable.GetText(-399892821) + count + StringTable.GetText(-399804914);
		if (count > 0)
			btnRemoveGoal.Enabled = true;
		else
			btnRemoveGoal.Enabled = false;
	}

	private void btnAddGoal_Click(object sender, System.EventArgs e)
	{
		// SelectItem returns -1 when nothing is chosen; otherwise the link is stored and the grid
		// refreshes with the new goal's id.
		int goalId = ReportMailer.Defaults.SelectItem(true, false);
		if (goalId != -1)
		{
			DialogService.PlaceholderContainer.AddLink(RecordId, goalId);
			gridGoals.RefreshRows(goalId);
			UpdateButtons();
		}
	}

	private void btnRemoveGoal_Click(object sender, System.EventArgs e)
	{
		// The link is removed only after the user answers Yes, then the grid reloads.
		if (System.Windows.Forms.MessageBox.Show(StringTable.GetText(-399892835),
			StringTable.GetText(-399807172),
			System.Windows.Forms.MessageBoxButtons.YesNo,
			System.Windows.Forms.MessageBoxIcon.Question)
			== System.Windows.Forms.DialogResult.Yes)
		{
			// Delete association
			DialogService.PlaceholderContainer.RemoveLink(RecordId, gridGoals.GetSelectedRowCount());
			gridGoals.RefreshRows(-1);
			UpdateButtons();
		}
	}

	#endregion

	#region Additional mods

	// Set min/max date limits
	private void dateStart_Changed(object sender, System.EventArgs e)
	{
		// If the start is moved past the end, the end is pushed to the new start plus ten years.
		if (Convert.ToDateTime(dateStart.GetValue()) > Convert.ToDateTime(dateEnd.GetValue()))
			dateEnd.SetValue(Convert.ToDateTime(dateStart.GetValue()).AddYears(10));

		Field_Changed(sender, e);
	}

	private void dateEnd_Changed(object sender, System.EventArgs e)
	{
		// If the end is moved before the start, the start is pulled back to the new end minus ten
		// years; either way the other handler's check then already passes, so the change does not
		// repeat.
		if (Convert.ToDateTime(dateEnd.GetValue()) < Convert.ToDateTime(dateStart.GetValue()))
			dateStart.SetValue(Convert.ToDateTime(dateEnd.GetValue()).AddYears(-10));

		Field_Changed(sender, e);
	}

	

	private void txtCode_TextChanged(object sender, System.EventArgs e)
	{
		// Single quotes are doubled before the code goes into the query text, and RecordId is
		// appended to the condition; FindId returning anything other than -1 turns the box
		// orange-red and starts the warning flash.
		if (txtCode.Enabled == true)
		{
			if (DatabaseHelper.QueryRunner.FindId(StringTable.GetText(-399871568),
				StringTable.GetText(-399892877) + txtCode.Text.Replace("'", "''") +
				StringTable.GetText(-399892907) + RecordId.ToString()) != -1)
			{
				txtCode.BackColor = Color.OrangeRed;
				flashWarning.Text = StringTable.GetText(-399892933);
				flashWarning.SetAnimating(true);
			}
			else
			{
				txtCode.BackColor = Color.YellowGreen;
				flashWarning.Text = String.Empty;
				flashWarning.SetAnimating(false);
			}
		}

		Field_Changed(sender, e);
	}
	#endregion

	protected override void Dispose(bool disposing)
	{
		// components holds the tooltip and the tab panels created with it.
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region Windows Form Designer generated code

	/// <summary>
	/// Builds the layout and wires the handlers: Load, Activated, FormClosing, the button clicks,
	/// and the text, date and supplier change events.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordEditForm2));
		this.pnlButtons = new System.Windows.Forms.Panel();
		this.flashWarning = new FlashPanel();
		this.btnExtra = new GlowButton();
		this.btnSave = new GlowButton();
		this.btnCancel = new GlowButton();
		this.toolTip = new System.Windows.Forms.ToolTip(this.components);
		this.btnRemoveGoal = new GlowButton();
		this.btnAddGoal = new GlowButton();
		this.btnGoalEdit = new GlowButton();
		this.btnGoalUp = new GlowButton();
		this.btnGoalDown = new GlowButton();
		this.btnGoalOpen = new GlowButton();
		this.btnGoalsMenu = new GlowButton();
		this.tabs = new SmartTabsControls.TabsPanels();
		this.tabGeneral = new TabPanel(this.components);
		this.pnlGoals = new FlashPanel();
		this.divider = new DividerControl();
		this.gridGoals = new RecordGridPanel();
		this.lblSupplier = new System.Windows.Forms.Label();
		this.supplierPicker = new SupplierPicker();
		this.dateEnd = new DatePicker();
		this.dateStart = new DatePicker();
		this.lblPrice = new System.Windows.Forms.Label();
		this.txtPrice = new DecimalTextBox();
		this.txtCode = new System.Windows.Forms.TextBox();
		this.lblCode = new System.Windows.Forms.Label();
		this.txtModified = new System.Windows.Forms.TextBox();
		this.txtCreated = new System.Windows.Forms.TextBox();
		this.lblModified = new System.Windows.Forms.Label();
		this.lblCreated = new System.Windows.Forms.Label();
		this.warnSerial = new WarningIconControl();
		this.txtSerial = new System.Windows.Forms.TextBox();
		this.lblSerial = new System.Windows.Forms.Label();
		this.warnName = new WarningIconControl();
		this.photoBox = new PhotoBox();
		this.lblName = new System.Windows.Forms.Label();
		this.lblNotes = new System.Windows.Forms.Label();
		this.txtName = new System.Windows.Forms.TextBox();
		this.txtNotes = new System.Windows.Forms.TextBox();
		this.tabExtra = new TabPanel(this.components);
		this.tabFields = new TabPanel(this.components);
		this.fieldsEditor = new RecordEditor();
		this.tabFiles = new TabPanel(this.components);
		this.gallery = new PhotoGallery();
		this.splitter = new System.Windows.Forms.Splitter();
		this.attachments = new AttachmentPanel();
		this.pnlButtons.SuspendLayout();
		this.tabs.SuspendLayout();
		this.tabGeneral.SuspendLayout();
		this.pnlGoals.SuspendLayout();
		this.tabFields.SuspendLayout();
		this.tabFiles.SuspendLayout();
		this.SuspendLayout();
		//
		// pnlButtons
		//
		this.pnlButtons.Controls.Add(this.flashWarning);
		this.pnlButtons.Controls.Add(this.btnExtra);
		this.pnlButtons.Controls.Add(this.btnSave);
		this.pnlButtons.Controls.Add(this.btnCancel);
		this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.pnlButtons.Location = new System.Drawing.Point(0, 457);
		this.pnlButtons.Name = StringTable.GetText(-399809854);
		this.pnlButtons.Size = new System.Drawing.Size(766, 20);
		this.pnlButtons.TabIndex = 15;
		//
		// flashWarning
		//
		this.flashWarning.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.flashWarning.BackColor = System.Drawing.Color.Transparent;
		this.flashWarning.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.flashWarning.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.flashWarning.SetHoverBorderWidth(0);
		this.flashWarning.SetTextPadding(5);
		this.flashWarning.SetBorderColor(System.Drawing.Color.White);
		this.flashWarning.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.flashWarning.SetBorderWidth(1);
		this.flashWarning.SetBackBottomColor(System.Drawing.Color.Silver);
		this.flashWarning.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.flashWarning.SetShowShadow(true);
		this.flashWarning.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.flashWarning.SetContentPadding(0);
		this.flashWarning.Dock = System.Windows.Forms.DockStyle.Fill;
		this.flashWarning.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Bold);
		this.flashWarning.ForeColor = System.Drawing.Color.Red;
		this.flashWarning.SetNormalImage(null);
		this.flashWarning.SetImageOffsetX(0);
		this.flashWarning.SetHoverAnimating(false);
		this.flashWarning.SetHoverAnimationInterval(700);
		this.flashWarning.Location = new System.Drawing.Point(86, 0);
		this.flashWarning.Margin = new System.Windows.Forms.Padding(0);
		this.flashWarning.Name = StringTable.GetText(-399809617);
		this.flashWarning.SetShadowMode(ImageLayout3.Horizontal);
		this.flashWarning.Size = new System.Drawing.Size(508, 20);
		this.flashWarning.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.flashWarning.SetIconAlignment(ButtonBorderStyle.None);
		this.flashWarning.SetSecondaryText(String.Empty);
		this.flashWarning.SetTextColor(System.Drawing.Color.Black);
		this.flashWarning.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
		this.flashWarning.TabIndex = 33;
		this.flashWarning.Tag = StringTable.GetText(-399809906);
		this.flashWarning.SetShadowOffset(0);
		this.flashWarning.SetAnimating(false);
		this.flashWarning.SetAnimationInterval(700);
		this.flashWarning.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.flashWarning.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.flashWarning.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.flashWarning.SetShadowBlur(0);
		this.flashWarning.SetBackTopColor(System.Drawing.Color.WhiteSmoke);
		this.flashWarning.SetBackMidColor(System.Drawing.Color.LightGray);
		this.flashWarning.SetShowBorder(true);
		//
		// btnExtra
		//
		this.btnExtra.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.btnExtra.BackColor = System.Drawing.Color.Transparent;
		this.btnExtra.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnExtra.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnExtra.SetHoverBorderWidth(0);
		this.btnExtra.SetTextPadding(5);
		this.btnExtra.SetBorderColor(System.Drawing.Color.White);
		this.btnExtra.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.btnExtra.SetBorderWidth(1);
		this.btnExtra.SetGradientBottomColor(System.Drawing.Color.Silver);
		this.btnExtra.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.btnExtra.SetAnimatePress(true);
		this.btnExtra.SetIsChecked(true);
		this.btnExtra.SetTooltipText(String.Empty);
		this.btnExtra.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.btnExtra.SetCornerRadius(0);
		this.btnExtra.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnExtra.SetGlowMode(ButtonState.Hover);
		this.btnExtra.SetHoverImage(null);
		this.btnExtra.Dock = System.Windows.Forms.DockStyle.Left;
		this.btnExtra.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnExtra.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		this.btnExtra.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399822094)))));
		this.btnExtra.SetImageOffsetX(4);
		this.btnExtra.SetPulsing(false);
		this.btnExtra.SetPulseInterval(700);
		this.btnExtra.Location = new System.Drawing.Point(0, 0);
		this.btnExtra.Margin = new System.Windows.Forms.Padding(0);
		this.btnExtra.Name = StringTable.GetText(-399822120);
		this.btnExtra.SetShadowMode(ImageLayout3.Horizontal);
		this.btnExtra.SetFocusState(ImageLayout2.Gradient);
		this.btnExtra.Size = new System.Drawing.Size(86, 20);
		this.btnExtra.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.btnExtra.SetIconAlignment(ButtonBorderStyle.None);
		this.btnExtra.SetSecondaryText(String.Empty);
		this.btnExtra.SetTextColor(System.Drawing.Color.Black);
		this.btnExtra.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
		this.btnExtra.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btnExtra.SetGlowRadius(0);
		this.btnExtra.TabIndex = 36;
		this.btnExtra.TabStop = false;
		this.btnExtra.Tag = StringTable.GetText(-399809906);
		this.btnExtra.Text = StringTable.GetText(-399822168);
		this.btnExtra.SetGlowSpacing(0);
		this.btnExtra.SetBlinking(false);
		this.btnExtra.SetBlinkInterval(700);
		this.btnExtra.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.btnExtra.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.btnExtra.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btnExtra.SetTextShadowOffset(0);
		this.btnExtra.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
		this.btnExtra.SetGradientMidColor(System.Drawing.Color.LightGray);
		this.btnExtra.SetAnimateHover(true);
		this.btnExtra.SetAlternateTooltipText(String.Empty);
		this.btnExtra.SetPressedImage(null);
		this.btnExtra.Visible = false;
		//
		// btnSave
		//
		this.btnSave.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.btnSave.BackColor = System.Drawing.Color.Transparent;
		this.btnSave.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnSave.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnSave.SetHoverBorderWidth(0);
		this.btnSave.SetTextPadding(5);
		this.btnSave.SetBorderColor(System.Drawing.Color.White);
		this.btnSave.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.btnSave.SetBorderWidth(1);
		this.btnSave.SetGradientBottomColor(System.Drawing.Color.Silver);
		this.btnSave.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.btnSave.SetAnimatePress(true);
		this.btnSave.SetIsChecked(true);
		this.btnSave.SetTooltipText(String.Empty);
		this.btnSave.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.btnSave.SetCornerRadius(0);
		this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnSave.SetGlowMode(ButtonState.Hover);
		this.btnSave.SetHoverImage(null);
		this.btnSave.Dock = System.Windows.Forms.DockStyle.Right;
		this.btnSave.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnSave.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		this.btnSave.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399809874)))));
		this.btnSave.SetImageOffsetX(2);
		this.btnSave.SetPulsing(false);
		this.btnSave.SetPulseInterval(700);
		this.btnSave.Location = new System.Drawing.Point(594, 0);
		this.btnSave.Margin = new System.Windows.Forms.Padding(0);
		this.btnSave.Name = StringTable.GetText(-399809861);
		this.btnSave.SetShadowMode(ImageLayout3.Horizontal);
		this.btnSave.SetFocusState(ImageLayout2.Gradient);
		this.btnSave.Size = new System.Drawing.Size(86, 20);
		this.btnSave.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.btnSave.SetIconAlignment(ButtonBorderStyle.None);
		this.btnSave.SetSecondaryText(String.Empty);
		this.btnSave.SetTextColor(System.Drawing.Color.Black);
		this.btnSave.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
		this.btnSave.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btnSave.SetGlowRadius(0);
		this.btnSave.TabIndex = 35;
		this.btnSave.TabStop = false;
		this.btnSave.Tag = StringTable.GetText(-399809906);
		this.btnSave.Text = StringTable.GetText(-399804785);
		this.btnSave.SetGlowSpacing(0);
		this.btnSave.SetBlinking(false);
		this.btnSave.SetBlinkInterval(700);
		this.btnSave.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.btnSave.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.btnSave.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btnSave.SetTextShadowOffset(0);
		this.btnSave.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
		this.btnSave.SetGradientMidColor(System.Drawing.Color.LightGray);
		this.btnSave.SetAnimateHover(true);
		this.btnSave.SetAlternateTooltipText(String.Empty);
		this.btnSave.SetPressedImage(null);
		this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
		//
		// btnCancel
		//
		this.btnCancel.SetButtonStyle(ButtonStyle.MiddleCenter);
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
		this.btnCancel.SetTooltipText(String.Empty);
		this.btnCancel.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.btnCancel.SetCornerRadius(0);
		this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnCancel.SetGlowMode(ButtonState.Hover);
		this.btnCancel.SetHoverImage(null);
		this.btnCancel.Dock = System.Windows.Forms.DockStyle.Right;
		this.btnCancel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnCancel.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		this.btnCancel.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399809944)))));
		this.btnCancel.SetImageOffsetX(2);
		this.btnCancel.SetPulsing(false);
		this.btnCancel.SetPulseInterval(700);
		this.btnCancel.Location = new System.Drawing.Point(680, 0);
		this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
		this.btnCancel.Name = StringTable.GetText(-399809935);
		this.btnCancel.SetShadowMode(ImageLayout3.Horizontal);
		this.btnCancel.SetFocusState(ImageLayout2.Gradient);
		this.btnCancel.Size = new System.Drawing.Size(86, 20);
		this.btnCancel.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.btnCancel.SetIconAlignment(ButtonBorderStyle.None);
		this.btnCancel.SetSecondaryText(String.Empty);
		this.btnCancel.SetTextColor(System.Drawing.Color.Black);
		this.btnCancel.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
		this.btnCancel.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btnCancel.SetGlowRadius(0);
		this.btnCancel.TabIndex = 34;
		this.btnCancel.TabStop = false;
		this.btnCancel.Tag = StringTable.GetText(-399809906);
		this.btnCancel.Text = StringTable.GetText(-399809984);
		this.btnCancel.SetGlowSpacing(0);
		this.btnCancel.SetBlinking(false);
		this.btnCancel.SetBlinkInterval(700);
		this.btnCancel.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.btnCancel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.btnCancel.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btnCancel.SetTextShadowOffset(0);
		this.btnCancel.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
		this.btnCancel.SetGradientMidColor(System.Drawing.Color.LightGray);
		this.btnCancel.SetAnimateHover(true);
		this.btnCancel.SetAlternateTooltipText(String.Empty);
		this.btnCancel.SetPressedImage(null);
		this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
		//
		// btnRemoveGoal
		//
		this.btnRemoveGoal.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.btnRemoveGoal.BackColor = System.Drawing.Color.Transparent;
		this.btnRemoveGoal.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnRemoveGoal.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnRemoveGoal.SetHoverBorderWidth(0);
		this.btnRemoveGoal.SetTextPadding(5);
		this.btnRemoveGoal.SetBorderColor(System.Drawing.Color.White);
		this.btnRemoveGoal.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.btnRemoveGoal.SetBorderWidth(1);
		this.btnRemoveGoal.SetGradientBottomColor(System.Drawing.Color.Silver);
		this.btnRemoveGoal.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.btnRemoveGoal.SetAnimatePress(true);
		this.btnRemoveGoal.SetIsChecked(true);
		this.btnRemoveGoal.SetTooltipText(String.Empty);
		this.btnRemoveGoal.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.btnRemoveGoal.SetCornerRadius(3);
		this.btnRemoveGoal.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnRemoveGoal.SetGlowMode(ButtonState.Pressed);
		this.btnRemoveGoal.SetHoverImage(null);
		this.btnRemoveGoal.Dock = System.Windows.Forms.DockStyle.Left;
		this.btnRemoveGoal.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnRemoveGoal.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		this.btnRemoveGoal.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399892483)))));
		this.btnRemoveGoal.SetImageOffsetX(0);
		this.btnRemoveGoal.SetPulsing(false);
		this.btnRemoveGoal.SetPulseInterval(200);
		this.btnRemoveGoal.Location = new System.Drawing.Point(155, 0);
		this.btnRemoveGoal.Margin = new System.Windows.Forms.Padding(0);
		this.btnRemoveGoal.Name = StringTable.GetText(-399892513);
		this.btnRemoveGoal.SetShadowMode(ImageLayout3.Horizontal);
		this.btnRemoveGoal.SetFocusState(ImageLayout2.GradientAndGlow);
		this.btnRemoveGoal.Size = new System.Drawing.Size(30, 20);
		this.btnRemoveGoal.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.btnRemoveGoal.SetIconAlignment(ButtonBorderStyle.None);
		this.btnRemoveGoal.SetSecondaryText(String.Empty);
		this.btnRemoveGoal.SetTextColor(System.Drawing.Color.Black);
		this.btnRemoveGoal.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
		this.btnRemoveGoal.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btnRemoveGoal.SetGlowRadius(0);
		this.btnRemoveGoal.TabIndex = 55;
		this.btnRemoveGoal.TabStop = false;
		this.btnRemoveGoal.Tag = StringTable.GetText(-399809906);
		this.btnRemoveGoal.SetGlowSpacing(0);
		this.btnRemoveGoal.SetBlinking(false);
		this.btnRemoveGoal.SetBlinkInterval(700);
		this.btnRemoveGoal.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.btnRemoveGoal.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.btnRemoveGoal.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btnRemoveGoal.SetTextShadowOffset(0);
		this.toolTip.SetToolTip(this.btnRemoveGoal, StringTable.GetText(-399892573));
		this.btnRemoveGoal.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
		this.btnRemoveGoal.SetGradientMidColor(System.Drawing.Color.LightGray);
		this.btnRemoveGoal.SetAnimateHover(true);
		this.btnRemoveGoal.SetAlternateTooltipText(String.Empty);
		this.btnRemoveGoal.SetPressedImage(null);
		this.btnRemoveGoal.Click += new System.EventHandler(this.btnRemoveGoal_Click);
		//
		// btnAddGoal
		//
		this.btnAddGoal.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.btnAddGoal.BackColor = System.Drawing.Color.Transparent;
		this.btnAddGoal.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnAddGoal.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnAddGoal.SetHoverBorderWidth(0);
		this.btnAddGoal.SetTextPadding(5);
		this.btnAddGoal.SetBorderColor(System.Drawing.Color.White);
		this.btnAddGoal.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.btnAddGoal.SetBorderWidth(1);
		this.btnAddGoal.SetGradientBottomColor(System.Drawing.Color.Silver);
		this.btnAddGoal.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.btnAddGoal.SetAnimatePress(true);
		this.btnAddGoal.SetIsChecked(true);
		this.btnAddGoal.SetTooltipText(String.Empty);
		this.btnAddGoal.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.btnAddGoal.SetCornerRadius(3);
		this.btnAddGoal.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnAddGoal.SetGlowMode(ButtonState.Pressed);
		this.btnAddGoal.SetHoverImage(null);
		this.btnAddGoal.Dock = System.Windows.Forms.DockStyle.Left;
		this.btnAddGoal.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnAddGoal.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		this.btnAddGoal.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399892599)))));
		this.btnAddGoal.SetImageOffsetX(0);
		this.btnAddGoal.SetPulsing(false);
		this.btnAddGoal.SetPulseInterval(200);
		this.btnAddGoal.Location = new System.Drawing.Point(125, 0);
		this.btnAddGoal.Margin = new System.Windows.Forms.Padding(0);
		this.btnAddGoal.Name = StringTable.GetText(-399892631);
		this.btnAddGoal.SetShadowMode(ImageLayout3.Horizontal);
		this.btnAddGoal.SetFocusState(ImageLayout2.GradientAndGlow);
		this.btnAddGoal.Size = new System.Drawing.Size(30, 20);
		this.btnAddGoal.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.btnAddGoal.SetIconAlignment(ButtonBorderStyle.None);
		this.btnAddGoal.SetSecondaryText(String.Empty);
		this.btnAddGoal.SetTextColor(System.Drawing.Color.Black);
		this.btnAddGoal.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
		this.btnAddGoal.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btnAddGoal.SetGlowRadius(0);
		this.btnAddGoal.TabIndex = 54;
		this.btnAddGoal.TabStop = false;
		this.btnAddGoal.Tag = StringTable.GetText(-399809906);
		this.btnAddGoal.SetGlowSpacing(0);
		this.btnAddGoal.SetBlinking(false);
		this.btnAddGoal.SetBlinkInterval(700);
		this.btnAddGoal.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.btnAddGoal.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.btnAddGoal.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btnAddGoal.SetTextShadowOffset(0);
		this.toolTip.SetToolTip(this.btnAddGoal, StringTable.GetText(-399892621));
		this.btnAddGoal.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
		this.btnAddGoal.SetGradientMidColor(System.Drawing.Color.LightGray);
		this.btnAddGoal.SetAnimateHover(true);
		this.btnAddGoal.SetAlternateTooltipText(String.Empty);
		this.btnAddGoal.SetPressedImage(null);
		this.btnAddGoal.Click += new System.EventHandler(this.btnAddGoal_Click);
		//
		// btnGoalEdit
		//
		this.btnGoalEdit.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.btnGoalEdit.BackColor = System.Drawing.Color.Transparent;
		this.btnGoalEdit.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnGoalEdit.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnGoalEdit.SetHoverBorderWidth(0);
		this.btnGoalEdit.SetTextPadding(5);
		this.btnGoalEdit.SetBorderColor(System.Drawing.Color.White);
		this.btnGoalEdit.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.btnGoalEdit.SetBorderWidth(1);
		this.btnGoalEdit.SetGradientBottomColor(System.Drawing.Color.Silver);
		this.btnGoalEdit.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.btnGoalEdit.SetAnimatePress(true);
		this.btnGoalEdit.SetIsChecked(true);
		this.btnGoalEdit.SetTooltipText(String.Empty);
		this.btnGoalEdit.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.btnGoalEdit.SetCornerRadius(3);
		this.btnGoalEdit.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnGoalEdit.SetGlowMode(ButtonState.Pressed);
		this.btnGoalEdit.SetHoverImage(null);
		this.btnGoalEdit.Dock = System.Windows.Forms.DockStyle.Left;
		this.btnGoalEdit.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnGoalEdit.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		this.btnGoalEdit.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399892644)))));
		this.btnGoalEdit.SetImageOffsetX(0);
		this.btnGoalEdit.SetPulsing(false);
		this.btnGoalEdit.SetPulseInterval(200);
		this.btnGoalEdit.Location = new System.Drawing.Point(95, 0);
		this.btnGoalEdit.Margin = new System.Windows.Forms.Padding(0);
		this.btnGoalEdit.Name = StringTable.GetText(-399892675);
		this.btnGoalEdit.SetShadowMode(ImageLayout3.Horizontal);
		this.btnGoalEdit.SetFocusState(ImageLayout2.GradientAndGlow);
		this.btnGoalEdit.Size = new System.Drawing.Size(30, 20);
		this.btnGoalEdit.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.btnGoalEdit.SetIconAlignment(ButtonBorderStyle.None);
		this.btnGoalEdit.SetSecondaryText(String.Empty);
		this.btnGoalEdit.SetTextColor(System.Drawing.Color.Black);
		this.btnGoalEdit.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
		this.btnGoalEdit.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btnGoalEdit.SetGlowRadius(0);
		this.btnGoalEdit.TabIndex = 50;
		this.btnGoalEdit.TabStop = false;
		this.btnGoalEdit.Tag = StringTable.GetText(-399809906);
		this.btnGoalEdit.SetGlowSpacing(0);
		this.btnGoalEdit.SetBlinking(false);
		this.btnGoalEdit.SetBlinkInterval(700);
		this.btnGoalEdit.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.btnGoalEdit.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.btnGoalEdit.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btnGoalEdit.SetTextShadowOffset(0);
		this.toolTip.SetToolTip(this.btnGoalEdit, StringTable.GetText(-399881210));
		this.btnGoalEdit.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
		this.btnGoalEdit.SetGradientMidColor(System.Drawing.Color.LightGray);
		this.btnGoalEdit.SetAnimateHover(true);
		this.btnGoalEdit.SetAlternateTooltipText(String.Empty);
		this.btnGoalEdit.SetPressedImage(null);
		this.btnGoalEdit.Visible = false;
		//
		// btnGoalUp
		//
		this.btnGoalUp.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.btnGoalUp.BackColor = System.Drawing.Color.Transparent;
		this.btnGoalUp.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnGoalUp.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnGoalUp.SetHoverBorderWidth(0);
		this.btnGoalUp.SetTextPadding(5);
		this.btnGoalUp.SetBorderColor(System.Drawing.Color.White);
		this.btnGoalUp.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.btnGoalUp.SetBorderWidth(1);
		this.btnGoalUp.SetGradientBottomColor(System.Drawing.Color.Silver);
		this.btnGoalUp.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.btnGoalUp.SetAnimatePress(true);
		this.btnGoalUp.SetIsChecked(true);
		this.btnGoalUp.SetTooltipText(String.Empty);
		this.btnGoalUp.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.btnGoalUp.SetCornerRadius(3);
		this.btnGoalUp.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnGoalUp.SetGlowMode(ButtonState.Pressed);
		this.btnGoalUp.SetHoverImage(null);
		this.btnGoalUp.Dock = System.Windows.Forms.DockStyle.Left;
		this.btnGoalUp.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnGoalUp.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		this.btnGoalUp.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399892732)))));
		this.btnGoalUp.SetImageOffsetX(0);
		this.btnGoalUp.SetPulsing(false);
		this.btnGoalUp.SetPulseInterval(200);
		this.btnGoalUp.Location = new System.Drawing.Point(60, 0);
		this.btnGoalUp.Margin = new System.Windows.Forms.Padding(0);
		this.btnGoalUp.Name = StringTable.GetText(-399893276);
		this.btnGoalUp.SetShadowMode(ImageLayout3.Horizontal);
		this.btnGoalUp.SetFocusState(ImageLayout2.GradientAndGlow);
		this.btnGoalUp.Size = new System.Drawing.Size(30, 20);
		this.btnGoalUp.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.btnGoalUp.SetIconAlignment(ButtonBorderStyle.None);
		this.btnGoalUp.SetSecondaryText(String.Empty);
		this.btnGoalUp.SetTextColor(System.Drawing.Color.Black);
		this.btnGoalUp.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
		this.btnGoalUp.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btnGoalUp.SetGlowRadius(0);
		this.btnGoalUp.TabIndex = 53;
		this.btnGoalUp.TabStop = false;
		this.btnGoalUp.Tag = StringTable.GetText(-399809906);
		this.btnGoalUp.SetGlowSpacing(0);
		this.btnGoalUp.SetBlinking(false);
		this.btnGoalUp.SetBlinkInterval(700);
		this.btnGoalUp.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.btnGoalUp.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.btnGoalUp.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btnGoalUp.SetTextShadowOffset(0);
		this.toolTip.SetToolTip(this.btnGoalUp, StringTable.GetText(-399880722));
		this.btnGoalUp.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
		this.btnGoalUp.SetGradientMidColor(System.Drawing.Color.LightGray);
		this.btnGoalUp.SetAnimateHover(true);
		this.btnGoalUp.SetAlternateTooltipText(String.Empty);
		this.btnGoalUp.SetPressedImage(null);
		this.btnGoalUp.Visible = false;
		//
		// btnGoalDown
		//
		this.btnGoalDown.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.btnGoalDown.BackColor = System.Drawing.Color.Transparent;
		this.btnGoalDown.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnGoalDown.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnGoalDown.SetHoverBorderWidth(0);
		this.btnGoalDown.SetTextPadding(5);
		this.btnGoalDown.SetBorderColor(System.Drawing.Color.White);
		this.btnGoalDown.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.btnGoalDown.SetBorderWidth(1);
		this.btnGoalDown.SetGradientBottomColor(System.Drawing.Color.Silver);
		this.btnGoalDown.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.btnGoalDown.SetAnimatePress(true);
		this.btnGoalDown.SetIsChecked(true);
		this.btnGoalDown.SetTooltipText(String.Empty);
		this.btnGoalDown.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.btnGoalDown.SetCornerRadius(3);
		this.btnGoalDown.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnGoalDown.SetGlowMode(ButtonState.Pressed);
		this.btnGoalDown.SetHoverImage(null);
		this.btnGoalDown.Dock = System.Windows.Forms.DockStyle.Left;
		this.btnGoalDown.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnGoalDown.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		this.btnGoalDown.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399893298)))));
		this.btnGoalDown.SetImageOffsetX(0);
		this.btnGoalDown.SetPulsing(false);
		this.btnGoalDown.SetPulseInterval(200);
		this.btnGoalDown.Location = new System.Drawing.Point(30, 0);
		this.btnGoalDown.Margin = new System.Windows.Forms.Padding(0);
		this.btnGoalDown.Name = StringTable.GetText(-399893332);
		this.btnGoalDown.SetShadowMode(ImageLayout3.Horizontal);
		this.btnGoalDown.SetFocusState(ImageLayout2.GradientAndGlow);
		this.btnGoalDown.Size = new System.Drawing.Size(30, 20);
		this.btnGoalDown.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.btnGoalDown.SetIconAlignment(ButtonBorderStyle.None);
		this.btnGoalDown.SetSecondaryText(String.Empty);
		this.btnGoalDown.SetTextColor(System.Drawing.Color.Black);
		this.btnGoalDown.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
		this.btnGoalDown.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btnGoalDown.SetGlowRadius(0);
		this.btnGoalDown.TabIndex = 47;
		this.btnGoalDown.TabStop = false;
		this.btnGoalDown.Tag = StringTable.GetText(-399809906);
		this.btnGoalDown.SetGlowSpacing(0);
		this.btnGoalDown.SetBlinking(false);
		this.btnGoalDown.SetBlinkInterval(700);
		this.btnGoalDown.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.btnGoalDown.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.btnGoalDown.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btnGoalDown.SetTextShadowOffset(0);
		this.toolTip.SetToolTip(this.btnGoalDown, StringTable.GetText(-399880714));
		this.btnGoalDown.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
		this.btnGoalDown.SetGradientMidColor(System.Drawing.Color.LightGray);
		this.btnGoalDown.SetAnimateHover(true);
		this.btnGoalDown.SetAlternateTooltipText(String.Empty);
		this.btnGoalDown.SetPressedImage(null);
		this.btnGoalDown.Visible = false;
		//
		// btnGoalOpen
		//
		this.btnGoalOpen.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.btnGoalOpen.BackColor = System.Drawing.Color.Transparent;
		this.btnGoalOpen.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnGoalOpen.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnGoalOpen.SetHoverBorderWidth(0);
		this.btnGoalOpen.SetTextPadding(5);
		this.btnGoalOpen.SetBorderColor(System.Drawing.Color.White);
		this.btnGoalOpen.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.btnGoalOpen.SetBorderWidth(1);
		this.btnGoalOpen.SetGradientBottomColor(System.Drawing.Color.Silver);
		this.btnGoalOpen.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.btnGoalOpen.SetAnimatePress(true);
		this.btnGoalOpen.SetIsChecked(true);
		this.btnGoalOpen.SetTooltipText(String.Empty);
		this.btnGoalOpen.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.btnGoalOpen.SetCornerRadius(3);
		this.btnGoalOpen.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnGoalOpen.SetGlowMode(ButtonState.Pressed);
		this.btnGoalOpen.SetHoverImage(null);
		this.btnGoalOpen.Dock = System.Windows.Forms.DockStyle.Left;
		this.btnGoalOpen.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnGoalOpen.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		this.btnGoalOpen.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399893324)))));
		this.btnGoalOpen.SetImageOffsetX(0);
		this.btnGoalOpen.SetPulsing(false);
		this.btnGoalOpen.SetPulseInterval(200);
		this.btnGoalOpen.Location = new System.Drawing.Point(0, 0);
		this.btnGoalOpen.Margin = new System.Windows.Forms.Padding(0);
		this.btnGoalOpen.Name = StringTable.GetText(-399893349);
		this.btnGoalOpen.SetShadowMode(ImageLayout3.Horizontal);
		this.btnGoalOpen.SetFocusState(ImageLayout2.GradientAndGlow);
		this.btnGoalOpen.Size = new System.Drawing.Size(30, 20);
		this.btnGoalOpen.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.btnGoalOpen.SetIconAlignment(ButtonBorderStyle.None);
		this.btnGoalOpen.SetSecondaryText(String.Empty);
		this.btnGoalOpen.SetTextColor(System.Drawing.Color.Black);
		this.btnGoalOpen.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
		this.btnGoalOpen.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btnGoalOpen.SetGlowRadius(0);
		this.btnGoalOpen.TabIndex = 52;
		this.btnGoalOpen.TabStop = false;
		this.btnGoalOpen.Tag = StringTable.GetText(-399809906);
		this.btnGoalOpen.SetGlowSpacing(0);
		this.btnGoalOpen.SetBlinking(false);
		this.btnGoalOpen.SetBlinkInterval(700);
		this.btnGoalOpen.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.btnGoalOpen.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.btnGoalOpen.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btnGoalOpen.SetTextShadowOffset(0);
		this.toolTip.SetToolTip(this.btnGoalOpen, StringTable.GetText(-399880737));
		this.btnGoalOpen.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
		this.btnGoalOpen.SetGradientMidColor(System.Drawing.Color.LightGray);
		this.btnGoalOpen.SetAnimateHover(true);
		this.btnGoalOpen.SetAlternateTooltipText(String.Empty);
		this.btnGoalOpen.SetPressedImage(null);
		this.btnGoalOpen.Visible = false;
		//
		// btnGoalsMenu
		//
		this.btnGoalsMenu.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.btnGoalsMenu.BackColor = System.Drawing.Color.Transparent;
		this.btnGoalsMenu.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnGoalsMenu.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnGoalsMenu.SetHoverBorderWidth(0);
		this.btnGoalsMenu.SetTextPadding(5);
		this.btnGoalsMenu.SetBorderColor(System.Drawing.Color.White);
		this.btnGoalsMenu.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.btnGoalsMenu.SetBorderWidth(1);
		this.btnGoalsMenu.SetGradientBottomColor(System.Drawing.Color.Silver);
		this.btnGoalsMenu.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.btnGoalsMenu.SetAnimatePress(true);
		this.btnGoalsMenu.SetIsChecked(true);
		this.btnGoalsMenu.SetTooltipText(String.Empty);
		this.btnGoalsMenu.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.btnGoalsMenu.SetCornerRadius(3);
		this.btnGoalsMenu.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnGoalsMenu.SetGlowMode(ButtonState.Pressed);
		this.btnGoalsMenu.SetHoverImage(null);
		this.btnGoalsMenu.Dock = System.Windows.Forms.DockStyle.Right;
		this.btnGoalsMenu.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnGoalsMenu.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		this.btnGoalsMenu.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399893408)))));
		this.btnGoalsMenu.SetImageOffsetX(2);
		this.btnGoalsMenu.SetPulsing(false);
		this.btnGoalsMenu.SetPulseInterval(200);
		this.btnGoalsMenu.Location = new System.Drawing.Point(713, 0);
		this.btnGoalsMenu.Margin = new System.Windows.Forms.Padding(0);
		this.btnGoalsMenu.Name = StringTable.GetText(-399893440);
		this.btnGoalsMenu.SetShadowMode(ImageLayout3.Horizontal);
		this.btnGoalsMenu.SetFocusState(ImageLayout2.GradientAndGlow);
		this.btnGoalsMenu.Size = new System.Drawing.Size(30, 20);
		this.btnGoalsMenu.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.btnGoalsMenu.SetIconAlignment(ButtonBorderStyle.None);
		this.btnGoalsMenu.SetSecondaryText(String.Empty);
		this.btnGoalsMenu.SetTextColor(System.Drawing.Color.Black);
		this.btnGoalsMenu.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
		this.btnGoalsMenu.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btnGoalsMenu.SetGlowRadius(0);
		this.btnGoalsMenu.TabIndex = 49;
		this.btnGoalsMenu.TabStop = false;
		this.btnGoalsMenu.Tag = StringTable.GetText(-399809906);
		this.btnGoalsMenu.SetGlowSpacing(0);
		this.btnGoalsMenu.SetBlinking(false);
		this.btnGoalsMenu.SetBlinkInterval(700);
		this.btnGoalsMenu.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.btnGoalsMenu.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.btnGoalsMenu.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btnGoalsMenu.SetTextShadowOffset(0);
		this.toolTip.SetToolTip(this.btnGoalsMenu, StringTable.GetText(-399822168));
		this.btnGoalsMenu.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
		this.btnGoalsMenu.SetGradientMidColor(System.Drawing.Color.LightGray);
		this.btnGoalsMenu.SetAnimateHover(true);
		this.btnGoalsMenu.SetAlternateTooltipText(String.Empty);
		this.btnGoalsMenu.SetPressedImage(null);
		//
		// tabs
		//
		this.tabs.SetAutoShade(false);
		this.tabs.Controls.Add(this.tabGeneral);
		this.tabs.Controls.Add(this.tabFields);
		this.tabs.Controls.Add(this.tabExtra);
		this.tabs.Controls.Add(this.tabFiles);
		this.tabs.Cursor = System.Windows.Forms.Cursors.Default;
		this.tabs.Dock = System.Windows.Forms.DockStyle.Fill;
		this.tabs.SetMargin(0);
		this.tabs.SetBaseColor(System.Drawing.Color.FromArgb(180, 180, 255));
		this.tabs.SetBackgroundColor(System.Drawing.Color.FromArgb(255, 255, 255));
		this.tabs.Location = new System.Drawing.Point(0, 0);
		this.tabs.Name = StringTable.GetText(-399818029);
		this.tabs.SetSelectedIndex(0);
		this.tabs.GetTabs().Add(this.tabGeneral);
		this.tabs.GetTabs().Add(this.tabFields);
		this.tabs.GetTabs().Add(this.tabExtra);
		this.tabs.GetTabs().Add(this.tabFiles);
		this.tabs.SetFillColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.tabs.SetThickness(1);
		this.tabs.SetShowTabBar(true);
		this.tabs.Size = new System.Drawing.Size(766, 457);
		this.tabs.SetShadeStep(5);
		this.tabs.TabIndex = 58;
		this.tabs.SetSide(SmartTabsControls.TabsPanels.TabsSide.Top);
		this.tabs.SetShape(SmartTabsControls.TabsPanels.TabShape.Curved);
		this.tabs.SetTabGap(2);
		this.tabs.TabStop = false;
		this.tabs.SetTabHeight(20);
		this.tabs.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.tabs.SetStringTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
		this.tabs.AddSelectedIndexChangedHandler(new SmartTabsControls.TabsPanels.TabIndexChangedEventHandler(this.tabs_SelectedIndexChanged));
		//
		// tabGeneral
		//
		this.tabGeneral.BackColor = System.Drawing.Color.WhiteSmoke;
		this.tabGeneral.Controls.Add(this.pnlGoals);
		this.tabGeneral.Controls.Add(this.gridGoals);
		this.tabGeneral.Controls.Add(this.lblSupplier);
		this.tabGeneral.Controls.Add(this.supplierPicker);
		this.tabGeneral.Controls.Add(this.dateEnd);
		this.tabGeneral.Controls.Add(this.dateStart);
		this.tabGeneral.Controls.Add(this.lblPrice);
		this.tabGeneral.Controls.Add(this.txtPrice);
		this.tabGeneral.Controls.Add(this.txtCode);
		this.tabGeneral.Controls.Add(this.lblCode);
		this.tabGeneral.Controls.Add(this.txtModified);
		this.tabGeneral.Controls.Add(this.txtCreated);
		this.tabGeneral.Controls.Add(this.lblModified);
		this.tabGeneral.Controls.Add(this.lblCreated);
		this.tabGeneral.Controls.Add(this.warnSerial);
		this.tabGeneral.Controls.Add(this.txtSerial);
		this.tabGeneral.Controls.Add(this.lblSerial);
		this.tabGeneral.Controls.Add(this.warnName);
		this.tabGeneral.Controls.Add(this.photoBox);
		this.tabGeneral.Controls.Add(this.lblName);
		this.tabGeneral.Controls.Add(this.lblNotes);
		this.tabGeneral.Controls.Add(this.txtName);
		this.tabGeneral.Controls.Add(this.txtNotes);
		this.tabGeneral.Location = new System.Drawing.Point(0, 0);
		this.tabGeneral.Name = StringTable.GetText(-399826524);
		this.tabGeneral.Size = new System.Drawing.Size(766, 434);
		this.tabGeneral.SetTabBackColor(System.Drawing.Color.FromArgb(180, 180, 255));
		this.tabGeneral.TabIndex = 0;
		this.tabGeneral.SetTabText(StringTable.GetText(-399826524));
		this.tabGeneral.SetTabTextColor(System.Drawing.Color.Black);
		this.tabGeneral.SetTabFont(new System.Drawing.Font(StringTable.GetText(-399803699), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		this.tabGeneral.SetTabVisible(true);
		this.tabGeneral.Text = StringTable.GetText(-399826524);
		//
		// pnlGoals
		//
		this.pnlGoals.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.pnlGoals.BackColor = System.Drawing.Color.Transparent;
		this.pnlGoals.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.pnlGoals.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.pnlGoals.SetHoverBorderWidth(0);
		this.pnlGoals.SetTextPadding(5);
		this.pnlGoals.SetBorderColor(System.Drawing.Color.White);
		this.pnlGoals.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.pnlGoals.SetBorderWidth(0);
		this.pnlGoals.SetBackBottomColor(System.Drawing.Color.Silver);
		this.pnlGoals.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.pnlGoals.SetShowShadow(true);
		this.pnlGoals.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.pnlGoals.Controls.Add(this.btnRemoveGoal);
		this.pnlGoals.Controls.Add(this.btnAddGoal);
		this.pnlGoals.Controls.Add(this.btnGoalEdit);
		this.pnlGoals.Controls.Add(this.divider);
		this.pnlGoals.Controls.Add(this.btnGoalUp);
		this.pnlGoals.Controls.Add(this.btnGoalDown);
		this.pnlGoals.Controls.Add(this.btnGoalOpen);
		this.pnlGoals.Controls.Add(this.btnGoalsMenu);
		this.pnlGoals.SetContentPadding(0);
		this.pnlGoals.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.pnlGoals.SetNormalImage(null);
		this.pnlGoals.SetImageOffsetX(0);
		this.pnlGoals.SetHoverAnimating(false);
		this.pnlGoals.SetHoverAnimationInterval(700);
		this.pnlGoals.Location = new System.Drawing.Point(10, 218);
		this.pnlGoals.Margin = new System.Windows.Forms.Padding(0);
		this.pnlGoals.Name = StringTable.GetText(-399893462);
		this.pnlGoals.SetShadowMode(ImageLayout3.Horizontal);
		this.pnlGoals.Size = new System.Drawing.Size(743, 20);
		this.pnlGoals.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.pnlGoals.SetIconAlignment(ButtonBorderStyle.None);
		this.pnlGoals.SetSecondaryText(String.Empty);
		this.pnlGoals.SetTextColor(System.Drawing.Color.Black);
		this.pnlGoals.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		this.pnlGoals.TabIndex = 246;
		this.pnlGoals.Tag = StringTable.GetText(-399809906);
		this.pnlGoals.Text = StringTable.GetText(-399893495);
		this.pnlGoals.SetShadowOffset(0);
		this.pnlGoals.SetAnimating(false);
		this.pnlGoals.SetAnimationInterval(700);
		this.pnlGoals.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.pnlGoals.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.pnlGoals.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.pnlGoals.SetShadowBlur(0);
		this.pnlGoals.SetBackTopColor(System.Drawing.Color.WhiteSmoke);
		this.pnlGoals.SetBackMidColor(System.Drawing.Color.LightGray);
		this.pnlGoals.SetShowBorder(true);
		//
		// divider
		//
		this.divider.BackColor = System.Drawing.Color.Transparent;
		this.divider.SetEndOffset(1);
		this.divider.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.divider.SetHighlightColor(System.Drawing.Color.FromArgb(50, 255, 255, 255));
		this.divider.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.divider.Dock = System.Windows.Forms.DockStyle.Left;
		this.divider.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.divider.Location = new System.Drawing.Point(90, 0);
		this.divider.Name = StringTable.GetText(-399826607);
		this.divider.SetOrientation(ImageLayout3.Vertical);
		this.divider.Size = new System.Drawing.Size(5, 20);
		this.divider.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.divider.TabIndex = 48;
		this.divider.TabStop = false;
		this.divider.SetStartOffset(1);
		this.divider.Visible = false;
		//
		// gridGoals
		//
		this.gridGoals.CanAdd(false);
		this.gridGoals.CanDelete(false);
		this.gridGoals.CanEdit(false);
		this.gridGoals.CanCopy(true);
		this.gridGoals.CanRefresh(true);
		this.gridGoals.CanFilter(true);
		this.gridGoals.CanPreview(true);
		this.gridGoals.CanExport(true);
		this.gridGoals.CanPrint(true);
		this.gridGoals.LookupColumn(String.Empty);
		this.gridGoals.SearchText(String.Empty);
		this.gridGoals.SearchColumn(StringTable.GetText(-399814215));
		this.gridGoals.TabsVisible(true);
		this.gridGoals.Caption(StringTable.GetText(-399878205));
		this.gridGoals.HeaderVisible(false);
		this.gridGoals.TertiaryId(-1);
		this.gridGoals.CategoryId(-1);
		this.gridGoals.NewButton(null);
		this.gridGoals.DeleteButton(null);
		this.gridGoals.EditButton(null);
		this.gridGoals.ContextButton(this.btnGoalsMenu);
		this.gridGoals.CopyMenuItem(null);
		this.gridGoals.PasteMenuItem(null);
		this.gridGoals.PrintMenuItem(null);
		this.gridGoals.RemoveMenuItem(null);
		this.gridGoals.OpenMenuItem(null);
		this.gridGoals.SaveMenuItem(null);
		this.gridGoals.AllowEditing(true);
		this.gridGoals.ShowAllRecords(false);
		this.gridGoals.IncludeEmptyFilters(false);
		this.gridGoals.ShowFilterRows(false);
		this.gridGoals.SortOnLoad(true);
		this.gridGoals.GridFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8F));
		this.gridGoals.HeaderFont(new System.Drawing.Font(StringTable.GetText(-399803699), 9F, System.Drawing.FontStyle.Bold));
		this.gridGoals.HeaderHeight(24);
		this.gridGoals.SelectionCount(-1);
		this.gridGoals.LookupTableName(null);
		this.gridGoals.Location = new System.Drawing.Point(10, 247);
		this.gridGoals.Name = StringTable.GetText(-399883393);
		this.gridGoals.SecondaryId(-1);
		this.gridGoals.ReportFilter(CodeTables.OwnershipKinds.OwnershipKind.None);
		this.gridGoals.FooterVisible(false);
		this.gridGoals.ExtraFilter(null);
		this.gridGoals.RowHeight(20);
		this.gridGoals.LookupValue(null);
		this.gridGoals.IsBusy(false);
		this.gridGoals.ContextMenuEnabled(true);
		this.gridGoals.Size = new System.Drawing.Size(743, 159);
		this.gridGoals.OrderColumns(null);
		this.gridGoals.CustomClause(null);
		this.gridGoals.TabIndex = 245;
		this.gridGoals.PrimaryId(-1);
		this.gridGoals.ColumnLayout(new string[] {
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
		this.gridGoals.ConnectionKey(null);
		this.gridGoals.DataRefreshed(new RecordGridPanel.SelectionChangedHandler(this.gridGoals_DataRefreshed));
		//
		// lblSupplier
		//
		this.lblSupplier.AutoSize = true;
		this.lblSupplier.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.lblSupplier.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblSupplier.ForeColor = System.Drawing.Color.Black;
		this.lblSupplier.Location = new System.Drawing.Point(10, 50);
		this.lblSupplier.Margin = new System.Windows.Forms.Padding(0);
		this.lblSupplier.Name = StringTable.GetText(-399813070);
		this.lblSupplier.Size = new System.Drawing.Size(43, 14);
		this.lblSupplier.TabIndex = 212;
		this.lblSupplier.Text = StringTable.GetText(-399813981);
		this.lblSupplier.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		//
		// supplierPicker
		//
		this.supplierPicker.SetSpacing(5);
		this.supplierPicker.SetSource(CodeTables.ServiceKinds.ServiceKind.Supplier);
		this.supplierPicker.SetEventsEnabled(true);
		this.supplierPicker.SetDetailsFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8F));
		this.supplierPicker.SetAccentColor(System.Drawing.Color.SteelBlue);
		this.supplierPicker.SetSelectedIndex(-1);
		this.supplierPicker.Location = new System.Drawing.Point(10, 65);
		this.supplierPicker.Name = StringTable.GetText(-399889832);
		this.supplierPicker.SetCollapsed(false);
		this.supplierPicker.SetTitleFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8F));
		this.supplierPicker.SetNextVisible(true);
		this.supplierPicker.SetClearVisible(false);
		this.supplierPicker.SetDetailsVisible(false);
		this.supplierPicker.SetPrevVisible(true);
		this.supplierPicker.SetFrameVisible(false);
		this.supplierPicker.SetImageVisible(false);
		this.supplierPicker.Size = new System.Drawing.Size(490, 22);
		this.supplierPicker.TabIndex = 5;
		this.supplierPicker.AddSelectionChangedHandler(new SupplierPicker.SelectionChangedHandler(this.Field_Changed));
		//
		// dateEnd
		//
		this.dateEnd.SetCustomFormat(StringTable.GetText(-399823263));
		this.dateEnd.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		this.dateEnd.ForeColor = System.Drawing.Color.Black;
		this.dateEnd.SetFormat(System.Windows.Forms.DateTimePickerFormat.Custom);
		this.dateEnd.SetShowCheckBox(false);
		this.dateEnd.Location = new System.Drawing.Point(510, 10);
		this.dateEnd.Name = StringTable.GetText(-399893023);
		this.dateEnd.SetShowUpDown(false);
		this.dateEnd.SetReadOnly(false);
		this.dateEnd.Size = new System.Drawing.Size(105, 36);
		this.dateEnd.TabIndex = 4;
		this.dateEnd.SetCaption(StringTable.GetText(-399875643));
		this.dateEnd.SetValue(new System.DateTime(2010, 9, 10, 0, 0, 0, 0));
		this.dateEnd.AddValueChangedHandler(new DatePicker.DateChangedHandler(this.dateEnd_Changed));
		//
		// dateStart
		//
		this.dateStart.SetCustomFormat(StringTable.GetText(-399823263));
		this.dateStart.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		this.dateStart.ForeColor = System.Drawing.Color.Black;
		this.dateStart.SetFormat(System.Windows.Forms.DateTimePickerFormat.Custom);
		this.dateStart.SetShowCheckBox(false);
		this.dateStart.Location = new System.Drawing.Point(395, 10);
		this.dateStart.Name = StringTable.GetText(-399893042);
		this.dateStart.SetShowUpDown(false);
		this.dateStart.SetReadOnly(false);
		this.dateStart.Size = new System.Drawing.Size(105, 36);
		this.dateStart.TabIndex = 3;
		this.dateStart.SetCaption(StringTable.GetText(-399875599));
		this.dateStart.SetValue(new System.DateTime(2010, 9, 10, 0, 0, 0, 0));
		this.dateStart.AddValueChangedHandler(new DatePicker.DateChangedHandler(this.dateStart_Changed));
		//
		// lblPrice
		//
		this.lblPrice.AutoSize = true;
		this.lblPrice.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.lblPrice.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblPrice.ForeColor = System.Drawing.Color.Black;
		this.lblPrice.Location = new System.Drawing.Point(510, 50);
		this.lblPrice.Margin = new System.Windows.Forms.Padding(0);
		this.lblPrice.Name = StringTable.GetText(-399816708);
		this.lblPrice.Size = new System.Drawing.Size(64, 14);
		this.lblPrice.TabIndex = 211;
		this.lblPrice.Text = StringTable.GetText(-399875617);
		this.lblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		//
		// txtPrice
		//
		this.txtPrice.SetAllowNegative(false);
		this.txtPrice.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.txtPrice.ForeColor = System.Drawing.Color.Black;
		this.txtPrice.Location = new System.Drawing.Point(510, 65);
		this.txtPrice.SetMinimum(new decimal(new int[] {
			0,
			0,
			0,
			0}));
		this.txtPrice.SetAllowEmpty(false);
		this.txtPrice.Name = StringTable.GetText(-399889475);
		this.txtPrice.Size = new System.Drawing.Size(105, 22);
		this.txtPrice.SetSymbol(StringTable.GetText(-399770666));
		this.txtPrice.TabIndex = 6;
		this.txtPrice.SetValueText(StringTable.GetText(-399770711));
		this.txtPrice.SetValue(new decimal(new int[] {
			0,
			0,
			0,
			131072}));
		this.txtPrice.TextChanged += new System.EventHandler(this.Field_Changed);
		//
		// txtCode
		//
		this.txtCode.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.txtCode.Location = new System.Drawing.Point(10, 25);
		this.txtCode.Margin = new System.Windows.Forms.Padding(0);
		this.txtCode.Name = StringTable.GetText(-399876531);
		this.txtCode.Size = new System.Drawing.Size(95, 20);
		this.txtCode.TabIndex = 0;
		this.txtCode.TextChanged += new System.EventHandler(this.txtCode_TextChanged);
		//
		// lblCode
		//
		this.lblCode.AutoSize = true;
		this.lblCode.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.lblCode.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblCode.Location = new System.Drawing.Point(10, 10);
		this.lblCode.Margin = new System.Windows.Forms.Padding(0);
		this.lblCode.Name = StringTable.GetText(-399806539);
		this.lblCode.Size = new System.Drawing.Size(32, 14);
		this.lblCode.TabIndex = 3;
		this.lblCode.Text = StringTable.GetText(-399806817);
		this.lblCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		//
		// txtModified
		//
		this.txtModified.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.txtModified.Location = new System.Drawing.Point(693, 186);
		this.txtModified.Margin = new System.Windows.Forms.Padding(0);
		this.txtModified.Name = StringTable.GetText(-399823115);
		this.txtModified.ReadOnly = true;
		this.txtModified.Size = new System.Drawing.Size(60, 20);
		this.txtModified.TabIndex = 176;
		this.txtModified.Text = StringTable.GetText(-399823161);
		//
		// txtCreated
		//
		this.txtCreated.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.txtCreated.Location = new System.Drawing.Point(628, 185);
		this.txtCreated.Margin = new System.Windows.Forms.Padding(0);
		this.txtCreated.Name = StringTable.GetText(-399823146);
		this.txtCreated.ReadOnly = true;
		this.txtCreated.Size = new System.Drawing.Size(60, 20);
		this.txtCreated.TabIndex = 175;
		this.txtCreated.Text = StringTable.GetText(-399823161);
		//
		// lblModified
		//
		this.lblModified.AutoSize = true;
		this.lblModified.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.lblModified.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblModified.Location = new System.Drawing.Point(693, 170);
		this.lblModified.Margin = new System.Windows.Forms.Padding(0);
		this.lblModified.Name = StringTable.GetText(-399819992);
		this.lblModified.Size = new System.Drawing.Size(52, 14);
		this.lblModified.TabIndex = 174;
		this.lblModified.Text = StringTable.GetText(-399823200);
		this.lblModified.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		//
		// lblCreated
		//
		this.lblCreated.AutoSize = true;
		this.lblCreated.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.lblCreated.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblCreated.Location = new System.Drawing.Point(628, 170);
		this.lblCreated.Margin = new System.Windows.Forms.Padding(0);
		this.lblCreated.Name = StringTable.GetText(-399823181);
		this.lblCreated.Size = new System.Drawing.Size(41, 14);
		this.lblCreated.TabIndex = 173;
		this.lblCreated.Text = StringTable.GetText(-399823226);
		this.lblCreated.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		//
		// warnSerial
		//
		this.warnSerial.Location = new System.Drawing.Point(373, 12);
		this.warnSerial.Name = StringTable.GetText(-399832626);
		this.warnSerial.Size = new System.Drawing.Size(12, 12);
		this.warnSerial.TabIndex = 157;
		//
		// txtSerial
		//
		this.txtSerial.AcceptsReturn = true;
		this.txtSerial.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.txtSerial.Location = new System.Drawing.Point(255, 25);
		this.txtSerial.Margin = new System.Windows.Forms.Padding(0);
		this.txtSerial.Name = StringTable.GetText(-399893039);
		this.txtSerial.Size = new System.Drawing.Size(130, 20);
		this.txtSerial.TabIndex = 2;
		this.txtSerial.TextChanged += new System.EventHandler(this.Field_Changed);
		//
		// lblSerial
		//
		this.lblSerial.AutoSize = true;
		this.lblSerial.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.lblSerial.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblSerial.Location = new System.Drawing.Point(255, 10);
		this.lblSerial.Margin = new System.Windows.Forms.Padding(0);
		this.lblSerial.Name = StringTable.GetText(-399809652);
		this.lblSerial.Size = new System.Drawing.Size(58, 14);
		this.lblSerial.TabIndex = 155;
		this.lblSerial.Text = StringTable.GetText(-399875615);
		this.lblSerial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		//
		// warnName
		//
		this.warnName.Location = new System.Drawing.Point(233, 12);
		this.warnName.Name = StringTable.GetText(-399891036);
		this.warnName.Size = new System.Drawing.Size(12, 12);
		this.warnName.TabIndex = 151;
		//
		// photoBox
		//
		this.photoBox.BackColor = System.Drawing.Color.Transparent;
		this.photoBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399826182))));
		this.photoBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.photoBox.SetThumbnailSize(new System.Drawing.Size(115, 115));
		this.photoBox.SetBorderPadding(10);
		this.photoBox.SetEmptyImage(((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399826217)))));
		this.photoBox.SetFileName(String.Empty);
		this.photoBox.SetImage(null);
		this.photoBox.SetImageLocation(new System.Drawing.Point(10, 11));
		this.photoBox.SetImageSize(new System.Drawing.Size(115, 115));
		this.photoBox.SetSizeMode(System.Windows.Forms.PictureBoxSizeMode.CenterImage);
		this.photoBox.SetTitle(StringTable.GetText(-399879395));
		this.photoBox.Location = new System.Drawing.Point(623, 5);
		this.photoBox.Margin = new System.Windows.Forms.Padding(0);
		this.photoBox.Name = StringTable.GetText(-399826249);
		this.photoBox.SetEditable(true);
		this.photoBox.Size = new System.Drawing.Size(135, 165);
		this.photoBox.TabIndex = 93;
		this.photoBox.TabStop = false;
		//
		// lblName
		//
		this.lblName.AutoSize = true;
		this.lblName.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.lblName.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblName.Location = new System.Drawing.Point(115, 10);
		this.lblName.Margin = new System.Windows.Forms.Padding(0);
		this.lblName.Name = StringTable.GetText(-399816550);
		this.lblName.Size = new System.Drawing.Size(70, 14);
		this.lblName.TabIndex = 1;
		this.lblName.Text = StringTable.GetText(-399876085);
		this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		//
		// lblNotes
		//
		this.lblNotes.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.lblNotes.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblNotes.Location = new System.Drawing.Point(10, 90);
		this.lblNotes.Margin = new System.Windows.Forms.Padding(0);
		this.lblNotes.Name = StringTable.GetText(-399819851);
		this.lblNotes.Size = new System.Drawing.Size(121, 13);
		this.lblNotes.TabIndex = 43;
		this.lblNotes.Text = StringTable.GetText(-399823555);
		this.lblNotes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		//
		// txtName
		//
		this.txtName.AcceptsReturn = true;
		this.txtName.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.txtName.Location = new System.Drawing.Point(115, 25);
		this.txtName.Margin = new System.Windows.Forms.Padding(0);
		this.txtName.Name = StringTable.GetText(-399893060);
		this.txtName.Size = new System.Drawing.Size(130, 20);
		this.txtName.TabIndex = 1;
		this.txtName.TextChanged += new System.EventHandler(this.Field_Changed);
		//
		// txtNotes
		//
		this.txtNotes.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.txtNotes.Location = new System.Drawing.Point(10, 105);
		this.txtNotes.Margin = new System.Windows.Forms.Padding(0);
		this.txtNotes.Multiline = true;
		this.txtNotes.Name = StringTable.GetText(-399823602);
		this.txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		this.txtNotes.Size = new System.Drawing.Size(605, 100);
		this.txtNotes.TabIndex = 7;
		//
		// tabExtra
		//
		this.tabExtra.Location = new System.Drawing.Point(0, 0);
		this.tabExtra.Name = StringTable.GetText(-399893945);
		this.tabExtra.Padding = new System.Windows.Forms.Padding(10);
		this.tabExtra.Size = new System.Drawing.Size(766, 434);
		this.tabExtra.SetTabBackColor(System.Drawing.Color.FromArgb(210, 210, 255));
		this.tabExtra.TabIndex = 0;
		this.tabExtra.SetTabText(StringTable.GetText(-399893945));
		this.tabExtra.SetTabTextColor(System.Drawing.Color.Black);
		this.tabExtra.SetTabFont(new System.Drawing.Font(StringTable.GetText(-399803699), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		this.tabExtra.SetTabVisible(true);
		this.tabExtra.Text = StringTable.GetText(-399893945);
		//
		// tabFields
		//
		this.tabFields.Controls.Add(this.fieldsEditor);
		this.tabFields.Location = new System.Drawing.Point(0, 0);
		this.tabFields.Name = StringTable.GetText(-399826486);
		this.tabFields.Size = new System.Drawing.Size(766, 434);
		this.tabFields.SetTabBackColor(System.Drawing.Color.FromArgb(200, 200, 255));
		this.tabFields.TabIndex = 0;
		this.tabFields.SetTabText(StringTable.GetText(-399826486));
		this.tabFields.SetTabTextColor(System.Drawing.Color.Black);
		this.tabFields.SetTabFont(new System.Drawing.Font(StringTable.GetText(-399803699), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		this.tabFields.SetTabVisible(true);
		this.tabFields.Text = StringTable.GetText(-399826486);
		//
		// fieldsEditor
		//
		this.fieldsEditor.FieldPrefix(String.Empty);
		this.fieldsEditor.Dock = System.Windows.Forms.DockStyle.Fill;
		this.fieldsEditor.Field1Text(String.Empty);
		this.fieldsEditor.Field2Text(String.Empty);
		this.fieldsEditor.Field3Text(String.Empty);
		this.fieldsEditor.Field4Text(String.Empty);
		this.fieldsEditor.Field5Text(String.Empty);
		this.fieldsEditor.Field6Text(String.Empty);
		this.fieldsEditor.Field7Text(String.Empty);
		this.fieldsEditor.Field8Text(String.Empty);
		this.fieldsEditor.Field9Text(String.Empty);
		this.fieldsEditor.Field10Text(String.Empty);
		this.fieldsEditor.MemoTopText(String.Empty);
		this.fieldsEditor.MemoBottomText(String.Empty);
		this.fieldsEditor.Location = new System.Drawing.Point(0, 0);
		this.fieldsEditor.Name = StringTable.GetText(-399879886);
		this.fieldsEditor.IsReadOnly(false);
		this.fieldsEditor.Size = new System.Drawing.Size(766, 434);
		this.fieldsEditor.TabIndex = 46;
		this.fieldsEditor.Tag = 1;
		this.fieldsEditor.UseFileIds(true);
		//
		// tabFiles
		//
		this.tabFiles.Controls.Add(this.gallery);
		this.tabFiles.Controls.Add(this.splitter);
		this.tabFiles.Controls.Add(this.attachments);
		this.tabFiles.Location = new System.Drawing.Point(0, 0);
		this.tabFiles.Name = StringTable.GetText(-399802968);
		this.tabFiles.Size = new System.Drawing.Size(766, 434);
		this.tabFiles.SetTabBackColor(System.Drawing.Color.FromArgb(220, 220, 255));
		this.tabFiles.TabIndex = 0;
		this.tabFiles.SetTabText(StringTable.GetText(-399802968));
		this.tabFiles.SetTabTextColor(System.Drawing.Color.Black);
		this.tabFiles.SetTabFont(new System.Drawing.Font(StringTable.GetText(-399803699), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		this.tabFiles.SetTabVisible(true);
		this.tabFiles.Text = StringTable.GetText(-399802968);
		//
		// gallery
		//
		this.gallery.Dock = System.Windows.Forms.DockStyle.Fill;
		this.gallery.Location = new System.Drawing.Point(0, 0);
		this.gallery.Name = StringTable.GetText(-399878485);
		this.gallery.SetIsReadOnly(false);
		this.gallery.SetShowNavigation(false);
		this.gallery.Size = new System.Drawing.Size(766, 187);
		this.gallery.TabIndex = 16;
		this.gallery.Tag = 1;
		this.gallery.SetSelectedImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399878470)))));
		this.gallery.SetHoverImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399878509)))));
		//
		// splitter
		//
		this.splitter.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.splitter.Location = new System.Drawing.Point(0, 187);
		this.splitter.Name = StringTable.GetText(-399878575);
		this.splitter.Size = new System.Drawing.Size(766, 3);
		this.splitter.TabIndex = 18;
		this.splitter.TabStop = false;
		//
		// attachments
		//
		this.attachments.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.attachments.Location = new System.Drawing.Point(0, 190);
		this.attachments.Name = StringTable.GetText(-399878623);
		this.attachments.IsReadOnly(false);
		this.attachments.Size = new System.Drawing.Size(766, 244);
		this.attachments.TabIndex = 17;
		this.attachments.Tag = 1;
		//
		// RecordEditForm2
		//
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.BackColor = System.Drawing.Color.WhiteSmoke;
		this.ClientSize = new System.Drawing.Size(766, 477);
		this.Controls.Add(this.tabs);
		this.Controls.Add(this.pnlButtons);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.KeyPreview = true;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = StringTable.GetText(-399893112);
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = StringTable.GetText(-399893100);
		this.Load += new System.EventHandler(this.RecordEditForm2_Load);
		this.Activated += new System.EventHandler(this.RecordEditForm2_Activated);
		this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RecordEditForm2_FormClosing);
		this.pnlButtons.ResumeLayout(false);
		this.tabs.ResumeLayout(false);
		this.tabGeneral.ResumeLayout(false);
		this.tabGeneral.PerformLayout();
		this.pnlGoals.ResumeLayout(false);
		this.tabFields.ResumeLayout(false);
		this.tabFiles.ResumeLayout(false);
		this.ResumeLayout(false);
	}

	#endregion
}
