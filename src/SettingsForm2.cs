/*
 * Lets the user choose where the application's data folder lives (combo index 0, 1 or 2, with 2
 * meaning a folder picked by the user) and switch the application over to it, and shows the backup
 * folder with a way to restore from another folder. Load copies the current mode and folder from
 * AppConfig into selectedMode and selectedFolder and selects the matching combo entry. Combo
 * changes and folder browsing update those fields, recompute canWrite, then call UpdateState,
 * which enables Apply and sets the status text. Apply, once confirmed, saves pending record edits,
 * reconnects, may migrate files, writes the choice back to AppConfig and sets PathChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using System.IO;
using Ctrls;
using static Ctrls.Properties;


/// <summary>
/// Callers read the public PathChanged field after the dialog closes; it becomes true only when
/// Apply gets past the point where AppConfig is overwritten.
/// </summary>
public sealed class SettingsForm2 : Form
{

// --------------------------
// Attributs
// --------------------------

	public bool PathChanged;										// dialog result


	/// <summary>
	/// Pending choice; UpdateState compares it with AppConfig.DefaultLaunchMode to decide whether
	/// anything changed.
	/// </summary>
	private PathService.FolderKind selectedMode;					// mode dataset
	/// <summary>
	/// Stays empty until Load copies AppConfig.Prefix into it, and is only replaced by browsing or
	/// by the fallback folder.
	/// </summary>
	private string selectedFolder = string.Empty;					// répertoire dataset


	/// <summary>
	/// Cached result of CheckWriteAccess for selectedFolder; UpdateState reads it only while combo
	/// index 2 is selected.
	/// </summary>
	private bool canWrite = true;									// droit d'écriture dans le répertoire dataset

	private IContainer components;
	private ImageDisplay dataImage;
	private ComboBox modeComboBox;
	private Label pathLabel;
	private TextBox pathTextBox;
	private FolderBrowserDialog folderBrowserDialog;
	private Label modeLabel;
	private GradientLabel statusLabel;
	private GlowButton applyButton;
	private GradientPanel bottomPanel;
	private GlowButton okButton;
	private SpacerPanel spacerPanel;
	private GlowButton cancelButton;
	private GlowButton closeButton;
	private GroupBox dataGroupBox;
	private GroupBox backupGroupBox;
	private TextBox backupPathTextBox;
	private Label backupPathLabel;
	private ImageButton2 browseFolderButton;
	private ToolTip toolTip;
	private ImageButton2 browseBackupButton;
	private ImageDisplay backupImage;

// --------------------------
// Constructeur
// --------------------------

	public SettingsForm2()
    {
		InitializeComponent();


	}

// --------------------------
// Evènements
// --------------------------

	#region Evenements


	private void SettingsForm2_Load(object sender, EventArgs e)
	{
		

		// mode dataset
		selectedMode = AppConfig.DefaultLaunchMode;
		selectedFolder = AppConfig.Prefix;

		// Index 0, 1 and 2 map to Root, Documents and Directory, the reverse of
		// modeComboBox_TextChanged; setting the index raises SelectedIndexChanged, which fills
		// pathTextBox.
		switch (AppConfig.DefaultLaunchMode)
		{
			case PathService.FolderKind.Root		: modeComboBox.SelectedIndex = 0; break;
			case PathService.FolderKind.Documents: modeComboBox.SelectedIndex = 1; break;
			case PathService.FolderKind.Directory: modeComboBox.SelectedIndex = 2; break;
		}

		// autorisations en ecriture
		canWrite = CheckWriteAccess();


		// Done before UpdateState so both the backup path and the status text are filled when the
		// form first shows.
		RefreshBackupPath();
		UpdateState();
		
	}

	#endregion

// Affichage ----------------------

	private void SettingsForm2_Activated(object sender, EventArgs e)
    {
		modeComboBox.Focus();

	}

// Fermeture ----------------------

	private void closeButton_Click(object sender, EventArgs e)
    {
		Close();

	}


	private void cancelButton_Click(object sender, EventArgs e)
    {
		DialogResult = DialogResult.Cancel;

	}

	private void okButton_Click(object sender, EventArgs e)
    {
		DialogResult = DialogResult.OK;

	}



// Changement de valeur -----------

	private void UpdateState()
    {
		// The status keeps this text unless the write check fails below.
		string error = StringTable.GetText(-399816700);  //c_ok

        if (modeComboBox.SelectedIndex == 2)
		{ browseFolderButton.Enabled = true; }
		else
		{ browseFolderButton.Enabled = false; }


		// changement
		if (selectedMode != AppConfig.DefaultLaunchMode || selectedFolder != AppConfig.Prefix)
		{ applyButton.Enabled = true; }
		else
		{ applyButton.Enabled = false; }


		// répertoire
		if (modeComboBox.SelectedIndex == 2)
		{
			// In Directory mode the write check alone decides Apply, so an unchanged but writable
			// folder still leaves Apply enabled.
			if (canWrite)
			{ applyButton.Enabled = true; }
			else
			{
				applyButton.Enabled = false;
				error = StringTable.GetText(-399816207); //err_wr;
			}
		}

		statusLabel.Text = error;

	}







	private void ValueChanged(object sender, EventArgs e)
    {
		UpdateState();

	}

// Répertoire ---------------------

	private void browseFolderButton_Click(object sender, EventArgs e)
    {
		#region Repertoire

		// Seeds the dialog with the path currently shown, so it opens where the user last was.
		folderBrowserDialog.SelectedPath = pathTextBox.Text;

		if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
		{
			selectedFolder = folderBrowserDialog.SelectedPath;
			// A path that no longer exists falls back to a folder under the Personal folder, built
			// the same way as combo index 1.
			if (Directory.Exists(selectedFolder) == false) { selectedFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + StringTable.GetText(-399804131) /* \ */ + StringHelper.ReplaceCharsWithMarker(AppInfo.ProductName + StringTable.GetText(-399804155) /* Data */); }

			pathTextBox.Text		= selectedFolder;

			// Must run before UpdateState, which reads canWrite to pick the status text.
			canWrite = CheckWriteAccess();						// droit d'écriture

			UpdateState();
		}

		#endregion
	}


// Sélection dossier -------------

	private void modeComboBox_TextChanged(object sender, EventArgs e)
    {
		#region Selection

		// Indexes 0 and 1 only change the displayed path; selectedFolder is left as it was.
		switch (modeComboBox.SelectedIndex)
		{
			case 0:
				selectedMode	= PathService.FolderKind.Root;
				pathTextBox.Text	= DriveHelper.GetSystemDrivePath() + StringTable.GetText(-399802637) /* /[:Users:]/ */ + StringHelper.ReplaceCharsWithMarker(AppInfo.ProductName + StringTable.GetText(-399804155) /* Data */);
				break;

			case 1:
				selectedMode	= PathService.FolderKind.Documents;
				pathTextBox.Text	= Environment.GetFolderPath(Environment.SpecialFolder.Personal) + StringTable.GetText(-399804131) /* \ */ + StringHelper.ReplaceCharsWithMarker(AppInfo.ProductName + StringTable.GetText(-399804155) /* Data */);
				break;

			case 2:
				selectedMode	= PathService.FolderKind.Directory;
				if (Directory.Exists(selectedFolder) == false) { selectedFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + StringTable.GetText(-399804131) /* \ */ + StringHelper.ReplaceCharsWithMarker(AppInfo.ProductName + StringTable.GetText(-399804155) /* Data */); }

				pathTextBox.Text	= selectedFolder;

				// Only index 2 rechecks; the other modes keep the old canWrite, which UpdateState
				// ignores for them.
				canWrite = CheckWriteAccess();					// droit d'écriture
				break;
		}


		UpdateState();

		#endregion
	}



// Contrôle du répertoire --------

	private bool CheckWriteAccess()
    {
		// Returns false when the folder is missing; otherwise the result of WriteStartupRecord,
		// which may write into the folder.
		bool retour = false;

		if (Directory.Exists(selectedFolder))
		{
			retour = DirectoryHelper.WriteStartupRecord(selectedFolder);
		}

		return(retour);

	}




// Validation --------------------

	private void applyButton_Click(object sender, EventArgs e)
    {
		try
        {

			#region Validation

			// Nothing runs unless the user confirms; closeButton stays disabled until the finally
			// block, which re-enables it even if a step throws.
			if (DialogHelper3.ConfirmYes(StringTable.GetText(-399810415) /* c_db_ferm */, StringTable.GetText(-399816261) /* c_ok_ferm */))
		{
			closeButton.Enabled = false;

			// sortie de la saisie de données
				switch (DatabaseHelper.CurrentMode)
				{
					case BuildVariant.Modif:
						DataAccess.ConnectionHolder.SaveRecord(); // sauvegarde de la fiche
						break;

					case BuildVariant.Ajout:
						DatabaseHelper.ConnectionHolder.SaveNewRecord();
						break;
				}

				// déconnexion entretien
				AppConfig.ConfigGroup.UpdateConnection(selectedMode);

				// connexion alter-data
				if (selectedMode == PathService.FolderKind.Directory)
				{ AppConfig.ConfigGroup.UpdateConnection(selectedFolder); }

				// copie du dossier actuel
				string from = PathService.GetFolderPath(selectedMode, selectedFolder) + PathService.GetOsSuffix() + AppInfo.DatabaseFileName;

				// No database file at the new location means data must come from the old one; the
				// paths are built from AppConfig before it is overwritten below.
				if (File.Exists(from) == false)
				{
					string to = PathService.GetFolderForKind(AppConfig.DefaultLaunchMode, AppConfig.Prefix, true);
					string df = PathService.GetFolderForKind(selectedMode, selectedFolder, true);

					if (FileMigrator.MigrateFiles(to, df))
					{
						MessageBox.Show(StringTable.GetText(-399816370) /* c_bkup_progress */+ to + StringTable.GetText(-399816393) /* c_bkup_while */+ df, StringTable.GetText(-399816428) /* c_bkup_title */, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
			


				// actualisation des paramètres de connexion
				AppConfig.DefaultLaunchMode	= selectedMode;
				// Overwritten only after migration, since the source path above depends on the old
				// values.
				AppConfig.Prefix	= selectedFolder;

				PathChanged = true;
				FileMigrator.MigrateFiles();

				DatabaseHelper.InitializeDatabase();

				ScriptRunner.RunAndDeleteScript();

				SettingsStore.WriteBool(AppConfig.Title + StringTable.GetText(-399812262) /* ^c_app_name^c */, StringTable.GetText(-399811140) /* c_ok */, false);
				DialogHelper3.ShowOptionsDialog();
		}

		#endregion



		}
		finally
        {

			closeButton.Enabled = true;
        }



        // AppConfig now matches the selection, so outside Directory mode Apply turns disabled.
        UpdateState();


	}




// Restauration Auto Backup ------

	private void browseBackupButton_Click(object sender, EventArgs e)
    {
		#region Restauration

		// Reuses the data folder dialog, seeded from the backup path box instead.
		folderBrowserDialog.SelectedPath = backupPathTextBox.Text;

		if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
		{
			string path = folderBrowserDialog.SelectedPath;

			if (Directory.Exists(path))
			{
				// Restores only from an existing folder, but the path box is refreshed either way.
				ArchiveDialogs.ImportOptions.RestoreFrom(path);
			}

			RefreshBackupPath();
		}

		#endregion
	}


	private void RefreshBackupPath()
    {
		#region Dossier de sauvegarde

		backupPathTextBox.Text = AppPaths.GetRootPath();
		#endregion

	}


// --------------------------
// Code de la fenêtre
// --------------------------


	#region Code de la fenetre

	protected override void Dispose(bool disposing)
	{
		// components owns the toolTip, so disposing it releases the tooltip as well.
		if (disposing && (components != null)) { components.Dispose(); }
		base.Dispose(disposing);
	}


	/// <summary>
	/// Builds the controls and wires the events, including combo SelectedIndexChanged to
	/// modeComboBox_TextChanged; okButton, cancelButton and spacerPanel start hidden, leaving
	/// closeButton as the visible exit.
	/// </summary>
	private void InitializeComponent()
	{
		components = new Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(SettingsForm2));
		modeComboBox = new ComboBox();
		pathLabel = new Label();
		pathTextBox = new TextBox();
		folderBrowserDialog = new FolderBrowserDialog();
		modeLabel = new Label();
		dataGroupBox = new GroupBox();
		browseFolderButton = new ImageButton2();
		dataImage = new ImageDisplay();
		applyButton = new GlowButton();
		statusLabel = new GradientLabel();
		backupGroupBox = new GroupBox();
		backupImage = new ImageDisplay();
		browseBackupButton = new ImageButton2();
		backupPathTextBox = new TextBox();
		backupPathLabel = new Label();
		toolTip = new ToolTip(components);
		bottomPanel = new GradientPanel();
		okButton = new GlowButton();
		spacerPanel = new SpacerPanel();
		cancelButton = new GlowButton();
		closeButton = new GlowButton();
		dataGroupBox.SuspendLayout();
		backupGroupBox.SuspendLayout();
		bottomPanel.SuspendLayout();
		SuspendLayout();
		//
		// modeComboBox
		//
		modeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		modeComboBox.Font = new Font(StringTable.GetText(-399803699), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
		modeComboBox.FormattingEnabled = true;
		modeComboBox.Items.AddRange(new object[] {
			StringTable.GetText(-399814940),
			StringTable.GetText(-399814971),
			StringTable.GetText(-399814997)});
		modeComboBox.Location = new Point(183, 35);
		modeComboBox.Name = StringTable.GetText(-399814992);
		modeComboBox.Size = new Size(361, 24);
		modeComboBox.TabIndex = 22;
		modeComboBox.SelectedIndexChanged += new EventHandler(modeComboBox_TextChanged);
		//
		// pathLabel
		//
		pathLabel.AutoSize = true;
		pathLabel.FlatStyle = FlatStyle.System;
		pathLabel.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		pathLabel.ForeColor = Color.Black;
		pathLabel.Location = new Point(183, 76);
		pathLabel.Margin = new Padding(0);
		pathLabel.Name = StringTable.GetText(-399816550);
		pathLabel.Size = new Size(170, 14);
		pathLabel.TabIndex = 222;
		pathLabel.Text = StringTable.GetText(-399815040);
		pathLabel.TextAlign = ContentAlignment.MiddleLeft;
		//
		// pathTextBox
		//
		pathTextBox.AcceptsTab = true;
		pathTextBox.BackColor = Color.WhiteSmoke;
		pathTextBox.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		pathTextBox.Location = new Point(183, 91);
		pathTextBox.Margin = new Padding(0);
		pathTextBox.Multiline = true;
		pathTextBox.Name = StringTable.GetText(-399815047);
		pathTextBox.ReadOnly = true;
		pathTextBox.Size = new Size(361, 60);
		pathTextBox.TabIndex = 221;
		pathTextBox.Text = StringTable.GetText(-399815096);
		//
		// folderBrowserDialog
		//
		folderBrowserDialog.Description = StringTable.GetText(-399815110);
		//
		// modeLabel
		//
		modeLabel.AutoSize = true;
		modeLabel.FlatStyle = FlatStyle.System;
		modeLabel.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		modeLabel.ForeColor = Color.Black;
		modeLabel.Location = new Point(181, 18);
		modeLabel.Margin = new Padding(0);
		modeLabel.Name = StringTable.GetText(-399813070);
		modeLabel.Size = new Size(101, 14);
		modeLabel.TabIndex = 224;
		modeLabel.Text = StringTable.GetText(-399814691);
		modeLabel.TextAlign = ContentAlignment.MiddleLeft;
		//
		// dataGroupBox
		//
		dataGroupBox.Controls.Add(browseFolderButton);
		dataGroupBox.Controls.Add(modeComboBox);
		dataGroupBox.Controls.Add(dataImage);
		dataGroupBox.Controls.Add(pathTextBox);
		dataGroupBox.Controls.Add(pathLabel);
		dataGroupBox.Controls.Add(applyButton);
		dataGroupBox.Controls.Add(statusLabel);
		dataGroupBox.Controls.Add(modeLabel);
		dataGroupBox.ForeColor = Color.SteelBlue;
		dataGroupBox.Location = new Point(12, 12);
		dataGroupBox.Name = StringTable.GetText(-399814746);
		dataGroupBox.Size = new Size(589, 275);
		dataGroupBox.TabIndex = 230;
		dataGroupBox.TabStop = false;
		dataGroupBox.Text = StringTable.GetText(-399814730);
		//
		// browseFolderButton
		//
		browseFolderButton.BackColor = Color.Transparent;
		browseFolderButton.SetBackgroundImage(null);
		browseFolderButton.SetChecked(false);
		browseFolderButton.SetCheckedImage(null);
		browseFolderButton.Cursor = Cursors.Hand;
		browseFolderButton.SetDisabledBrightness(-100);
		browseFolderButton.SetDrawFocusRectangle(false);
		browseFolderButton.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		browseFolderButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399814753)));
		browseFolderButton.SetNormalBrightness(-20);
		browseFolderButton.SetHoverFade(false);
		browseFolderButton.SetHoverFadeDuration(700);
		browseFolderButton.SetNormalGrayscale(false);
		browseFolderButton.SetNormalGrayscaleBrightness(-80);
		browseFolderButton.SetNormalImageOffset(new Point(1, 3));
		browseFolderButton.SetNormalShadowBrightness(-150);
		browseFolderButton.SetNormalShadowDepth(1);
		browseFolderButton.SetNormalImageSize(new Size(-1, -1));
		browseFolderButton.Location = new Point(546, 91);
		browseFolderButton.Margin = new Padding(0);
		browseFolderButton.Name = StringTable.GetText(-399814809);
		browseFolderButton.SetHoverImage(null);
		browseFolderButton.SetHoverBrightness(0);
		browseFolderButton.SetHoverGrayscale(false);
		browseFolderButton.SetHoverGrayscaleBrightness(-80);
		browseFolderButton.SetHoverImageOffset(new Point(0, 2));
		browseFolderButton.SetHoverShadowBrightness(-150);
		browseFolderButton.SetHoverShadowDepth(1);
		browseFolderButton.SetHoverImageSize(new Size(-1, -1));
		browseFolderButton.SetPressedImage(null);
		browseFolderButton.SetPressedBrightness(0);
		browseFolderButton.SetPressedGrayscale(false);
		browseFolderButton.SetPressedGrayscaleBrightness(-80);
		browseFolderButton.SetPressedImageOffset(new Point(1, 3));
		browseFolderButton.SetPressedShadowBrightness(-150);
		browseFolderButton.SetPressedShadowDepth(0);
		browseFolderButton.SetPressedImageSize(new Size(-1, -1));
		browseFolderButton.SetOverlayImage(null);
		browseFolderButton.SetOverlayBlink(false);
		browseFolderButton.SetOverlayBlinkInterval(700);
		browseFolderButton.SetOverlayBounds(new Rectangle(26, 3, 48, 48));
		browseFolderButton.SetShowText(true);
		browseFolderButton.Size = new Size(25, 20);
		browseFolderButton.SetStretchImage(false);
		browseFolderButton.TabIndex = 229;
		browseFolderButton.TabStop = false;
		browseFolderButton.SetTextAlign(ContentAlignment.MiddleLeft);
		browseFolderButton.SetTextBlink(false);
		browseFolderButton.SetTextBlinkInterval(700);
		browseFolderButton.SetTextColor(Color.Black);
		browseFolderButton.SetTextFont(new Font(StringTable.GetText(-399803699), 8F, FontStyle.Bold));
		browseFolderButton.SetTextBounds(new Rectangle(0, 0, 10, 10));
		browseFolderButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		browseFolderButton.SetTextShadowColor(Color.FromArgb(40, 0, 0, 0));
		browseFolderButton.SetTextShadowOffset(1);
		browseFolderButton.SetTextShadowEnabled(true);
		browseFolderButton.SetBadgeColor(Color.Red);
		browseFolderButton.SetBadgeShadowColor(Color.FromArgb(40, 0, 0, 0));
		browseFolderButton.SetBadgeShadowOffset(1);
		browseFolderButton.SetTextTrimming(StringTrimming.EllipsisCharacter);
		toolTip.SetToolTip(browseFolderButton, StringTable.GetText(-399814799));
		browseFolderButton.Click += new EventHandler(browseFolderButton_Click);
		//
		// dataImage
		//
		dataImage.BackColor = Color.Transparent;
		dataImage.SetDarkness(-180);
		dataImage.SetDesaturation(-150);
		dataImage.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		dataImage.SetImage((Bitmap)resources.GetObject(StringTable.GetText(-399811449)));
		dataImage.SetImageAnimate(false);
		dataImage.SetImageInterval(700);
		dataImage.Location = new Point(21, 35);
		dataImage.Name = StringTable.GetText(-399811474);
		dataImage.SetOpacity(100);
		dataImage.Size = new Size(140, 128);
		dataImage.TabIndex = 21;
		//
		// applyButton
		//
		applyButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		applyButton.SetToggleMode(GlowButton.ToggleMode.None);
		applyButton.BackColor = Color.Transparent;
		applyButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		applyButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		applyButton.SetHoverBorderWidth(0);
		applyButton.SetTextPadding(15);
		applyButton.SetBorderColor(Color.Gainsboro);
		applyButton.SetHoverBorderColor(Color.LightGray);
		applyButton.SetBorderWidth(1);
		applyButton.SetGradientBottomColor(Color.LightGray);
		applyButton.SetHoverTopColor(Color.Silver);
		applyButton.SetAnimatePress(true);
		applyButton.SetIsChecked(true);
		applyButton.SetTooltipText(string.Empty);
		applyButton.SetCompositingQuality(CompositingQuality.HighQuality);
		applyButton.SetCornerRadius(8);
		applyButton.Cursor = Cursors.Hand;
		applyButton.SetGlowMode(ButtonState.Pressed);
		applyButton.SetHoverImage(null);
		applyButton.Font = new Font(StringTable.GetText(-399803699), 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
		applyButton.ForeColor = Color.Green;
		applyButton.SetTextHighlightColor(Color.FromArgb(255, 255, 220));
		applyButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399814832)));
		applyButton.SetImageOffsetX(5);
		applyButton.SetPulsing(false);
		applyButton.SetPulseInterval(700);
		applyButton.Location = new Point(150, 204);
		applyButton.Margin = new Padding(6, 5, 6, 5);
		applyButton.Name = StringTable.GetText(-399814861);
		applyButton.SetShadowMode(ImageLayout3.Horizontal);
		applyButton.SetFocusState(ImageLayout2.GradientAndGlow);
		applyButton.Size = new Size(394, 50);
		applyButton.SetSmoothingMode(SmoothingMode.AntiAlias);
		applyButton.SetIconAlignment(ButtonBorderStyle.None);
		applyButton.SetSecondaryText(StringTable.GetText(-399814892));
		applyButton.SetTextColor(Color.SteelBlue);
		applyButton.SetTextFont(new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0))));
		applyButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		applyButton.SetGlowRadius(0);
		applyButton.TabIndex = 228;
		applyButton.TabStop = false;
		applyButton.Text = StringTable.GetText(-399815464);
		applyButton.SetGlowSpacing(0);
		applyButton.SetBlinking(false);
		applyButton.SetBlinkInterval(700);
		applyButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
		applyButton.SetTextRenderingHint(TextRenderingHint.AntiAliasGridFit);
		applyButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
		applyButton.SetTextShadowOffset(1);
		applyButton.SetGradientTopColor(Color.White);
		applyButton.SetGradientMidColor(Color.Gainsboro);
		applyButton.SetAnimateHover(true);
		applyButton.SetAlternateTooltipText(string.Empty);
		applyButton.SetPressedImage(null);
		applyButton.Click += new EventHandler(applyButton_Click);
		//
		// statusLabel
		//
		statusLabel.SetAutoSizeText(false);
		statusLabel.SetFadeDuration(200);
		statusLabel.SetFadeStep(10);
		statusLabel.BackColor = Color.Red;
		statusLabel.SetBorderColor(Color.Gray);
		statusLabel.GetBorder().SetBottomColor(Color.Gray);
		statusLabel.GetBorder().SetBottomVisible(false);
		statusLabel.GetBorder().SetBottomWidth(1);
		statusLabel.GetBorder().SetLeftColor(Color.Gray);
		statusLabel.GetBorder().SetLeftVisible(false);
		statusLabel.GetBorder().SetLeftWidth(1);
		statusLabel.GetBorder().SetRightColor(Color.Gray);
		statusLabel.GetBorder().SetRightVisible(false);
		statusLabel.GetBorder().SetRightWidth(1);
		statusLabel.GetBorder().SetTopColor(Color.Gray);
		statusLabel.GetBorder().SetTopVisible(false);
		statusLabel.GetBorder().SetTopWidth(1);
		statusLabel.SetBorderWidth(1);
		statusLabel.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
		statusLabel.ForeColor = Color.White;
		statusLabel.GetGradientBackground().SetColor1(Color.Blue);
		statusLabel.GetGradientBackground().SetColor2(Color.White);
		statusLabel.GetGradientBackground().SetEnabled(false);
		statusLabel.GetGradientBackground().SetGradientMode(GradientBackground.Mode.Horizontal);
		statusLabel.GetGradientBackground().SetMargin(new Rectangle(-1, -1, 2, 2));
		statusLabel.SetToggled(false);
		statusLabel.SetMouseoverFont(new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))));
		statusLabel.SetMouseoverForeColor(Color.Gold);
		statusLabel.Location = new Point(183, 157);
		statusLabel.Margin = new Padding(0);
		statusLabel.Name = StringTable.GetText(-399815502);
		statusLabel.SetBorderBottom(false);
		statusLabel.SetBorderLeft(false);
		statusLabel.SetBorderRight(false);
		statusLabel.SetBorderTop(false);
		statusLabel.Size = new Size(361, 18);
		statusLabel.TabIndex = 227;
		statusLabel.Text = StringTable.GetText(-399816700);
		statusLabel.SetTextAlign(ContentAlignment.MiddleLeft);
		statusLabel.SetHideText(true);
		statusLabel.SetTransitionAngle(700);
		statusLabel.SetTextPadding(new Padding(0));
		statusLabel.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		statusLabel.SetShadowColor(Color.FromArgb(40, 0, 0, 0));
		statusLabel.SetShadowDepth(1);
		statusLabel.SetTrimming(StringTrimming.EllipsisCharacter);
		//
		// backupGroupBox
		//
		backupGroupBox.Controls.Add(backupImage);
		backupGroupBox.Controls.Add(browseBackupButton);
		backupGroupBox.Controls.Add(backupPathTextBox);
		backupGroupBox.Controls.Add(backupPathLabel);
		backupGroupBox.ForeColor = Color.SteelBlue;
		backupGroupBox.Location = new Point(12, 302);
		backupGroupBox.Name = StringTable.GetText(-399815531);
		backupGroupBox.Size = new Size(589, 177);
		backupGroupBox.TabIndex = 231;
		backupGroupBox.TabStop = false;
		backupGroupBox.Text = StringTable.GetText(-399815579);
		//
		// backupImage
		//
		backupImage.BackColor = Color.Transparent;
		backupImage.SetDarkness(-180);
		backupImage.SetDesaturation(-150);
		backupImage.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		backupImage.SetImage((Bitmap)resources.GetObject(StringTable.GetText(-399815608)));
		backupImage.SetImageAnimate(false);
		backupImage.SetImageInterval(700);
		backupImage.Location = new Point(21, 29);
		backupImage.Name = StringTable.GetText(-399815597);
		backupImage.SetOpacity(100);
		backupImage.Size = new Size(140, 128);
		backupImage.TabIndex = 231;
		//
		// browseBackupButton
		//
		browseBackupButton.BackColor = Color.Transparent;
		browseBackupButton.SetBackgroundImage(null);
		browseBackupButton.SetChecked(false);
		browseBackupButton.SetCheckedImage(null);
		browseBackupButton.Cursor = Cursors.Hand;
		browseBackupButton.SetDisabledBrightness(-100);
		browseBackupButton.SetDrawFocusRectangle(false);
		browseBackupButton.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		browseBackupButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399815620)));
		browseBackupButton.SetNormalBrightness(-20);
		browseBackupButton.SetHoverFade(false);
		browseBackupButton.SetHoverFadeDuration(700);
		browseBackupButton.SetNormalGrayscale(false);
		browseBackupButton.SetNormalGrayscaleBrightness(-80);
		browseBackupButton.SetNormalImageOffset(new Point(1, 3));
		browseBackupButton.SetNormalShadowBrightness(-150);
		browseBackupButton.SetNormalShadowDepth(1);
		browseBackupButton.SetNormalImageSize(new Size(-1, -1));
		browseBackupButton.Location = new Point(546, 49);
		browseBackupButton.Margin = new Padding(0);
		browseBackupButton.Name = StringTable.GetText(-399815674);
		browseBackupButton.SetHoverImage(null);
		browseBackupButton.SetHoverBrightness(0);
		browseBackupButton.SetHoverGrayscale(false);
		browseBackupButton.SetHoverGrayscaleBrightness(-80);
		browseBackupButton.SetHoverImageOffset(new Point(0, 2));
		browseBackupButton.SetHoverShadowBrightness(-150);
		browseBackupButton.SetHoverShadowDepth(1);
		browseBackupButton.SetHoverImageSize(new Size(-1, -1));
		browseBackupButton.SetPressedImage(null);
		browseBackupButton.SetPressedBrightness(0);
		browseBackupButton.SetPressedGrayscale(false);
		browseBackupButton.SetPressedGrayscaleBrightness(-80);
		browseBackupButton.SetPressedImageOffset(new Point(1, 3));
		browseBackupButton.SetPressedShadowBrightness(-150);
		browseBackupButton.SetPressedShadowDepth(0);
		browseBackupButton.SetPressedImageSize(new Size(-1, -1));
		browseBackupButton.SetOverlayImage(null);
		browseBackupButton.SetOverlayBlink(false);
		browseBackupButton.SetOverlayBlinkInterval(700);
		browseBackupButton.SetOverlayBounds(new Rectangle(26, 3, 48, 48));
		browseBackupButton.SetShowText(true);
		browseBackupButton.Size = new Size(25, 20);
		browseBackupButton.SetStretchImage(false);
		browseBackupButton.TabIndex = 230;
		browseBackupButton.TabStop = false;
		browseBackupButton.SetTextAlign(ContentAlignment.MiddleLeft);
		browseBackupButton.SetTextBlink(false);
		browseBackupButton.SetTextBlinkInterval(700);
		browseBackupButton.SetTextColor(Color.Black);
		browseBackupButton.SetTextFont(new Font(StringTable.GetText(-399803699), 8F, FontStyle.Bold));
		browseBackupButton.SetTextBounds(new Rectangle(0, 0, 10, 10));
		browseBackupButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		browseBackupButton.SetTextShadowColor(Color.FromArgb(40, 0, 0, 0));
		browseBackupButton.SetTextShadowOffset(1);
		browseBackupButton.SetTextShadowEnabled(true);
		browseBackupButton.SetBadgeColor(Color.Red);
		browseBackupButton.SetBadgeShadowColor(Color.FromArgb(40, 0, 0, 0));
		browseBackupButton.SetBadgeShadowOffset(1);
		browseBackupButton.SetTextTrimming(StringTrimming.EllipsisCharacter);
		toolTip.SetToolTip(browseBackupButton, StringTable.GetText(-399814799));
		browseBackupButton.Click += new EventHandler(browseBackupButton_Click);
		//
		// backupPathTextBox
		//
		backupPathTextBox.AcceptsTab = true;
		backupPathTextBox.BackColor = Color.WhiteSmoke;
		backupPathTextBox.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		backupPathTextBox.Location = new Point(183, 49);
		backupPathTextBox.Margin = new Padding(0);
		backupPathTextBox.Multiline = true;
		backupPathTextBox.Name = StringTable.GetText(-399815662);
		backupPathTextBox.ReadOnly = true;
		backupPathTextBox.Size = new Size(361, 60);
		backupPathTextBox.TabIndex = 221;
		backupPathTextBox.Text = StringTable.GetText(-399815096);
		//
		// backupPathLabel
		//
		backupPathLabel.AutoSize = true;
		backupPathLabel.FlatStyle = FlatStyle.System;
		backupPathLabel.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		backupPathLabel.ForeColor = Color.Black;
		backupPathLabel.Location = new Point(183, 34);
		backupPathLabel.Margin = new Padding(0);
		backupPathLabel.Name = StringTable.GetText(-399806539);
		backupPathLabel.Size = new Size(198, 14);
		backupPathLabel.TabIndex = 222;
		backupPathLabel.Text = StringTable.GetText(-399815169);
		backupPathLabel.TextAlign = ContentAlignment.MiddleLeft;
		//
		// bottomPanel
		//
		bottomPanel.SetPanelMode(GradientPanel.PanelMode.Normal);
		bottomPanel.SetHoverEnabled(false);
		bottomPanel.BackColor = Color.FromArgb(235, 235, 235);
		bottomPanel.GetPanelBorder().SetBottomColor(Color.Gray);
		bottomPanel.GetPanelBorder().SetBottomVisible(false);
		bottomPanel.GetPanelBorder().SetBottomWidth(1);
		bottomPanel.GetPanelBorder().SetLeftColor(Color.Gray);
		bottomPanel.GetPanelBorder().SetLeftVisible(false);
		bottomPanel.GetPanelBorder().SetLeftWidth(1);
		bottomPanel.GetPanelBorder().SetRightColor(Color.Gray);
		bottomPanel.GetPanelBorder().SetRightVisible(false);
		bottomPanel.GetPanelBorder().SetRightWidth(1);
		bottomPanel.GetPanelBorder().SetTopColor(Color.Gray);
		bottomPanel.GetPanelBorder().SetTopVisible(false);
		bottomPanel.GetPanelBorder().SetTopWidth(1);
		bottomPanel.SetSecondaryColor(Color.Silver);
		bottomPanel.SetCompositingQuality(CompositingQuality.HighQuality);
		bottomPanel.Controls.Add(okButton);
		bottomPanel.Controls.Add(spacerPanel);
		bottomPanel.Controls.Add(cancelButton);
		bottomPanel.Controls.Add(closeButton);
		bottomPanel.Dock = DockStyle.Bottom;
		bottomPanel.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		bottomPanel.GetGradientBackground().SetColor1(Color.Blue);
		bottomPanel.GetGradientBackground().SetColor2(Color.White);
		bottomPanel.GetGradientBackground().SetEnabled(false);
		bottomPanel.GetGradientBackground().SetGradientMode(GradientBackground.Mode.Horizontal);
		bottomPanel.GetGradientBackground().SetMargin(new Rectangle(-1, -1, 2, 2));
		bottomPanel.Location = new Point(0, 491);
		bottomPanel.Name = StringTable.GetText(-399815213);
		bottomPanel.Padding = new Padding(10, 5, 10, 5);
		bottomPanel.SetBottomFillImage(null);
		bottomPanel.SetTopImageAlpha(0);
		bottomPanel.SetBottomLeftImage(null);
		bottomPanel.SetBottomRightImage(null);
		bottomPanel.SetLeftBottomImage(null);
		bottomPanel.SetLeftFillImage(null);
		bottomPanel.SetBottomImageAlpha(0);
		bottomPanel.SetLeftTopImage(null);
		bottomPanel.SetRightBottomImage(null);
		bottomPanel.SetRightFillImage(null);
		bottomPanel.SetRightImageAlpha(0);
		bottomPanel.SetRightTopImage(null);
		bottomPanel.SetTopFillImage(null);
		bottomPanel.SetImageAlpha(0);
		bottomPanel.SetTopLeftImage(null);
		bottomPanel.SetTopRightImage(null);
		bottomPanel.SetFillColor(Color.White);
		bottomPanel.SetShowOutline(false);
		bottomPanel.SetOutlineColor(Color.White);
		bottomPanel.SetCornerRadius(1);
		bottomPanel.SetFillMode(GradientPanel.FillMode.None);
		bottomPanel.Size = new Size(613, 30);
		bottomPanel.SetSmoothingMode(SmoothingMode.AntiAlias);
		bottomPanel.TabIndex = 229;
		bottomPanel.SetPrimaryColor(Color.White);
		//
		// okButton
		//
		okButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		okButton.SetToggleMode(GlowButton.ToggleMode.None);
		okButton.BackColor = Color.Transparent;
		okButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		okButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		okButton.SetHoverBorderWidth(0);
		okButton.SetTextPadding(5);
		okButton.SetBorderColor(Color.White);
		okButton.SetHoverBorderColor(Color.Silver);
		okButton.SetBorderWidth(1);
		okButton.SetGradientBottomColor(Color.Silver);
		okButton.SetHoverTopColor(Color.Gainsboro);
		okButton.SetAnimatePress(true);
		okButton.SetIsChecked(true);
		okButton.SetTooltipText(string.Empty);
		okButton.SetCompositingQuality(CompositingQuality.HighQuality);
		okButton.SetCornerRadius(8);
		okButton.Cursor = Cursors.Hand;
		okButton.SetGlowMode(ButtonState.Pressed);
		okButton.SetHoverImage(null);
		okButton.Dock = DockStyle.Right;
		okButton.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		okButton.SetTextHighlightColor(Color.AliceBlue);
		okButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399809874)));
		okButton.SetImageOffsetX(2);
		okButton.SetPulsing(false);
		okButton.SetPulseInterval(700);
		okButton.Location = new Point(335, 5);
		okButton.Margin = new Padding(10, 0, 10, 0);
		okButton.Name = StringTable.GetText(-399809861);
		okButton.SetShadowMode(ImageLayout3.Horizontal);
		okButton.SetFocusState(ImageLayout2.GradientAndGlow);
		okButton.Padding = new Padding(10, 0, 10, 0);
		okButton.Size = new Size(86, 20);
		okButton.SetSmoothingMode(SmoothingMode.AntiAlias);
		okButton.SetIconAlignment(ButtonBorderStyle.None);
		okButton.SetSecondaryText(string.Empty);
		okButton.SetTextColor(Color.Black);
		okButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10F));
		okButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		okButton.SetGlowRadius(0);
		okButton.TabIndex = 35;
		okButton.TabStop = false;
		okButton.Tag = StringTable.GetText(-399809906);
		okButton.Text = StringTable.GetText(-399804785);
		okButton.SetGlowSpacing(0);
		okButton.SetBlinking(false);
		okButton.SetBlinkInterval(700);
		okButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
		okButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		okButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
		okButton.SetTextShadowOffset(0);
		okButton.SetGradientTopColor(Color.WhiteSmoke);
		okButton.SetGradientMidColor(Color.LightGray);
		okButton.SetAnimateHover(true);
		okButton.SetAlternateTooltipText(string.Empty);
		okButton.SetPressedImage(null);
		okButton.Visible = false;
		okButton.Click += new EventHandler(okButton_Click);
		//
		// spacerPanel
		//
		spacerPanel.BackColor = Color.Transparent;
		spacerPanel.Dock = DockStyle.Right;
		spacerPanel.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		spacerPanel.Location = new Point(421, 5);
		spacerPanel.Name = StringTable.GetText(-399809895);
		spacerPanel.Size = new Size(10, 20);
		spacerPanel.TabIndex = 36;
		spacerPanel.Visible = false;
		//
		// cancelButton
		//
		cancelButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		cancelButton.SetToggleMode(GlowButton.ToggleMode.None);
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
		cancelButton.SetCornerRadius(8);
		cancelButton.Cursor = Cursors.Hand;
		cancelButton.SetGlowMode(ButtonState.Pressed);
		cancelButton.SetHoverImage(null);
		cancelButton.Dock = DockStyle.Right;
		cancelButton.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		cancelButton.SetTextHighlightColor(Color.AliceBlue);
		cancelButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399809944)));
		cancelButton.SetImageOffsetX(2);
		cancelButton.SetPulsing(false);
		cancelButton.SetPulseInterval(700);
		cancelButton.Location = new Point(431, 5);
		cancelButton.Margin = new Padding(0);
		cancelButton.Name = StringTable.GetText(-399809935);
		cancelButton.SetShadowMode(ImageLayout3.Horizontal);
		cancelButton.SetFocusState(ImageLayout2.GradientAndGlow);
		cancelButton.Size = new Size(86, 20);
		cancelButton.SetSmoothingMode(SmoothingMode.AntiAlias);
		cancelButton.SetIconAlignment(ButtonBorderStyle.None);
		cancelButton.SetSecondaryText(string.Empty);
		cancelButton.SetTextColor(Color.Black);
		cancelButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10F));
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
		cancelButton.SetPressedImage(null);
		cancelButton.Visible = false;
		cancelButton.Click += new EventHandler(cancelButton_Click);
		//
		// closeButton
		//
		closeButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		closeButton.SetToggleMode(GlowButton.ToggleMode.None);
		closeButton.BackColor = Color.Transparent;
		closeButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		closeButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		closeButton.SetHoverBorderWidth(0);
		closeButton.SetTextPadding(5);
		closeButton.SetBorderColor(Color.White);
		closeButton.SetHoverBorderColor(Color.Silver);
		closeButton.SetBorderWidth(1);
		closeButton.SetGradientBottomColor(Color.Silver);
		closeButton.SetHoverTopColor(Color.Gainsboro);
		closeButton.SetAnimatePress(true);
		closeButton.SetIsChecked(true);
		closeButton.SetTooltipText(string.Empty);
		closeButton.SetCompositingQuality(CompositingQuality.HighQuality);
		closeButton.SetCornerRadius(8);
		closeButton.Cursor = Cursors.Hand;
		closeButton.SetGlowMode(ButtonState.Pressed);
		closeButton.SetHoverImage(null);
		closeButton.Dock = DockStyle.Right;
		closeButton.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		closeButton.SetTextHighlightColor(Color.AliceBlue);
		closeButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399809962)));
		closeButton.SetImageOffsetX(2);
		closeButton.SetPulsing(false);
		closeButton.SetPulseInterval(700);
		closeButton.Location = new Point(517, 5);
		closeButton.Margin = new Padding(0);
		closeButton.Name = StringTable.GetText(-399809988);
		closeButton.SetShadowMode(ImageLayout3.Horizontal);
		closeButton.SetFocusState(ImageLayout2.GradientAndGlow);
		closeButton.Size = new Size(86, 20);
		closeButton.SetSmoothingMode(SmoothingMode.AntiAlias);
		closeButton.SetIconAlignment(ButtonBorderStyle.None);
		closeButton.SetSecondaryText(string.Empty);
		closeButton.SetTextColor(Color.Black);
		closeButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10F));
		closeButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		closeButton.SetGlowRadius(0);
		closeButton.TabIndex = 35;
		closeButton.TabStop = false;
		closeButton.Tag = StringTable.GetText(-399809906);
		closeButton.Text = StringTable.GetText(-399810036);
		closeButton.SetGlowSpacing(0);
		closeButton.SetBlinking(false);
		closeButton.SetBlinkInterval(700);
		closeButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
		closeButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		closeButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
		closeButton.SetTextShadowOffset(0);
		closeButton.SetGradientTopColor(Color.WhiteSmoke);
		closeButton.SetGradientMidColor(Color.LightGray);
		closeButton.SetAnimateHover(true);
		closeButton.SetAlternateTooltipText(string.Empty);
		closeButton.SetPressedImage(null);
		closeButton.Click += new EventHandler(closeButton_Click);
		//
		// SettingsForm2
		//
		AutoScaleMode = AutoScaleMode.None;
		BackColor = Color.WhiteSmoke;
		ClientSize = new Size(613, 521);
		Controls.Add(backupGroupBox);
		Controls.Add(dataGroupBox);
		Controls.Add(bottomPanel);
		FormBorderStyle = FormBorderStyle.FixedDialog;
		MaximizeBox = false;
		MinimizeBox = false;
		Name = StringTable.GetText(-399815261);
		ShowIcon = false;
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.CenterParent;
		Text = StringTable.GetText(-399815284);
		Activated += new EventHandler(SettingsForm2_Activated);
		Load += new EventHandler(SettingsForm2_Load);
		dataGroupBox.ResumeLayout(false);
		dataGroupBox.PerformLayout();
		backupGroupBox.ResumeLayout(false);
		backupGroupBox.PerformLayout();
		bottomPanel.ResumeLayout(false);
		ResumeLayout(false);
	}

	#endregion



}
