/*
 * Dialog that lets the user pick columns in a two-list picker and writes the matching rows to a
 * text file with a chosen separator. On load the picker is filled from public fields set by the
 * caller, and every selection change re-runs UpdateButtons so export and save-selection stay
 * disabled while no column is chosen. Export builds query statements from the chosen column keys
 * and the public info fields, opens a DatabaseHelper session, then writes a header line and one
 * line per row while a progress window is shown. The chosen column set can also be saved to or
 * reloaded from a UTF-8 file.
 */
using System;
using System.Text;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.IO;

/// <summary>
///    exportations des cdp
/// </summary>
public sealed class ExportForm : Form
{
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Its Text is one of the four fixed items, because the style is DropDownList, and GetSeparator
    /// turns it into the separator string each time one is written.
    /// </summary>
    private ComboBox separatorComboBox;
    private Label label10;
    private SaveFileDialog saveFileDialog;
    private ToolTip toolTip;

    private DualListPicker columnPicker;
    private GradientPanel footerPanel;
    private ImageButton2 saveSelectionButton;
    private ImageButton2 loadSelectionButton;
    private GlowButton exportButton;
    private SpacerPanel rightSpacer;
    private GlowButton cancelButton;
    private GlowButton importButton;

    public string[] fileNames;
    public string sourcePath;

    /// <summary>
    /// Passed to the picker as its source markup and used as the first argument of every
    /// LookupValue call, so both query terms and header names come from it.
    /// </summary>
    public string sourceDirectory = string.Empty;
    /// <summary>
    /// Initial selection given to the picker on load; loading a selection file later replaces the
    /// picker's selection.
    /// </summary>
    public string initialText = string.Empty;
    public string titleText = string.Empty;
    public string defaultName = StringTable.GetText(-399814618);
    /// <summary>
    /// Appended straight after the first fixed text of the main query statement, before the
    /// per-column terms.
    /// </summary>
    public string outputPrefix = string.Empty;
    public string headerInfo = string.Empty;
    public string extraInfo = string.Empty;
    /// <summary>
    /// Added as a fourth statement only when not empty, while headerInfo and extraInfo are always
    /// added.
    /// </summary>
    public string optionalInfo = string.Empty;
    /// <summary>
    /// When false, the export button only closes the dialog with OK and no file is written.
    /// </summary>
    public bool autoExport = true;
    public string notes = string.Empty;
    public LineFile exportDocument = new LineFile();

    public ExportForm()
    {
        InitializeComponent();

    }

    /// <summary>
    /// SourceXml and SelectedXml must be set before LoadItems, which builds the lists from them.
    /// UpdateButtons runs again at the end because the selection only exists after LoadItems. Index
    /// 2 picks the third separator item as the default.
    /// </summary>
    private void OnFormLoad(Object sender, EventArgs e)
    {
        UpdateButtons();
        columnPicker.SourceXml(sourceDirectory);
        columnPicker.SelectedXml(initialText);
        columnPicker.LoadItems();
        separatorComboBox.SelectedIndex = 2;
        UpdateButtons();
    }

    private void OnFormActivated(Object sender, EventArgs e)
    {
    }

    private void OnFormClosing(Object sender, FormClosingEventArgs e)
    {
        this.exportDocument.Dispose();
    }

    /// <summary>
    /// sortie sans sauvegarde
    /// </summary>
    private void OnCancelClick(object sender, EventArgs e)
    {
        ((Control)sender).Focus();

        // Setting DialogResult on a modally shown form closes it, and FormClosing then disposes
        // exportDocument.
        DialogResult = DialogResult.Cancel;
    }

    /// <summary>
    /// sortie avec sauvegarde
    /// </summary>
    private void OnExportClick(object sender, EventArgs e)
    {
        ((Control)sender).Focus();

        if (autoExport)
        {
            ExportData();
        }

        // OK is returned even when no file name was given, since ExportData reports that case
        // itself.
        DialogResult = DialogResult.OK;
    }

    private void OnSelectionChanged(object sender, EventArgs e)
    {
        this.UpdateButtons();
    }

    private void UpdateButtons()
    {
        // A count of zero disables both export and saving a selection, so neither can be clicked
        // with an empty selection.
        if (columnPicker.GetSelectedCount() == 0)
        {
            exportButton.Enabled = false;
            saveSelectionButton.Enabled = false;
        }
        else
        {
            exportButton.Enabled = true;
            saveSelectionButton.Enabled = true;
        }
    }

    private void ExportData()
    {
        // Rebuilds the picker's selected markup from its current lists so the keys read next match
        // what the user sees.
        this.columnPicker.BuildSelectedXml();

        string[] columns = MarkupBuilder.BlankMarkerTwo.GetSelectedColumnKeys(this.columnPicker.SelectedXml());

        string line = string.Empty;

        //nouveau export
        DatabaseHelper.TableSession session = new DatabaseHelper.TableSession();

        //res 
        string fileName = string.Empty;
        // An empty return skips the whole export and shows the error message instead; the session
        // is still disposed at the end.
        fileName = DialogHelper3.ShowSaveDocumentDialog(fileName);

        if (fileName != string.Empty)
        {
            int rowCount = 0; //compte des lignes

            // Example: keys [a, b] give the fixed start plus outputPrefix, then one term for a and
            // one for b, each made of a fixed text, the value looked up for that key, another
            // fixed text and the key itself.
            string query = StringTable.GetText(-399814597) + this.outputPrefix; //REQUETE AVEC LES RESULTATS

            foreach (string column in columns)
            {
                query = query + StringTable.GetText(-399814656) + DataSetHelper.LookupValue(sourceDirectory, StringTable.GetText(-399805287), StringTable.GetText(-399814629), column) + StringTable.GetText(-399814163) + column;
            }

            session.Statements.fis.Add(query);

            session.Statements.fis.Add(StringTable.GetText(-399814170) + this.headerInfo);

            session.Statements.fis.Add(StringTable.GetText(-399814150) + this.extraInfo);

            if (this.optionalInfo != string.Empty)
            {
                session.Statements.fis.Add(StringTable.GetText(-399814199) + this.optionalInfo);
            }

            // Opened only after all statements are added; RowCount, IsEmpty and GetValue below
            // read from the opened session.
            session.Open();

            ProgressForm progress = new ProgressForm();

            progress.Text = StringTable.GetText(-399814183);

            progress.titleLabel.Visible = true;
            progress.messageLabel.Visible = true;
            progress.detailLabel.Visible = false;
            progress.totalPanel.Visible = true;
            progress.leftButton.Visible = false;
            progress.filePanel.Visible = false;
            progress.fileNameLabel.Visible = true;
            progress.rightButton.Visible = false;

            progress.totalProgressBar.Minimum = 0;
            progress.totalProgressBar.Maximum = session.RowCount();
            progress.totalProgressBar.Value = 0;

            progress.Show();

            progress.Refresh();

            // Lets the progress window paint before the loop starts writing lines.
            Application.DoEvents();

            LineFile outputFile = new LineFile();

            line = string.Empty;

            // Header line: each key becomes a display name through LookupValue and Resources2, and
            // a separator goes before every key not equal to columns[0], so three keys give name0,
            // sep, name1, sep, name2.
            foreach (string column in columns)
            {
                if (column != columns[0])
                {
                    line = line + TextParser2.HelperGroup.GetSeparator(separatorComboBox.Text);
                }
                line = line + DottedNameParser.Resources2.GetString(DataSetHelper.LookupValue(sourceDirectory, StringTable.GetText(-399805287), StringTable.GetText(-399814215), column));
            }

            outputFile.fis.Add(line);

            // The loop only runs if IsEmpty is false. Otherwise only the header line is written and
            // rowCount stays 0.
            if (session.IsEmpty() != true)
            {
                do
                {
                    rowCount = rowCount + 1;

                    // The progress bar throws if Value goes past Maximum, and the row count from
                    // the loop can exceed the Maximum taken from RowCount, so the bar stops at Maximum
                    // while rowCount keeps counting.
                    if (progress.totalProgressBar.Value < progress.totalProgressBar.Maximum)
                    {
                        progress.totalProgressBar.Value = progress.totalProgressBar.Value + 1;
                    }

                    Application.DoEvents();

                    line = string.Empty;

                    foreach (string column in columns)
                    {
                        if (column != columns[0])
                        {
                            line = line + TextParser2.HelperGroup.GetSeparator(separatorComboBox.Text);
                        }
                        // Values are read by key from the current row and one fixed text in them
                        // is replaced before joining; MoveNext then advances the session until
                        // IsLoaded turns true.
                        line = line + session.GetValue(column).ToString().Replace(StringTable.GetText(-399803696), StringTable.GetText(-399803011));
                    }

                    outputFile.fis.Add(line);

                    session.MoveNext();
                }
                while (session.IsLoaded != true);
            }

            // The progress window is closed before the file is saved and the count message is
            // shown.
            progress.Dispose();

            // All lines are held in memory until this single UTF-8 save.
            outputFile.Save(fileName, System.Text.Encoding.UTF8);

            MessageBox.Show(StringTable.GetText(-399814259) + rowCount.ToString() + StringTable.GetText(-399814253), StringTable.GetText(-399814285), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            outputFile.Dispose();

            session.Close();
        }
        else
        {
            MessageBox.Show(StringTable.GetText(-399814307), StringTable.GetText(-399814285), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        // Disposed on both branches, after Close on the path that wrote a file.
        session.Dispose();
    }

	private void OnLoadSelectionClick(Object sender, EventArgs e)
    {
        System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog();

        dialog.Title = StringTable.GetText(-399814361);

        dialog.CheckFileExists = true;
        dialog.CheckPathExists = false;
        dialog.InitialDirectory = PathService.GetLogsFolder();

        dialog.Filter = StringTable.GetText(-399812886);
        dialog.FilterIndex = 1;
        dialog.RestoreDirectory = true;

        dialog.FileName = StringTable.GetText(-399812906);

        if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
            // The whole file is handed to the picker as its selected markup, then LoadItems
            // rebuilds the lists from it.
            this.columnPicker.SelectedXml(System.IO.File.ReadAllText(dialog.FileName, System.Text.Encoding.UTF8));

            this.columnPicker.LoadItems();
        }

        dialog.Dispose();

        // Runs even if the dialog was cancelled, in which case it only re-checks the unchanged
        // selection.
        this.UpdateButtons();
    }

    private void OnSaveSelectionClick(Object sender, EventArgs e)
    {
        System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog();

        dialog.Title = StringTable.GetText(-399812950);

        dialog.Filter = StringTable.GetText(-399812886);
        dialog.InitialDirectory = PathService.GetLogsFolder();
        dialog.FilterIndex = 1;
        dialog.RestoreDirectory = true;

        dialog.FileName = StringTable.GetText(-399812906);

        if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
            // Must come before SelectedXml so the saved text reflects the current lists, as in
            // ExportData.
            this.columnPicker.BuildSelectedXml();

            System.IO.File.WriteAllText(dialog.FileName, this.columnPicker.SelectedXml(), System.Text.Encoding.UTF8);
        }

        dialog.Dispose();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and lays out the controls; importButton is added to the footer but left hidden, and
    /// the Load, Activated and FormClosing handlers are wired here, so OnFormLoad runs before the
    /// dialog first shows.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportForm));

        this.separatorComboBox = new ComboBox();
        this.label10 = new Label();
        this.saveFileDialog = new SaveFileDialog();
        this.toolTip = new ToolTip(this.components);

        this.columnPicker = new DualListPicker();
        this.footerPanel = new GradientPanel();
        this.loadSelectionButton = new ImageButton2();
        this.exportButton = new GlowButton();
        this.rightSpacer = new SpacerPanel();
        this.cancelButton = new GlowButton();
        this.importButton = new GlowButton();
        this.saveSelectionButton = new ImageButton2();
        this.footerPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // comboBox11
        // 
        this.separatorComboBox.BackColor = Color.White;
        this.separatorComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.separatorComboBox.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.separatorComboBox.ForeColor = Color.Black;
        this.separatorComboBox.FormattingEnabled = true;
        this.separatorComboBox.IntegralHeight = false;
        this.separatorComboBox.ItemHeight = 14;
        this.separatorComboBox.Items.AddRange(new object[] {
            StringTable.GetText(-399813023),
            StringTable.GetText(-399813004),
            StringTable.GetText(-399813056),
            StringTable.GetText(-399813037)});
        this.separatorComboBox.Location = new System.Drawing.Point(10, 295);
        this.separatorComboBox.Margin = new System.Windows.Forms.Padding(0);
        this.separatorComboBox.Name = StringTable.GetText(-399813087);
        this.separatorComboBox.Size = new System.Drawing.Size(220, 22);
        this.separatorComboBox.TabIndex = 95;
        // 
        // label10
        // 
        this.label10.FlatStyle = FlatStyle.System;
        this.label10.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.label10.Location = new System.Drawing.Point(10, 280);
        this.label10.Margin = new System.Windows.Forms.Padding(0);
        this.label10.Name = StringTable.GetText(-399813070);
        this.label10.Size = new System.Drawing.Size(210, 13);
        this.label10.TabIndex = 98;
        this.label10.Text = StringTable.GetText(-399813119);
        this.label10.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // setting_busines4
        // 
        this.columnPicker.EnabledColumn(StringTable.GetText(-399813104));
        this.columnPicker.BackColor = Color.WhiteSmoke;
        this.columnPicker.SelectedColumn(string.Empty);
        this.columnPicker.Location = new System.Drawing.Point(10, 10);
        this.columnPicker.Name = StringTable.GetText(-399812633);
        this.columnPicker.Size = new System.Drawing.Size(555, 265);
        this.columnPicker.TabIndex = 115;
        this.columnPicker.SourceXml(string.Empty);
        this.columnPicker.SelectedXml(string.Empty);
        this.columnPicker.AddSelectionChanged(new DualListPicker.SelectionChangedHandler(this.OnSelectionChanged));
        // 
        // footer
        // 
        this.footerPanel.SetPanelMode(GradientPanel.PanelMode.Normal);
        this.footerPanel.SetHoverEnabled(false);
        this.footerPanel.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
        this.footerPanel.GetPanelBorder().SetBottomColor(System.Drawing.Color.Gray);
        this.footerPanel.GetPanelBorder().SetBottomVisible(false);
        this.footerPanel.GetPanelBorder().SetBottomWidth(1);
        this.footerPanel.GetPanelBorder().SetLeftColor(System.Drawing.Color.Gray);
        this.footerPanel.GetPanelBorder().SetLeftVisible(false);
        this.footerPanel.GetPanelBorder().SetLeftWidth(1);
        this.footerPanel.GetPanelBorder().SetRightColor(System.Drawing.Color.Gray);
        this.footerPanel.GetPanelBorder().SetRightVisible(false);
        this.footerPanel.GetPanelBorder().SetRightWidth(1);
        this.footerPanel.GetPanelBorder().SetTopColor(System.Drawing.Color.Gray);
        this.footerPanel.GetPanelBorder().SetTopVisible(false);
        this.footerPanel.GetPanelBorder().SetTopWidth(1);
        this.footerPanel.SetSecondaryColor(Color.Silver);
        this.footerPanel.SetCompositingQuality(CompositingQuality.HighQuality);
        this.footerPanel.Controls.Add(this.saveSelectionButton);
        this.footerPanel.Controls.Add(this.loadSelectionButton);
        this.footerPanel.Controls.Add(this.exportButton);
        this.footerPanel.Controls.Add(this.rightSpacer);
        this.footerPanel.Controls.Add(this.cancelButton);
        this.footerPanel.Controls.Add(this.importButton);
        this.footerPanel.Dock = DockStyle.Bottom;
        this.footerPanel.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.footerPanel.GetGradientBackground().SetColor1(System.Drawing.Color.Blue);
        this.footerPanel.GetGradientBackground().SetColor2(System.Drawing.Color.White);
        this.footerPanel.GetGradientBackground().SetEnabled(false);
        this.footerPanel.GetGradientBackground().SetGradientMode(Ctrls.Properties.GradientBackground.Mode.Horizontal);
        this.footerPanel.GetGradientBackground().SetMargin(new Rectangle(-1, -1, 2, 2));
        this.footerPanel.Location = new System.Drawing.Point(0, 337);
        this.footerPanel.Name = StringTable.GetText(-399809854);
        this.footerPanel.Padding = new Padding(10, 5, 10, 5);
        this.footerPanel.SetBottomFillImage(((System.Drawing.Bitmap)(null)));
        this.footerPanel.SetTopImageAlpha(0);
        this.footerPanel.SetBottomLeftImage(((System.Drawing.Bitmap)(null)));
        this.footerPanel.SetBottomRightImage(((System.Drawing.Bitmap)(null)));
        this.footerPanel.SetLeftBottomImage(((System.Drawing.Bitmap)(null)));
        this.footerPanel.SetLeftFillImage(((System.Drawing.Bitmap)(null)));
        this.footerPanel.SetBottomImageAlpha(0);
        this.footerPanel.SetLeftTopImage(((System.Drawing.Bitmap)(null)));
        this.footerPanel.SetRightBottomImage(((System.Drawing.Bitmap)(null)));
        this.footerPanel.SetRightFillImage(((System.Drawing.Bitmap)(null)));
        this.footerPanel.SetRightImageAlpha(0);
        this.footerPanel.SetRightTopImage(((System.Drawing.Bitmap)(null)));
        this.footerPanel.SetTopFillImage(((System.Drawing.Bitmap)(null)));
        this.footerPanel.SetImageAlpha(0);
        this.footerPanel.SetTopLeftImage(((System.Drawing.Bitmap)(null)));
        this.footerPanel.SetTopRightImage(((System.Drawing.Bitmap)(null)));
        this.footerPanel.SetFillColor(Color.White);
        this.footerPanel.SetShowOutline(false);
        this.footerPanel.SetOutlineColor(Color.White);
        this.footerPanel.SetCornerRadius(1);
        this.footerPanel.SetFillMode(GradientPanel.FillMode.None);
        this.footerPanel.Size = new System.Drawing.Size(575, 30);
        this.footerPanel.SetSmoothingMode(SmoothingMode.AntiAlias);
        this.footerPanel.TabIndex = 194;
        this.footerPanel.SetPrimaryColor(System.Drawing.Color.White);
        // 
        // print1
        // 
        this.loadSelectionButton.BackColor = Color.Transparent;
        this.loadSelectionButton.SetBackgroundImage(((System.Drawing.Bitmap)(null)));
        this.loadSelectionButton.SetChecked(false);
        this.loadSelectionButton.SetCheckedImage(((System.Drawing.Bitmap)(null)));
        this.loadSelectionButton.Cursor = Cursors.Hand;
        this.loadSelectionButton.SetDisabledBrightness(-100);
        this.loadSelectionButton.Dock = DockStyle.Left;
        this.loadSelectionButton.SetDrawFocusRectangle(false);
        this.loadSelectionButton.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.loadSelectionButton.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399812666)))));
        this.loadSelectionButton.SetNormalBrightness(-20);
        this.loadSelectionButton.SetHoverFade(false);
        this.loadSelectionButton.SetHoverFadeDuration(700);
        this.loadSelectionButton.SetNormalGrayscale(false);
        this.loadSelectionButton.SetNormalGrayscaleBrightness(-80);
        this.loadSelectionButton.SetNormalImageOffset(new System.Drawing.Point(1, 3));
        this.loadSelectionButton.SetNormalShadowBrightness(-150);
        this.loadSelectionButton.SetNormalShadowDepth(1);
        this.loadSelectionButton.SetNormalImageSize(new System.Drawing.Size(-1, -1));
        this.loadSelectionButton.Location = new System.Drawing.Point(10, 5);
        this.loadSelectionButton.Margin = new Padding(0);
        this.loadSelectionButton.Name = StringTable.GetText(-399812691);
        this.loadSelectionButton.SetHoverImage(((System.Drawing.Bitmap)(null)));
        this.loadSelectionButton.SetHoverBrightness(0);
        this.loadSelectionButton.SetHoverGrayscale(false);
        this.loadSelectionButton.SetHoverGrayscaleBrightness(-80);
        this.loadSelectionButton.SetHoverImageOffset(new System.Drawing.Point(0, 2));
        this.loadSelectionButton.SetHoverShadowBrightness(-150);
        this.loadSelectionButton.SetHoverShadowDepth(1);
        this.loadSelectionButton.SetHoverImageSize(new System.Drawing.Size(-1, -1));
        this.loadSelectionButton.SetPressedImage(((System.Drawing.Bitmap)(null)));
        this.loadSelectionButton.SetPressedBrightness(0);
        this.loadSelectionButton.SetPressedGrayscale(false);
        this.loadSelectionButton.SetPressedGrayscaleBrightness(-80);
        this.loadSelectionButton.SetPressedImageOffset(new System.Drawing.Point(1, 3));
        this.loadSelectionButton.SetPressedShadowBrightness(-150);
        this.loadSelectionButton.SetPressedShadowDepth(0);
        this.loadSelectionButton.SetPressedImageSize(new System.Drawing.Size(-1, -1));
        this.loadSelectionButton.SetOverlayImage(((System.Drawing.Bitmap)(null)));
        this.loadSelectionButton.SetOverlayBlink(false);
        this.loadSelectionButton.SetOverlayBlinkInterval(700);
        this.loadSelectionButton.SetOverlayBounds(new System.Drawing.Rectangle(26, 3, 48, 48));
        this.loadSelectionButton.SetShowText(true);
        this.loadSelectionButton.Size = new System.Drawing.Size(25, 20);
        this.loadSelectionButton.SetStretchImage(false);
        this.loadSelectionButton.TabIndex = 204;
        this.loadSelectionButton.TabStop = false;
        this.loadSelectionButton.SetTextAlign(ContentAlignment.MiddleLeft);
        this.loadSelectionButton.SetTextBlink(false);
        this.loadSelectionButton.SetTextBlinkInterval(700);
        this.loadSelectionButton.SetTextColor(Color.Black);
        this.loadSelectionButton.SetTextFont(new Font(StringTable.GetText(-399803699), 8F, FontStyle.Bold));
        this.loadSelectionButton.SetTextBounds(new Rectangle(0, 0, 10, 10));
        this.loadSelectionButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.loadSelectionButton.SetTextShadowColor(Color.FromArgb(40, 0, 0, 0));
        this.loadSelectionButton.SetTextShadowOffset(1);
        this.loadSelectionButton.SetTextShadowEnabled(true);
        this.loadSelectionButton.SetBadgeColor(Color.Red);
        this.loadSelectionButton.SetBadgeShadowColor(Color.FromArgb(40, 0, 0, 0));
        this.loadSelectionButton.SetBadgeShadowOffset(1);
        this.loadSelectionButton.SetTextTrimming(StringTrimming.EllipsisCharacter);
        this.loadSelectionButton.Click += new System.EventHandler(this.OnLoadSelectionClick);
        // 
        // buttonFlat3
        // 
        this.exportButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.exportButton.SetToggleMode(GlowButton.ToggleMode.None);
        this.exportButton.BackColor = Color.Transparent;
        this.exportButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        this.exportButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        this.exportButton.SetHoverBorderWidth(0);
        this.exportButton.SetTextPadding(5);
        this.exportButton.SetBorderColor(Color.White);
        this.exportButton.SetHoverBorderColor(Color.Silver);
        this.exportButton.SetBorderWidth(1);
        this.exportButton.SetGradientBottomColor(Color.Silver);
        this.exportButton.SetHoverTopColor(Color.Gainsboro);
        this.exportButton.SetAnimatePress(true);
        this.exportButton.SetIsChecked(true);
        this.exportButton.SetTooltipText(string.Empty);
        this.exportButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.exportButton.SetCornerRadius(8);
        this.exportButton.Cursor = Cursors.Hand;
        this.exportButton.SetGlowMode(ButtonState.Pressed);
        this.exportButton.SetHoverImage(((System.Drawing.Bitmap)(null)));
        this.exportButton.Dock = DockStyle.Right;
        this.exportButton.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.exportButton.SetTextHighlightColor(Color.AliceBlue);
        this.exportButton.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399809874)))));
        this.exportButton.SetImageOffsetX(2);
        this.exportButton.SetPulsing(false);
        this.exportButton.SetPulseInterval(700);
        this.exportButton.Location = new System.Drawing.Point(297, 5);
        this.exportButton.Margin = new Padding(10, 0, 10, 0);
        this.exportButton.Name = StringTable.GetText(-399809861);
        this.exportButton.SetShadowMode(ImageLayout3.Horizontal);
        this.exportButton.SetFocusState(ImageLayout2.GradientAndGlow);
        this.exportButton.Padding = new Padding(10, 0, 10, 0);
        this.exportButton.Size = new System.Drawing.Size(86, 20);
        this.exportButton.SetSmoothingMode(SmoothingMode.AntiAlias);
        this.exportButton.SetIconAlignment(ButtonBorderStyle.None);
        this.exportButton.SetSecondaryText(string.Empty);
        this.exportButton.SetTextColor(Color.Black);
        this.exportButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
        this.exportButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.exportButton.SetGlowRadius(0);
        this.exportButton.TabIndex = 35;
        this.exportButton.TabStop = false;
        this.exportButton.Tag = StringTable.GetText(-399809906);
        this.exportButton.Text = StringTable.GetText(-399804785);
        this.exportButton.SetGlowSpacing(0);
        this.exportButton.SetBlinking(false);
        this.exportButton.SetBlinkInterval(700);
        this.exportButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.exportButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.exportButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        this.exportButton.SetTextShadowOffset(0);
        this.exportButton.SetGradientTopColor(Color.WhiteSmoke);
        this.exportButton.SetGradientMidColor(Color.LightGray);
        this.exportButton.SetAnimateHover(true);
        this.exportButton.SetAlternateTooltipText(string.Empty);
        this.exportButton.SetPressedImage(((System.Drawing.Bitmap)(null)));
        this.exportButton.Click += new System.EventHandler(this.OnExportClick);
        // 
        // rightSpace1
        // 
        this.rightSpacer.BackColor = Color.Transparent;
        this.rightSpacer.Dock = DockStyle.Right;
        this.rightSpacer.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.rightSpacer.Location = new System.Drawing.Point(383, 5);
        this.rightSpacer.Name = StringTable.GetText(-399809895);
        this.rightSpacer.Size = new System.Drawing.Size(10, 20);
        this.rightSpacer.TabIndex = 36;
        // 
        // buttonFlat4
        // 
        this.cancelButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.cancelButton.SetToggleMode(GlowButton.ToggleMode.None);
        this.cancelButton.BackColor = Color.Transparent;
        this.cancelButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        this.cancelButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        this.cancelButton.SetHoverBorderWidth(0);
        this.cancelButton.SetTextPadding(5);
        this.cancelButton.SetBorderColor(Color.White);
        this.cancelButton.SetHoverBorderColor(Color.Silver);
        this.cancelButton.SetBorderWidth(1);
        this.cancelButton.SetGradientBottomColor(Color.Silver);
        this.cancelButton.SetHoverTopColor(Color.Gainsboro);
        this.cancelButton.SetAnimatePress(true);
        this.cancelButton.SetIsChecked(true);
        this.cancelButton.SetTooltipText(string.Empty);
        this.cancelButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.cancelButton.SetCornerRadius(8);
        this.cancelButton.Cursor = Cursors.Hand;
        this.cancelButton.SetGlowMode(ButtonState.Pressed);
        this.cancelButton.SetHoverImage(((System.Drawing.Bitmap)(null)));
        this.cancelButton.Dock = DockStyle.Right;
        this.cancelButton.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.cancelButton.SetTextHighlightColor(Color.AliceBlue);
        this.cancelButton.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399809944)))));
        this.cancelButton.SetImageOffsetX(2);
        this.cancelButton.SetPulsing(false);
        this.cancelButton.SetPulseInterval(700);
        this.cancelButton.Location = new System.Drawing.Point(393, 5);
        this.cancelButton.Margin = new Padding(0);
        this.cancelButton.Name = StringTable.GetText(-399809935);
        this.cancelButton.SetShadowMode(ImageLayout3.Horizontal);
        this.cancelButton.SetFocusState(ImageLayout2.GradientAndGlow);
        this.cancelButton.Size = new System.Drawing.Size(86, 20);
        this.cancelButton.SetSmoothingMode(SmoothingMode.AntiAlias);
        this.cancelButton.SetIconAlignment(ButtonBorderStyle.None);
        this.cancelButton.SetSecondaryText(string.Empty);
        this.cancelButton.SetTextColor(Color.Black);
        this.cancelButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
        this.cancelButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.cancelButton.SetGlowRadius(0);
        this.cancelButton.TabIndex = 34;
        this.cancelButton.TabStop = false;
        this.cancelButton.Tag = StringTable.GetText(-399809906);
        this.cancelButton.Text = StringTable.GetText(-399809984);
        this.cancelButton.SetGlowSpacing(0);
        this.cancelButton.SetBlinking(false);
        this.cancelButton.SetBlinkInterval(700);
        this.cancelButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.cancelButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.cancelButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        this.cancelButton.SetTextShadowOffset(0);
        this.cancelButton.SetGradientTopColor(Color.WhiteSmoke);
        this.cancelButton.SetGradientMidColor(Color.LightGray);
        this.cancelButton.SetAnimateHover(true);
        this.cancelButton.SetAlternateTooltipText(string.Empty);
        this.cancelButton.SetPressedImage(((System.Drawing.Bitmap)(null)));
        this.cancelButton.Click += new System.EventHandler(this.OnCancelClick);
        // 
        // buttonFlat5
        // 
        this.importButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.importButton.SetToggleMode(GlowButton.ToggleMode.None);
        this.importButton.BackColor = Color.Transparent;
        this.importButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        this.importButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        this.importButton.SetHoverBorderWidth(0);
        this.importButton.SetTextPadding(5);
        this.importButton.SetBorderColor(Color.White);
        this.importButton.SetHoverBorderColor(Color.Silver);
        this.importButton.SetBorderWidth(1);
        this.importButton.SetGradientBottomColor(Color.Silver);
        this.importButton.SetHoverTopColor(Color.Gainsboro);
        this.importButton.SetAnimatePress(true);
        this.importButton.SetIsChecked(true);
        this.importButton.SetTooltipText(string.Empty);
        this.importButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.importButton.SetCornerRadius(8);
        this.importButton.Cursor = Cursors.Hand;
        this.importButton.SetGlowMode(ButtonState.Pressed);
        this.importButton.SetHoverImage(((System.Drawing.Bitmap)(null)));
        this.importButton.Dock = DockStyle.Right;
        this.importButton.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.importButton.SetTextHighlightColor(Color.AliceBlue);
        this.importButton.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399809962)))));
        this.importButton.SetImageOffsetX(2);
        this.importButton.SetPulsing(false);
        this.importButton.SetPulseInterval(700);
        this.importButton.Location = new System.Drawing.Point(479, 5);
        this.importButton.Margin = new Padding(0);
        this.importButton.Name = StringTable.GetText(-399809988);
        this.importButton.SetShadowMode(ImageLayout3.Horizontal);
        this.importButton.SetFocusState(ImageLayout2.GradientAndGlow);
        this.importButton.Size = new System.Drawing.Size(86, 20);
        this.importButton.SetSmoothingMode(SmoothingMode.AntiAlias);
        this.importButton.SetIconAlignment(ButtonBorderStyle.None);
        this.importButton.SetSecondaryText(string.Empty);
        this.importButton.SetTextColor(Color.Black);
        this.importButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
        this.importButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.importButton.SetGlowRadius(0);
        this.importButton.TabIndex = 35;
        this.importButton.TabStop = false;
        this.importButton.Tag = StringTable.GetText(-399809906);
        this.importButton.Text = StringTable.GetText(-399810036);
        this.importButton.SetGlowSpacing(0);
        this.importButton.SetBlinking(false);
        this.importButton.SetBlinkInterval(700);
        this.importButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.importButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.importButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        this.importButton.SetTextShadowOffset(0);
        this.importButton.SetGradientTopColor(Color.WhiteSmoke);
        this.importButton.SetGradientMidColor(Color.LightGray);
        this.importButton.SetAnimateHover(true);
        this.importButton.SetAlternateTooltipText(string.Empty);
        this.importButton.SetPressedImage(((System.Drawing.Bitmap)(null)));
        this.importButton.Visible = false;
        // 
        // rightButton2
        // 
        this.saveSelectionButton.BackColor = Color.Transparent;
        this.saveSelectionButton.SetBackgroundImage(((System.Drawing.Bitmap)(null)));
        this.saveSelectionButton.SetChecked(false);
        this.saveSelectionButton.SetCheckedImage(((System.Drawing.Bitmap)(null)));
        this.saveSelectionButton.Cursor = Cursors.Hand;
        this.saveSelectionButton.SetDisabledBrightness(-100);
        this.saveSelectionButton.Dock = DockStyle.Left;
        this.saveSelectionButton.SetDrawFocusRectangle(false);
        this.saveSelectionButton.Font = new Font(StringTable.GetText(-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.saveSelectionButton.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399812702)))));
        this.saveSelectionButton.SetNormalBrightness(-20);
        this.saveSelectionButton.SetHoverFade(false);
        this.saveSelectionButton.SetHoverFadeDuration(700);
        this.saveSelectionButton.SetNormalGrayscale(false);
        this.saveSelectionButton.SetNormalGrayscaleBrightness(-80);
        this.saveSelectionButton.SetNormalImageOffset(new System.Drawing.Point(1, 3));
        this.saveSelectionButton.SetNormalShadowBrightness(-150);
        this.saveSelectionButton.SetNormalShadowDepth(1);
        this.saveSelectionButton.SetNormalImageSize(new System.Drawing.Size(-1, -1));
        this.saveSelectionButton.Location = new System.Drawing.Point(35, 5);
        this.saveSelectionButton.Margin = new Padding(0);
        this.saveSelectionButton.Name = StringTable.GetText(-399812727);
        this.saveSelectionButton.SetHoverImage(((System.Drawing.Bitmap)(null)));
        this.saveSelectionButton.SetHoverBrightness(0);
        this.saveSelectionButton.SetHoverGrayscale(false);
        this.saveSelectionButton.SetHoverGrayscaleBrightness(-80);
        this.saveSelectionButton.SetHoverImageOffset(new System.Drawing.Point(0, 2));
        this.saveSelectionButton.SetHoverShadowBrightness(-150);
        this.saveSelectionButton.SetHoverShadowDepth(1);
        this.saveSelectionButton.SetHoverImageSize(new System.Drawing.Size(-1, -1));
        this.saveSelectionButton.SetPressedImage(((System.Drawing.Bitmap)(null)));
        this.saveSelectionButton.SetPressedBrightness(0);
        this.saveSelectionButton.SetPressedGrayscale(false);
        this.saveSelectionButton.SetPressedGrayscaleBrightness(-80);
        this.saveSelectionButton.SetPressedImageOffset(new System.Drawing.Point(1, 3));
        this.saveSelectionButton.SetPressedShadowBrightness(-150);
        this.saveSelectionButton.SetPressedShadowDepth(0);
        this.saveSelectionButton.SetPressedImageSize(new System.Drawing.Size(-1, -1));
        this.saveSelectionButton.SetOverlayImage(((System.Drawing.Bitmap)(null)));
        this.saveSelectionButton.SetOverlayBlink(false);
        this.saveSelectionButton.SetOverlayBlinkInterval(700);
        this.saveSelectionButton.SetOverlayBounds(new System.Drawing.Rectangle(26, 3, 48, 48));
        this.saveSelectionButton.SetShowText(true);
        this.saveSelectionButton.Size = new System.Drawing.Size(25, 20);
        this.saveSelectionButton.SetStretchImage(false);
        this.saveSelectionButton.TabIndex = 205;
        this.saveSelectionButton.TabStop = false;
        this.saveSelectionButton.SetTextAlign(ContentAlignment.MiddleLeft);
        this.saveSelectionButton.SetTextBlink(false);
        this.saveSelectionButton.SetTextBlinkInterval(700);
        this.saveSelectionButton.SetTextColor(Color.Black);
        this.saveSelectionButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8F, FontStyle.Bold));
        this.saveSelectionButton.SetTextBounds(new Rectangle(0, 0, 10, 10));
        this.saveSelectionButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.saveSelectionButton.SetTextShadowColor(Color.FromArgb(40, 0, 0, 0));
        this.saveSelectionButton.SetTextShadowOffset(1);
        this.saveSelectionButton.SetTextShadowEnabled(true);
        this.saveSelectionButton.SetBadgeColor(Color.Red);
        this.saveSelectionButton.SetBadgeShadowColor(Color.FromArgb(40, 0, 0, 0));
        this.saveSelectionButton.SetBadgeShadowOffset(1);
        this.saveSelectionButton.SetTextTrimming(StringTrimming.EllipsisCharacter);
        this.saveSelectionButton.Click += new System.EventHandler(this.OnSaveSelectionClick);
        // 
        // menu_filtre
        // 
        this.AutoScaleMode = AutoScaleMode.None;
        this.BackColor = Color.WhiteSmoke;
        this.ClientSize = new System.Drawing.Size(575, 367);
        this.Controls.Add(this.footerPanel);
        this.Controls.Add(this.columnPicker);
        this.Controls.Add(this.label10);
        this.Controls.Add(this.separatorComboBox);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetText(-399812706);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringTable.GetText(-399812743);
        this.Activated += new EventHandler(this.OnFormActivated);
        this.FormClosing += new FormClosingEventHandler(this.OnFormClosing);
        this.Load += new EventHandler(this.OnFormLoad);
        this.footerPanel.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
