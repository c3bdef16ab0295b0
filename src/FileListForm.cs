/*
 * Lets the user choose and order entries from a catalog, returns them with a delimiter, and can
 * write a delimited text export of database rows. The caller fills fileCatalog, settingsKey and
 * the prefix fields before showing the form. Load puts the catalog names on the available side and
 * a stored selection on the chosen side, then drops any names already chosen from the available
 * side. The move and reorder handlers shift items between the two list boxes and call
 * UpdateButtons after each change. Continue can run ExportReport, then fills SelectedFiles and
 * Delimiter, saves the selection and closes with OK.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using CommonLib;
using static CommonLib.WinForm;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Data.SQLite;

public sealed class FileListForm : System.Windows.Forms.Form
{
    private Container components = null;

    private Panel bottomPanel;
    private FlashPanel flashPanel;
    private GlowButton continueButton;
    private GlowButton returnButton;
    private GlowButton importButton;
    private GlowButton exportButton;
    private ListBox availableList;
    private GlowButton addGlowButton;
    private ListBox selectedList;
    private ComboBox separatorCombo;
    private Label availableLabel;
    private Label selectedLabel;
    private Label separatorLabel;
    private GlowButton removeGlowButton;
    private Button forwardButton;
    private Button backButton;
    private Button upButton;
    private Button downButton;
    private SaveFileDialog saveFileDialog;
    private ToolTip toolTip;

    /// <summary>
    /// Filled only by Continue: the chosen items in their on-screen order.
    /// </summary>
    public string[] SelectedFiles;
    /// <summary>
    /// Filled only by Continue, from the separator text that was shown when Continue was pressed.
    /// </summary>
    public string Delimiter;
    /// <summary>
    /// Part of the settings key, so each caller can store its own selection.
    /// </summary>
    public string settingsKey = StringTable.GetText(-399814618);
    public string titlePrefix = String.Empty;
    public string sectionPrefix = String.Empty;
    public string versionPrefix = String.Empty;
    public string notePrefix = String.Empty;
    /// <summary>
    /// When true, Continue asks for a path and runs ExportReport before it returns the selection.
    /// </summary>
    public bool exportOnSave = true;
    public string pendingText = String.Empty;
    /// <summary>
    /// Supplies the names for the available list and the values that ExportReport looks up. The
    /// form disposes it on every close, including Cancel, so it must not be used after the dialog
    /// returns.
    /// </summary>
    public LineFile fileCatalog = new LineFile();

    public FileListForm ()
    {
        InitializeComponent ();
    }

    private void FileListForm_Load (object sender, EventArgs args)
    {
        // Runs once before the lists are filled and again at the end, so the buttons match the
        // final contents.
        UpdateButtons();
        availableList.Items.AddRange (fileCatalog.GetNames());
        if (availableList.Items.Count > 0)
            availableList.SelectedIndex = 0;

        // invpersonal field
        selectedList.Items.AddRange (StringHelper.SplitLines (SettingsStore.ReadValue (AppConfig.Title + StringTable.GetText (-399825968) + settingsKey, StringTable.GetText (-399826015), StringHelper.JoinWithSeparator (fileCatalog.GetValues ()))));
        // The stored text is split into lines, one item per line. When nothing is stored, the
        // default is the catalog's joined values.
        if (selectedList.Items.Count > 0)
            selectedList.SelectedIndex = 0;
        // Removes from the available list every entry that is already chosen, so no item shows on
        // both sides.
        RemoveDuplicates (selectedList, availableList);

        // spearator
        separatorCombo.SelectedIndex = 2;
        // The combo has four entries, so index 2 selects the third one as the default.
        UpdateButtons();
    }

    private void FileListForm_Activated(object sender, EventArgs args)
    {
    }

    private void FileListForm_FormClosing(object sender, FormClosingEventArgs args)
    {
        // Runs on every close, whether the result is OK or Cancel.
        this.fileCatalog.Dispose (); // dispose the querys
    }

    private void ReturnButton_Click(object sender, EventArgs args)
    {
        ((Control) sender).Focus ();
        // On a modal form, setting DialogResult closes it.
        DialogResult = DialogResult.Cancel;
    }
   
    private void ContinueButton_Click(object sender, EventArgs args)
    {
        ((Control) sender).Focus ();

        if (this.exportOnSave == true)
            ExportReport();

        // The list is copied after the export, so the export and the returned list use the same
        // order.
        this.SelectedFiles = new string[selectedList.Items.Count];
        this.selectedList.Items.CopyTo (this.SelectedFiles, 0);

        this.Delimiter = TextParser2.HelperGroup.GetSeparator (this.separatorCombo.Text);
        
        // Save the invpersonal
        string[] fields = new string[selectedList.Items.Count];
        selectedList.Items.CopyTo (fields, 0);
        // Writes under the same key and entry that Load reads, so the next time the form opens it
        // restores this selection.
        SettingsStore.WriteString (AppConfig.Title + StringTable.GetText (-399825968) + this.settingsKey, StringTable.GetText (-399826015), StringHelper.JoinWithSeparator (fields));
        DialogResult = DialogResult.OK;
        return;
    }

    private void UpdateButtons()
    {
        // Continue and export need at least one chosen item. Up and down need at least two.
        if (selectedList.Items.Count == 0)
        {
            continueButton.Enabled = false;
            backButton.Enabled = false;
            exportButton.Enabled = false;
        }
        else
        {
            continueButton.Enabled = true;
            backButton.Enabled = true;
            exportButton.Enabled = true;
        } 

        if (selectedList.Items.Count > 1)
        {
            downButton.Enabled = true;
            upButton.Enabled = true;
        }
        else
        {
            downButton.Enabled = false;
            upButton.Enabled = false;
        }

        // forwardButton is disabled when the available list is empty, so AddField_Click always
        // finds a valid SelectedIndex.
        if (availableList.Items.Count == 0)
            forwardButton.Enabled = false;
        else
            forwardButton.Enabled = true;
    }

    private void AddField_Click(object sender, EventArgs args)
    {
        // Adding to the chosen list leaves availableList.SelectedIndex unchanged, so the RemoveAt
        // below removes the same item.
        this.selectedList.Items.Add (availableList.Items [availableList.SelectedIndex]);
        this.selectedList.SelectedIndex = selectedList.Items.Count - 1;
        this.availableList.Items.RemoveAt (availableList.SelectedIndex);

        if (availableList.Items.Count > 0)
            availableList.SelectedIndex = 0;
        UpdateButtons();
    }

    private void RemoveField_Click(object sender, EventArgs args)
    {
        this.availableList.Items.Add (selectedList.Items [selectedList.SelectedIndex]);
        this.availableList.SelectedIndex = availableList.Items.Count - 1;
        // The index is read after the add, because adding to the other list does not move this
        // selection.
        int index = selectedList.SelectedIndex;
        this.selectedList.Items.RemoveAt (index);
        if (selectedList.Items.Count > 0)
        {
            // Keeps the selection at the same position, or at the new last item. For example,
            // removing index 2 from three items leaves two, so index 1 is selected.
            if (index > selectedList.Items.Count - 1)
                selectedList.SelectedIndex = selectedList.Items.Count - 1;
            else
                selectedList.SelectedIndex = index;
        }
        UpdateButtons();
    }

    private void MoveSelectedUp_Click(object sender, EventArgs args)
    {
        object item = this.selectedList.SelectedItem;
        int index = this.selectedList.Items.IndexOf (item);
        int count = this.selectedList.Items.Count;

        // The move wraps around. With [A,B,C] and A selected, the list becomes [B,C,A] and index 2
        // is selected.
        if (index == 0)
        {
            this.selectedList.Items.Remove (item);
            this.selectedList.Items.Insert (count - 1, item);
            this.selectedList.SetSelected (count - 1, true);
        }
        else
        {
            this.selectedList.Items.Remove (item);
            this.selectedList.Items.Insert (index - 1, item);
            this.selectedList.SetSelected (index - 1, true);
        }
    }

    private void MoveSelectedDown_Click(object sender, EventArgs args)
    {
        object item = this.selectedList.SelectedItem;
        int index = this.selectedList.Items.IndexOf (item);
        int count = this.selectedList.Items.Count;

        // The move wraps the other way. With [A,B,C] and C selected, the list becomes [C,A,B] and
        // index 0 is selected.
        if (index == count - 1)
        {
            this.selectedList.Items.Remove (item);
            this.selectedList.Items.Insert (0, item);
            this.selectedList.SetSelected (0, true);
        }
        else
        {
            this.selectedList.Items.Remove (item);
            this.selectedList.Items.Insert (index + 1, item);
            this.selectedList.SetSelected (index + 1, true);
        }
    }

    private void RemoveDuplicates(ListBox source, ListBox target)
    {
        if (source.Items.Count > 0)
        {
            for (int i = 0; i < source.Items.Count; i ++)
            {
                // IndexOf finds only the first match, so each source item removes at most one copy
                // from the target.
                int index = target.Items.IndexOf (source.Items [i]);
                if (index > -1)
                    target.Items.RemoveAt (index);
            }
        }

        if (source.Items.Count > 0)
            source.SelectedIndex = 0;
        if (target.Items.Count > 0)
            target.SelectedIndex = 0;
    }

    private void ExportReport()
    {
        string text = String.Empty;
        DatabaseHelper.TableSession session = new DatabaseHelper.TableSession ();

        // Request a path to save the txt file
        string path = String.Empty;
        path = DialogHelper3.ShowSaveDocumentDialog (path);

        if (path != String.Empty)
        {
            // Generate the report
            int rowCount = 0;
            // Builds the query text from the title prefix plus, for each chosen name, its catalog
            // value with the separator text before it. The order of the names follows the chosen
            // list.
            text = StringTable.GetText (-399825996) + this.titlePrefix;
            for (int i = 0; i < selectedList.Items.Count; i ++)
                text = text + StringTable.GetText (-399814656)
                    + this.fileCatalog.GetValueOrEmpty (selectedList.Items [i].ToString ());
            // These statements are queued before Open, and RowCount is read only after it, so the
            // progress maximum reflects the prepared query.
            session.Statements.fis.Add (text);
            session.Statements.fis.Add (StringTable.GetText (-399814170) + this.sectionPrefix);
            session.Statements.fis.Add (StringTable.GetText (-399814150) + this.versionPrefix);
            if (this.notePrefix != String.Empty)
                session.Statements.fis.Add (StringTable.GetText (-399814199) + this.notePrefix);
            // Open must come after every statement has been queued.
            session.Open ();

            ProgressForm progress = new ProgressForm ();
            progress.Text = StringTable.GetText (-399814183);
            progress.titleLabel.Visible = true;
            progress.messageLabel.Visible = true;
            progress.detailLabel.Visible = false;
            progress.totalPanel.Visible = true;
            progress.leftButton.Visible = false;
            progress.filePanel.Visible = false;
            progress.fileNameLabel.Visible = true;
            progress.rightButton.Visible = false;
            progress.totalProgressBar.Minimum = 0;
            // The progress bar's maximum is the session's reported row count, and its value starts
            // at zero.
            progress.totalProgressBar.Maximum = session.RowCount();
            progress.totalProgressBar.Value = 0;
            progress.Show ();
            progress.Refresh ();
            Application.DoEvents ();

            LineFile output = new LineFile ();

            text = String.Empty;
            for (int i = 0; i < selectedList.Items.Count; i ++)
            {
                if (text != String.Empty)
                    text = text + TextParser2.HelperGroup.GetSeparator (this.separatorCombo.Text);
                text = text + selectedList.Items [i];
            }
            // The header line lists the chosen names in order. If the separator were a comma,
            // [A,B] would give "A,B".
            output.fis.Add (text);  // Titol de les columnes

            // The loop runs only when IsEmpty reports false, and it advances with MoveNext until IsLoaded.
            // The row count therefore equals the number of rows actually emitted, not RowCount.
            if (! session.IsEmpty ())
                do
                {
                    // Update progressbar
                    rowCount ++;
                    // The value is clamped so that a row count above RowCount cannot push Value past
                    // Maximum, which would throw.
                    if (progress.totalProgressBar.Value < progress.totalProgressBar.Maximum)
                        progress.totalProgressBar.Value += 1;
                    Application.DoEvents ();
                    
                    text = String.Empty;
                    for (int i = 0; i < selectedList.Items.Count; i ++)
                    {
                        // Each column's value comes from the catalog entry of its name, using
                        // ExtractValueAfterMarker. One text is replaced by another, and separators
                        // go between values but not after the last one.
                        text = text + session.GetValue (TextParser2.ExtractValueAfterMarker (fileCatalog.ToArray (), selectedList.Items [i].ToString ()))
                            .ToString ().Replace (StringTable.GetText (-399803696), StringTable.GetText (-399803011));
                        if (i < selectedList.Items.Count - 1)
                            text = text + TextParser2.HelperGroup.GetSeparator (this.separatorCombo.Text);
                    }
                    output.fis.Add (text);
                    session.MoveNext ();
                } while (! session.IsLoaded);

            progress.Dispose ();
            // The file is written only after every row has been read, using the system's default
            // encoding.
            output.Save(path, Encoding.Default); // Save to txt
            MessageBox.Show (StringTable.GetText (-399814259) + rowCount.ToString() + StringTable.GetText (-399814253), StringTable.GetText (-399814285), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            
            output.Dispose ();
            // The session is closed here only on the path where it was opened. It is disposed on
            // both paths below.
            session.Close ();
        }
        else
            MessageBox.Show (StringTable.GetText (-399814307), StringTable.GetText (-399814285), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        // No file path
        session.Dispose ();
    }

    private void SaveFileDialog_FileOk(object sender, CancelEventArgs args)
    {
    }

    private void ImportStructure_Click(object sender, EventArgs args)
    {
        OpenFileDialog dialog = new OpenFileDialog ();
        dialog.Title = StringTable.GetText (-399814361);
        dialog.CheckFileExists = true;
        dialog.CheckPathExists = false;
        dialog.InitialDirectory = PathService.GetLogsFolder ();
        dialog.Filter = StringTable.GetText (-399812886);
        dialog.FilterIndex = 1;
        dialog.RestoreDirectory = true;
        dialog.FileName = StringTable.GetText (-399812906);

        if (dialog.ShowDialog() == DialogResult.OK)
        {
            // Replaces the chosen list with the file's items, then rebuilds the available list
            // from the catalog so items chosen before the import come back.
            SizeHint.LoadItemsFromFile (selectedList.Items, dialog.FileName);
            availableList.Items.Clear ();
            availableList.Items.AddRange (fileCatalog.GetNames());
            availableList.SelectedIndex = 0;
            RemoveDuplicates(selectedList, availableList);
        }
        dialog.Dispose ();
        // Runs whether or not the dialog was confirmed.
        UpdateButtons();
    }

    private void ExportStructure_Click(object sender, EventArgs args)
    {
        SaveFileDialog dialog = new SaveFileDialog ();
        dialog.Title = StringTable.GetText (-399812950);
        dialog.Filter = StringTable.GetText (-399812886);
        dialog.InitialDirectory = PathService.GetLogsFolder ();
        dialog.FilterIndex = 1;
        dialog.RestoreDirectory = true;
        // Uses the same filter and default file name as the import, so a saved structure can be
        // loaded again.
        dialog.FileName = StringTable.GetText (-399812906);
        if (dialog.ShowDialog() == DialogResult.OK)
            SizeHint.SaveItemsToFile (selectedList.Items, dialog.FileName);
        dialog.Dispose ();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose ();
        base.Dispose (disposing);
    }

    /// <summary>
    /// Builds and positions every control and wires each button, including the two hidden glow
    /// buttons, to its handler. Among these are the Load, Activated and FormClosing events.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container ();
        System.ComponentModel.ComponentResourceManager resources =
            new System.ComponentModel.ComponentResourceManager (typeof (FileListForm));
        bottomPanel = new System.Windows.Forms.Panel ();
        availableList = new System.Windows.Forms.ListBox ();
        selectedList = new System.Windows.Forms.ListBox ();
        separatorCombo = new System.Windows.Forms.ComboBox ();
        availableLabel = new System.Windows.Forms.Label ();
        selectedLabel = new System.Windows.Forms.Label ();
        separatorLabel = new System.Windows.Forms.Label ();
        forwardButton = new System.Windows.Forms.Button ();
        backButton = new System.Windows.Forms.Button ();
        upButton = new System.Windows.Forms.Button ();
        downButton = new System.Windows.Forms.Button ();
        saveFileDialog = new System.Windows.Forms.SaveFileDialog ();
        toolTip = new System.Windows.Forms.ToolTip (components);
        removeGlowButton = new GlowButton ();
        addGlowButton = new GlowButton ();
        flashPanel = new FlashPanel ();
        exportButton = new GlowButton ();
        importButton = new GlowButton ();
        continueButton = new GlowButton ();
        returnButton = new GlowButton ();
        bottomPanel.SuspendLayout ();
        SuspendLayout ();
        bottomPanel.Controls.Add (flashPanel);
        bottomPanel.Controls.Add (exportButton);
        bottomPanel.Controls.Add (importButton);
        bottomPanel.Controls.Add (continueButton);
        bottomPanel.Controls.Add (returnButton);
        bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        bottomPanel.Location = new System.Drawing.Point (0, 332);
        bottomPanel.Name = StringTable.GetText (-399809854);
        bottomPanel.Size = new System.Drawing.Size (575, 20);
        bottomPanel.TabIndex = 15;
        availableList.BackColor = System.Drawing.Color.White;
        availableList.Font = new System.Drawing.Font (StringTable.GetText (-399803699), 8.25F, System.Drawing.FontStyle.Regular,
            System.Drawing.GraphicsUnit.Point, ((byte) (0)));
        availableList.FormattingEnabled = true;
        availableList.ItemHeight = 14;
        availableList.Location = new System.Drawing.Point (10, 25);
        availableList.Name = StringTable.GetText (-399826038);
        availableList.Size = new System.Drawing.Size (220, 242);
        availableList.TabIndex = 16;
        selectedList.BackColor = System.Drawing.Color.White;
        selectedList.Font = new System.Drawing.Font (StringTable.GetText (-399803699), 8.25F, System.Drawing.FontStyle.Regular,
            System.Drawing.GraphicsUnit.Point, ((byte) (0)));
        selectedList.FormattingEnabled = true;
        selectedList.ItemHeight = 14;
        selectedList.Location = new System.Drawing.Point (344, 25);
        selectedList.Name = StringTable.GetText (-399826067);
        selectedList.Size = new System.Drawing.Size (220, 242);
        selectedList.TabIndex = 94;
        separatorCombo.BackColor = System.Drawing.Color.White;
        separatorCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        separatorCombo.Font = new System.Drawing.Font (StringTable.GetText (-399803699), 8.25F, System.Drawing.FontStyle.Regular,
            System.Drawing.GraphicsUnit.Point, ((byte) (0)));
        separatorCombo.ForeColor = System.Drawing.Color.Black;
        separatorCombo.FormattingEnabled = true;
        separatorCombo.IntegralHeight = false;
        separatorCombo.ItemHeight = 14;
        separatorCombo.Items.AddRange(new object[] {
            StringTable.GetText (-399813023),
            StringTable.GetText (-399813004),
            StringTable.GetText (-399813056),
            StringTable.GetText (-399813037)});
        separatorCombo.Location = new System.Drawing.Point (10, 295);
        separatorCombo.Margin = new System.Windows.Forms.Padding (0);
        separatorCombo.Name = StringTable.GetText (-399813087);
        separatorCombo.Size = new System.Drawing.Size (220, 22);
        separatorCombo.TabIndex = 95;
        availableLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
        availableLabel.Font = new System.Drawing.Font (StringTable.GetText (-399803699), 8.25F, System.Drawing.FontStyle.Regular,
            System.Drawing.GraphicsUnit.Point, ((byte) (0)));
        availableLabel.Location = new System.Drawing.Point (10, 10);
        availableLabel.Margin = new System.Windows.Forms.Padding (0);
        availableLabel.Name = StringTable.GetText (-399816459);
        availableLabel.Size = new System.Drawing.Size (210, 13);
        availableLabel.TabIndex = 96;
        availableLabel.Text = StringTable.GetText (-399816501);
        availableLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        selectedLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
        selectedLabel.Font = new System.Drawing.Font (StringTable.GetText (-399803699), 8.25F, System.Drawing.FontStyle.Regular,
            System.Drawing.GraphicsUnit.Point, ((byte) (0)));
        selectedLabel.Location = new System.Drawing.Point (344, 10);
        selectedLabel.Margin = new System.Windows.Forms.Padding (0);
        selectedLabel.Name = StringTable.GetText (-399816550);
        selectedLabel.Size = new System.Drawing.Size (207, 13);
        selectedLabel.TabIndex = 97;
        selectedLabel.Text = StringTable.GetText (-399826053);
        selectedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        separatorLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
        separatorLabel.Font = new System.Drawing.Font (StringTable.GetText (-399803699), 8.25F, System.Drawing.FontStyle.Regular,
            System.Drawing.GraphicsUnit.Point, ((byte) (0)));
        separatorLabel.Location = new System.Drawing.Point (10, 280);
        separatorLabel.Margin = new System.Windows.Forms.Padding (0);
        separatorLabel.Name = StringTable.GetText (-399813070);
        separatorLabel.Size = new System.Drawing.Size (210, 13);
        separatorLabel.TabIndex = 98;
        separatorLabel.Text = StringTable.GetText (-399813119);
        separatorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        forwardButton.Image = (System.Drawing.Image) resources.GetObject (StringTable.GetText (-399811587));
        forwardButton.Location = new System.Drawing.Point (255, 42);
        forwardButton.Name = StringTable.GetText (-399811639);
        forwardButton.Size = new System.Drawing.Size (65, 23);
        forwardButton.TabIndex = 100;
        toolTip.SetToolTip (forwardButton, StringTable.GetText (-399826091));
        forwardButton.UseVisualStyleBackColor = true;
        forwardButton.Click += AddField_Click;
        backButton.Image = (System.Drawing.Image) resources.GetObject (StringTable.GetText (-399826142));
        backButton.Location = new System.Drawing.Point (255, 71);
        backButton.Name = StringTable.GetText (-399826165);
        backButton.Size = new System.Drawing.Size (65, 23);
        backButton.TabIndex = 101;
        toolTip.SetToolTip (backButton, StringTable.GetText (-399826150));
        backButton.UseVisualStyleBackColor = true;
        backButton.Click += RemoveField_Click;
        upButton.Image = (System.Drawing.Image) resources.GetObject (StringTable.GetText (-399811905));
        upButton.Location = new System.Drawing.Point (543, 8);
        upButton.Name = StringTable.GetText (-399811958);
        upButton.Size = new System.Drawing.Size (20, 17);
        upButton.TabIndex = 102;
        upButton.UseVisualStyleBackColor = true;
        upButton.Click += MoveSelectedDown_Click;
        downButton.Image = (System.Drawing.Image) resources.GetObject (StringTable.GetText (-399811941));
        downButton.Location = new System.Drawing.Point (523, 8);
        downButton.Name = StringTable.GetText (-399811996);
        downButton.Size = new System.Drawing.Size (20, 17);
        downButton.TabIndex = 103;
        downButton.UseVisualStyleBackColor = true;
        downButton.Click += MoveSelectedUp_Click;
        saveFileDialog.FileOk += SaveFileDialog_FileOk;
        removeGlowButton.SetButtonStyle (ButtonStyle.MiddleCenter);
        removeGlowButton.BackColor = Color.Transparent;
        removeGlowButton.SetHighlightColor (Color.FromArgb (100, 255, 255, 255));
        removeGlowButton.SetHoverHighlightColor (Color.FromArgb (100, 255, 255, 255));
        removeGlowButton.SetHoverBorderWidth (0);
        removeGlowButton.SetTextPadding (5);
        removeGlowButton.SetBorderColor (Color.White);
        removeGlowButton.SetHoverBorderColor (Color.Silver);
        removeGlowButton.SetBorderWidth (1);
        removeGlowButton.SetGradientBottomColor (Color.Silver);
        removeGlowButton.SetHoverTopColor (Color.Gainsboro);
        removeGlowButton.SetCompositingQuality (CompositingQuality.HighQuality);
        removeGlowButton.SetCornerRadius (12);
        removeGlowButton.Cursor = Cursors.Hand;
        removeGlowButton.SetGlowMode (ButtonState.Pressed);
        removeGlowButton.Font = new System.Drawing.Font (StringTable.GetText (-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte) (0));
        removeGlowButton.SetTextHighlightColor (Color.AliceBlue);
        removeGlowButton.SetNormalImage ((Bitmap) resources.GetObject (StringTable.GetText (-399826717)));
        removeGlowButton.SetImageOffsetX (0);
        removeGlowButton.SetPulsing (false);
        removeGlowButton.SetPulseInterval (700);
        removeGlowButton.Location = new Point (244, 130);
        removeGlowButton.Margin = new Padding (0);
        removeGlowButton.Name = StringTable.GetText (-399826741);
        removeGlowButton.SetShadowMode (ImageLayout3.Horizontal);
        removeGlowButton.SetFocusState (ImageLayout2.GradientAndGlow);
        removeGlowButton.Size = new Size (87, 24);
        removeGlowButton.SetSmoothingMode (SmoothingMode.AntiAlias);
        removeGlowButton.SetIconAlignment (default (ButtonBorderStyle));
        removeGlowButton.SetSecondaryText (String.Empty);
        removeGlowButton.SetTextColor (Color.Black);
        removeGlowButton.SetTextFont (new Font (StringTable.GetText (-399803699), 10F));
        removeGlowButton.TabIndex = 99;
        removeGlowButton.TabStop = false;
        removeGlowButton.Tag = StringTable.GetText (-399809906);
        removeGlowButton.SetGlowSpacing (0);
        removeGlowButton.SetTextImageLayout (TextImageRelation.ImageBeforeText);
        removeGlowButton.SetTextRenderingHint (TextRenderingHint.ClearTypeGridFit);
        removeGlowButton.SetShadowGlowColor (Color.FromArgb (50, 0, 0, 0));
        removeGlowButton.SetTextShadowOffset (0);
        removeGlowButton.SetGradientTopColor (Color.WhiteSmoke);
        removeGlowButton.SetGradientMidColor (Color.LightGray);
        removeGlowButton.Visible = false;
        removeGlowButton.Click += RemoveField_Click;
        addGlowButton.SetButtonStyle (ButtonStyle.MiddleCenter);
        addGlowButton.BackColor = Color.Transparent;
        addGlowButton.SetHighlightColor (Color.FromArgb (100, 255, 255, 255));
        addGlowButton.SetHoverHighlightColor (Color.FromArgb (100, 255, 255, 255));
        addGlowButton.SetHoverBorderWidth (0);
        addGlowButton.SetTextPadding (5);
        addGlowButton.SetBorderColor (Color.White);
        addGlowButton.SetHoverBorderColor (Color.Silver);
        addGlowButton.SetBorderWidth (1);
        addGlowButton.SetGradientBottomColor (Color.Silver);
        addGlowButton.SetHoverTopColor (Color.Gainsboro);
        addGlowButton.SetCompositingQuality (CompositingQuality.HighQuality);
        addGlowButton.SetCornerRadius (12);
        addGlowButton.Cursor = Cursors.Hand;
        addGlowButton.SetGlowMode (ButtonState.Pressed);
        addGlowButton.Font = new System.Drawing.Font (StringTable.GetText (-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte) (0));
        addGlowButton.SetTextHighlightColor (Color.AliceBlue);
        addGlowButton.SetNormalImage ((Bitmap) resources.GetObject (StringTable.GetText (-399826731)));
        addGlowButton.SetImageOffsetX (0);
        addGlowButton.SetPulsing (false);
        addGlowButton.SetPulseInterval (700);
        addGlowButton.Location = new Point (244, 170);
        addGlowButton.Margin = new Padding (0);
        addGlowButton.Name = StringTable.GetText (-399826784);
        addGlowButton.SetShadowMode (ImageLayout3.Horizontal);
        addGlowButton.SetFocusState (ImageLayout2.GradientAndGlow);
        addGlowButton.Size = new Size (87, 24);
        addGlowButton.SetSmoothingMode (SmoothingMode.AntiAlias);
        addGlowButton.SetIconAlignment (default (ButtonBorderStyle));
        addGlowButton.SetSecondaryText (String.Empty);
        addGlowButton.SetTextColor (Color.Black);
        addGlowButton.SetTextFont (new Font (StringTable.GetText (-399803699), 10F));
        addGlowButton.TabIndex = 92;
        addGlowButton.TabStop = false;
        addGlowButton.Tag = StringTable.GetText (-399809906);
        addGlowButton.SetGlowSpacing (0);
        addGlowButton.SetTextImageLayout (TextImageRelation.ImageBeforeText);
        addGlowButton.SetTextRenderingHint (TextRenderingHint.ClearTypeGridFit);
        addGlowButton.SetShadowGlowColor (Color.FromArgb (50, 0, 0, 0));
        addGlowButton.SetTextShadowOffset (0);
        addGlowButton.SetGradientTopColor (Color.WhiteSmoke);
        addGlowButton.SetGradientMidColor (Color.LightGray);
        addGlowButton.Visible = false;
        addGlowButton.Click += AddField_Click;
        flashPanel.SetButtonStyle (ButtonStyle.MiddleCenter);
        flashPanel.BackColor = Color.Transparent;
        flashPanel.SetHighlightColor (Color.FromArgb (100, 255, 255, 255));
        flashPanel.SetHoverHighlightColor (Color.FromArgb (100, 255, 255, 255));
        flashPanel.SetHoverBorderWidth (0);
        flashPanel.SetTextPadding (5);
        flashPanel.SetBorderColor (Color.White);
        flashPanel.SetHoverBorderColor (Color.Silver);
        flashPanel.SetBorderWidth (1);
        flashPanel.SetBackBottomColor (Color.Silver);
        flashPanel.SetHoverTopColor (Color.Gainsboro);
        flashPanel.SetCompositingQuality (CompositingQuality.HighQuality);
        flashPanel.SetContentPadding (0);
        flashPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        flashPanel.Font = new System.Drawing.Font (StringTable.GetText (-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte) (0));
        flashPanel.SetNormalImage ((Bitmap) null);
        flashPanel.SetImageOffsetX (0);
        flashPanel.Location = new Point (60, 0);
        flashPanel.Margin = new Padding (0);
        flashPanel.Name = StringTable.GetText (-399809617);
        flashPanel.SetShadowMode (ImageLayout3.Horizontal);
        flashPanel.Size = new Size (343, 20);
        flashPanel.SetSmoothingMode (SmoothingMode.AntiAlias);
        flashPanel.SetIconAlignment (default (ButtonBorderStyle));
        flashPanel.SetSecondaryText (String.Empty);
        flashPanel.SetTextColor (Color.Black);
        flashPanel.SetTextFont (new Font (StringTable.GetText (-399803699), 10F));
        flashPanel.TabIndex = 33;
        flashPanel.Tag = StringTable.GetText (-399809906);
        flashPanel.SetShadowOffset (0);
        flashPanel.SetTextImageLayout (TextImageRelation.ImageBeforeText);
        flashPanel.SetTextRenderingHint (TextRenderingHint.ClearTypeGridFit);
        flashPanel.SetShadowColor (Color.FromArgb (50, 0, 0, 0));
        flashPanel.SetShadowBlur (0);
        flashPanel.SetBackTopColor (Color.WhiteSmoke);
        flashPanel.SetBackMidColor (Color.LightGray);
        exportButton.SetButtonStyle (ButtonStyle.MiddleCenter);
        exportButton.BackColor = Color.Transparent;
        exportButton.SetHighlightColor (Color.FromArgb (100, 255, 255, 255));
        exportButton.SetHoverHighlightColor (Color.FromArgb (100, 255, 255, 255));
        exportButton.SetHoverBorderWidth (0);
        exportButton.SetTextPadding (5);
        exportButton.SetBorderColor (Color.White);
        exportButton.SetHoverBorderColor (Color.Silver);
        exportButton.SetBorderWidth (1);
        exportButton.SetGradientBottomColor (Color.Silver);
        exportButton.SetHoverTopColor (Color.Gainsboro);
        exportButton.SetCompositingQuality (CompositingQuality.HighQuality);
        exportButton.SetCornerRadius (0);
        exportButton.Cursor = System.Windows.Forms.Cursors.Hand;
        exportButton.SetGlowMode (ButtonState.Pressed);
        exportButton.Dock = System.Windows.Forms.DockStyle.Left;
        exportButton.Font = new System.Drawing.Font (StringTable.GetText (-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte) (0));
        exportButton.SetTextHighlightColor (Color.AliceBlue);
        exportButton.SetNormalImage ((Bitmap) resources.GetObject (StringTable.GetText (-399812702)));
        exportButton.SetImageOffsetX (0);
        exportButton.SetPulsing (false);
        exportButton.SetPulseInterval (700);
        exportButton.Location = new Point (30, 0);
        exportButton.Margin = new Padding (0);
        exportButton.Name = StringTable.GetText (-399812727);
        exportButton.SetShadowMode (ImageLayout3.Horizontal);
        exportButton.SetFocusState (ImageLayout2.GradientAndGlow);
        exportButton.Size = new Size (30, 20);
        exportButton.SetSmoothingMode (SmoothingMode.AntiAlias);
        exportButton.SetIconAlignment (default (ButtonBorderStyle));
        exportButton.SetSecondaryText (String.Empty);
        exportButton.SetTextColor (Color.Black);
        exportButton.SetTextFont (new Font (StringTable.GetText (-399803699), 10F));
        exportButton.TabIndex = 38;
        exportButton.TabStop = false;
        exportButton.Tag = StringTable.GetText (-399809906);
        exportButton.SetGlowSpacing (0);
        exportButton.SetTextImageLayout (TextImageRelation.ImageBeforeText);
        exportButton.SetTextRenderingHint (TextRenderingHint.ClearTypeGridFit);
        exportButton.SetShadowGlowColor (Color.FromArgb (50, 0, 0, 0));
        exportButton.SetTextShadowOffset (0);
        toolTip.SetToolTip (exportButton, StringTable.GetText (-399826767));
        exportButton.SetGradientTopColor (Color.WhiteSmoke);
        exportButton.SetGradientMidColor (Color.LightGray);
        exportButton.Click += ExportStructure_Click;
        importButton.SetButtonStyle (ButtonStyle.MiddleCenter);
        importButton.BackColor = Color.Transparent;
        importButton.SetHighlightColor (Color.FromArgb (100, 255, 255, 255));
        importButton.SetHoverHighlightColor (Color.FromArgb (100, 255, 255, 255));
        importButton.SetHoverBorderWidth (0);
        importButton.SetTextPadding (5);
        importButton.SetBorderColor (Color.White);
        importButton.SetHoverBorderColor (Color.Silver);
        importButton.SetBorderWidth (1);
        importButton.SetGradientBottomColor (Color.Silver);
        importButton.SetHoverTopColor (Color.Gainsboro);
        importButton.SetCompositingQuality (CompositingQuality.HighQuality);
        importButton.SetCornerRadius (0);
        importButton.Cursor = System.Windows.Forms.Cursors.Hand;
        importButton.SetGlowMode (ButtonState.Pressed);
        importButton.Dock = System.Windows.Forms.DockStyle.Left;
        importButton.Font = new System.Drawing.Font (StringTable.GetText (-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte) (0));
        importButton.SetTextHighlightColor (Color.AliceBlue);
        importButton.SetNormalImage ((Bitmap) resources.GetObject (StringTable.GetText (-399812666)));
        importButton.SetImageOffsetX (0);
        importButton.SetPulsing (false);
        importButton.SetPulseInterval (700);
        importButton.Location = new Point (0, 0);
        importButton.Margin = new Padding (0);
        importButton.Name = StringTable.GetText (-399812691);
        importButton.SetShadowMode (ImageLayout3.Horizontal);
        importButton.SetFocusState (ImageLayout2.GradientAndGlow);
        importButton.Size = new Size (30, 20);
        importButton.SetSmoothingMode (SmoothingMode.AntiAlias);
        importButton.SetIconAlignment (default (ButtonBorderStyle));
        importButton.SetSecondaryText (String.Empty);
        importButton.SetTextColor (Color.Black);
        importButton.SetTextFont (new Font (StringTable.GetText (-399803699), 10F));
        importButton.TabIndex = 36;
        importButton.TabStop = false;
        importButton.Tag = StringTable.GetText (-399809906);
        importButton.SetGlowSpacing (0);
        importButton.SetTextImageLayout (TextImageRelation.ImageBeforeText);
        importButton.SetTextRenderingHint (TextRenderingHint.ClearTypeGridFit);
        importButton.SetShadowGlowColor (Color.FromArgb (50, 0, 0, 0));
        importButton.SetTextShadowOffset (0);
        toolTip.SetToolTip (importButton, StringTable.GetText (-399826837));
        importButton.SetGradientTopColor (Color.WhiteSmoke);
        importButton.SetGradientMidColor (Color.LightGray);
        importButton.Click += ImportStructure_Click;
        continueButton.SetButtonStyle (ButtonStyle.MiddleCenter);
        continueButton.BackColor = Color.Transparent;
        continueButton.SetHighlightColor (Color.FromArgb (100, 255, 255, 255));
        continueButton.SetHoverHighlightColor (Color.FromArgb (100, 255, 255, 255));
        continueButton.SetHoverBorderWidth (0);
        continueButton.SetTextPadding (5);
        continueButton.SetBorderColor (Color.White);
        continueButton.SetHoverBorderColor (Color.Silver);
        continueButton.SetBorderWidth (1);
        continueButton.SetGradientBottomColor (Color.Silver);
        continueButton.SetHoverTopColor (Color.Gainsboro);
        continueButton.SetCompositingQuality (CompositingQuality.HighQuality);
        continueButton.SetCornerRadius (0);
        continueButton.Cursor = System.Windows.Forms.Cursors.Hand;
        continueButton.SetGlowMode (ButtonState.Pressed);
        continueButton.Dock = System.Windows.Forms.DockStyle.Right;
        continueButton.Font = new System.Drawing.Font (StringTable.GetText (-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte) (0));
        continueButton.SetTextHighlightColor (Color.AliceBlue);
        continueButton.SetNormalImage ((Bitmap) resources.GetObject (StringTable.GetText (-399809874)));
        continueButton.SetImageOffsetX (2);
        continueButton.SetPulsing (false);
        continueButton.SetPulseInterval (700);
        continueButton.Location = new Point (403, 0);
        continueButton.Margin = new Padding (0);
        continueButton.Name = StringTable.GetText (-399809861);
        continueButton.SetShadowMode (ImageLayout3.Horizontal);
        continueButton.SetFocusState (ImageLayout2.GradientAndGlow);
        continueButton.Size = new Size (86, 20);
        continueButton.SetSmoothingMode (SmoothingMode.AntiAlias);
        continueButton.SetIconAlignment (default (ButtonBorderStyle));
        continueButton.SetSecondaryText (String.Empty);
        continueButton.SetTextColor (Color.Black);
        continueButton.SetTextFont (new Font (StringTable.GetText (-399803699), 10F));
        continueButton.TabIndex = 35;
        continueButton.TabStop = false;
        continueButton.Tag = StringTable.GetText (-399809906);
        continueButton.Text = StringTable.GetText (-399804785);
        continueButton.SetGlowSpacing (0);
        continueButton.SetTextImageLayout (TextImageRelation.ImageBeforeText);
        continueButton.SetTextRenderingHint (TextRenderingHint.ClearTypeGridFit);
        continueButton.SetShadowGlowColor (Color.FromArgb (50, 0, 0, 0));
        continueButton.SetTextShadowOffset (0);
        continueButton.SetGradientTopColor (Color.WhiteSmoke);
        continueButton.SetGradientMidColor (Color.LightGray);
        continueButton.Click += ContinueButton_Click;
        returnButton.SetButtonStyle (ButtonStyle.MiddleCenter);
        returnButton.BackColor = Color.Transparent;
        returnButton.SetHighlightColor (Color.FromArgb (100, 255, 255, 255));
        returnButton.SetHoverHighlightColor (Color.FromArgb (100, 255, 255, 255));
        returnButton.SetHoverBorderWidth (0);
        returnButton.SetTextPadding (5);
        returnButton.SetBorderColor (Color.White);
        returnButton.SetHoverBorderColor (Color.Silver);
        returnButton.SetBorderWidth (1);
        returnButton.SetGradientBottomColor (Color.Silver);
        returnButton.SetHoverTopColor (Color.Gainsboro);
        returnButton.SetCompositingQuality (CompositingQuality.HighQuality);
        returnButton.SetCornerRadius (0);
        returnButton.Cursor = System.Windows.Forms.Cursors.Hand;
        returnButton.SetGlowMode (ButtonState.Pressed);
        returnButton.Dock = System.Windows.Forms.DockStyle.Right;
        returnButton.Font = new System.Drawing.Font (StringTable.GetText (-399803699), 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte) (0));
        returnButton.SetTextHighlightColor (Color.AliceBlue);
        returnButton.SetNormalImage ((Bitmap) resources.GetObject (StringTable.GetText (-399809944)));
        returnButton.SetImageOffsetX (2);
        returnButton.SetPulsing (false);
        returnButton.SetPulseInterval (700);
        returnButton.Location = new Point (489, 0);
        returnButton.Margin = new Padding (0);
        returnButton.Name = StringTable.GetText (-399809935);
        returnButton.SetShadowMode (ImageLayout3.Horizontal);
        returnButton.SetFocusState (ImageLayout2.GradientAndGlow);
        returnButton.Size = new Size (86, 20);
        returnButton.SetSmoothingMode (SmoothingMode.AntiAlias);
        returnButton.SetIconAlignment (default (ButtonBorderStyle));
        returnButton.SetSecondaryText (String.Empty);
        returnButton.SetTextColor (Color.Black);
        returnButton.SetTextFont (new Font (StringTable.GetText (-399803699), 10F));
        returnButton.TabIndex = 34;
        returnButton.TabStop = false;
        returnButton.Tag = StringTable.GetText (-399809906);
        returnButton.Text = StringTable.GetText (-399809984);
        returnButton.SetGlowSpacing (0);
        returnButton.SetTextImageLayout (TextImageRelation.ImageBeforeText);
        returnButton.SetTextRenderingHint (TextRenderingHint.ClearTypeGridFit);
        returnButton.SetShadowGlowColor (Color.FromArgb (50, 0, 0, 0));
        returnButton.SetTextShadowOffset (0);
        returnButton.SetGradientTopColor (Color.WhiteSmoke);
        returnButton.SetGradientMidColor (Color.LightGray);
        returnButton.Click += ReturnButton_Click;
        AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        BackColor = System.Drawing.Color.WhiteSmoke;
        ClientSize = new System.Drawing.Size (575, 352);
        Controls.Add (downButton);
        Controls.Add (upButton);
        Controls.Add (backButton);
        Controls.Add (forwardButton);
        Controls.Add (removeGlowButton);
        Controls.Add (separatorLabel);
        Controls.Add (selectedLabel);
        Controls.Add (availableLabel);
        Controls.Add(separatorCombo);
        Controls.Add(selectedList);
        Controls.Add(addGlowButton);
        Controls.Add(availableList);
        Controls.Add(bottomPanel);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = StringTable.GetText (-399826879);
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetText (-399812743);
        Load += FileListForm_Load;
        Activated += FileListForm_Activated;
        FormClosing += FileListForm_FormClosing;
        bottomPanel.ResumeLayout (false);
        ResumeLayout (false);
    }
}
