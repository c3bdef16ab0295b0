/*
 * A two-step dialog that loads a delimited text file, previews it as a grid, and lets the user
 * pair the file's header columns with target fields. Load reads FilePath into sourceData and picks
 * a default separator, which runs separatorComboBox_TextChanged to rebuild the grid and the three
 * field lists; every later separator choice rebuilds them again. Pairs exist only as display
 * strings in pairedList, joined by one shared pairing text that UnpairAt splits on. UpdateControls
 * recomputes which buttons are enabled and runs after each list, tab or pairing change. A
 * confirmed OK copies the raw rows, the pair strings and the delimiter into public fields for the
 * caller.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using SmartTabsControls;
using System.Data.OleDb;
using System.Data.Common;

public sealed class ImportDialog : System.Windows.Forms.Form
{
	#region variable declarations
	/// <summary>
	/// Lines, MappedPairs and Delimiter stay null unless the user confirms OK; each MappedPairs
	/// entry is a source column and a target field joined by the pairing text.
	/// </summary>
	public string[] Lines;
	public string[] MappedPairs;
	public string Delimiter;

	/// <summary>
	/// Must be set before the form loads, because the Load handler reads the file from this path.
	/// </summary>
	public string FilePath = string.Empty;
	private LineFile sourceData = new LineFile();
	/// <summary>
	/// Supplies the target field names through GetItems on each separator change; FormClosing
	/// disposes it on every close, whatever the dialog result.
	/// </summary>
	public LineFile TargetData = new LineFile();
	#endregion

	#region constructor
	public ImportDialog()
	{
		InitializeComponent();
	}
	#endregion

	#region events

	private void ImportDialog_Load(object sender, System.EventArgs e)
	{
		UpdateControls();

		previewLabel.Text = previewLabel.Text + StringTable.GetText(-399812819) + FilePath + StringTable.GetText(-399804914);
		// Read with the system default encoding; the raw rows stay in sourceData and feed both the
		// grid and Lines on OK.
		this.sourceData.Load(FilePath, System.Text.Encoding.Default);
		previewList.Items.AddRange(this.sourceData.GetItems());

		// Setting the index raises SelectedIndexChanged, which builds the grid and the field lists; the
		// record count below reads the grid, so it must come after this.
		separatorComboBox.SelectedIndex = 2;

		tabs.SetSelectedIndex(0);

		// RowCount counts only data rows: the header line is skipped, lines with too many fields
		// are left out, and AllowUserToAddRows is false, so no blank new row is counted.
		recordLabel.Text = recordLabel.Text + StringTable.GetText(-399812819) + previewGrid.RowCount.ToString() + StringTable.GetText(-399812828);

		UpdateControls();
	}

	private void ImportDialog_Activated(object sender, System.EventArgs e)
	{
	}

	private void ImportDialog_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
	{
		this.TargetData.Dispose();
	}

	private void cancelButton_Click(object sender, System.EventArgs e)
	{
		((System.Windows.Forms.Control) (sender)).Focus();
		this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
	}

	private void okButton_Click(object sender, System.EventArgs e)
	{
		// Nothing is copied and the form stays open unless the user answers Yes.
		if (System.Windows.Forms.MessageBox.Show(StringTable.GetText(-399812811), StringTable.GetText(-399807172), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
		{
			((System.Windows.Forms.Control) (sender)).Focus();

			Lines = new string[this.sourceData.Rows.Count];
			Lines = this.sourceData.GetRows();

			MappedPairs = new string[this.pairedList.Items.Count];
			this.pairedList.Items.CopyTo(MappedPairs, 0);

			this.Delimiter = TextParser2.HelperGroup.GetSeparator(this.separatorComboBox.Text);

			// When the form is shown modally, setting DialogResult closes it, which runs
			// FormClosing and so disposes TargetData.
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}
	}

	/// <summary>
	/// Pairing needs a selection in both field lists. Back is off and Next is on only on tab 0. OK,
	/// Return and Return All stay off on tab 0 or while no pair exists, and Return also needs a
	/// selected pair. The header check box shows only when not on tab 0.
	/// </summary>
	private void UpdateControls()
	{
		if (sourceFieldsList.SelectedIndex > -1 & targetFieldsList.SelectedIndex > -1)
		{
			pairButton.Enabled = true;
		}
		else
		{
			pairButton.Enabled = false;
		}
		if (this.tabs.GetSelectedIndex() == 0)
		{
			backButton.Enabled = false;
		}
		else
		{
			backButton.Enabled = true;
		}
		nextButton.Enabled = ! backButton.Enabled;

		if (pairedList.Items.Count == 0 || nextButton.Enabled)
		{
			okButton.Enabled = false;
			returnButton.Enabled = false;
			returnAllButton.Enabled = false;
		}
		else
		{
			okButton.Enabled = true;
			if (pairedList.SelectedIndex > -1)
			{
				returnButton.Enabled = true;
			}
			else
			{
				returnButton.Enabled = false;
			}
			returnAllButton.Enabled = true;
		}

		headerCheckBox.Visible = ! nextButton.Enabled;
	}
	#endregion

	#region buttons


	/// <summary>
	/// Rebuilds everything from sourceData: grid columns from row 0, grid rows from the other rows,
	/// the target list afresh from TargetData, and pairs by name, so any manual pairs are
	/// discarded.
	/// </summary>
	private void separatorComboBox_TextChanged(object sender, System.EventArgs e)
	{
		System.Data.DataSet dataSet = new System.Data.DataSet();
		dataSet.Tables.Add(new System.Data.DataTable());

		// Each character of the separator text splits on its own; with no rows there are no
		// columns, so the source list stays empty and only target fields are listed.
		string[] columns = this.sourceData.Rows.Count > 0 ? this.sourceData.Rows[0].Split(TextParser2.HelperGroup.GetSeparator(this.separatorComboBox.Text).ToCharArray()) : new string[0];
		foreach (string column in columns)
		{
			// Column names must be unique, so a repeated header gets a number appended, as in
			// ColumnMappingDialog: the headers A, A, A become A, A1, A2.
			string columnName = column;
			int suffix = 1;
			while (dataSet.Tables[0].Columns.IndexOf(columnName) != -1)
			{
				columnName = column + suffix;
				suffix++;
			}
			dataSet.Tables[0].Columns.Add(new System.Data.DataColumn(columnName));
		}

		// Starts at 1 because row 0 holds the headers.
		for (int i = 1; i <= this.sourceData.Rows.Count - 1; i++)
		{
			string[] values = this.sourceData.Rows[i].Split(TextParser2.HelperGroup.GetSeparator(this.separatorComboBox.Text).ToCharArray());

			// DataRowCollection.Add rejects an array longer than the column count, so lines with
			// extra fields are left out of the preview; shorter lines are kept.
			if (dataSet.Tables[0].Columns.Count >= values.Length)
			{
				dataSet.Tables[0].Rows.Add(values);
			}
		}

		this.previewGrid.DataSource = dataSet.Tables[0];

		this.targetFieldsList.Items.Clear();
		this.targetFieldsList.Items.AddRange(this.TargetData.GetItems());
		if (this.targetFieldsList.Items.Count > 0)
		{
			this.targetFieldsList.SelectedIndex = 0;
		}

		this.pairedList.Items.Clear();
		this.sourceFieldsList.Items.Clear();

		// This uses the raw header names, not the numbered grid names: with headers A, A and one
		// target A, the first A is paired and the second goes to the source list as A.
		foreach (string column in columns)
		{
			// Only an exact name match pairs automatically; the matched target is removed so it
			// cannot be paired twice.
			int index = this.targetFieldsList.Items.IndexOf(column);
			if (index > -1)
			{
				this.pairedList.Items.Add(column + StringTable.GetText(-399813939) + this.targetFieldsList.Items[index]);
				this.targetFieldsList.Items.RemoveAt(index);
			}
			else
			{
				this.sourceFieldsList.Items.Add(column);
			}
		}
		if (this.sourceFieldsList.Items.Count > 0)
		{
			this.sourceFieldsList.SelectedIndex = 0;
		}

		UpdateControls();
	}


	private void backButton_Click(object sender, System.EventArgs e)
	{
		this.tabs.SetSelectedIndex(0);
		UpdateControls();
	}

	private void nextButton_Click(object sender, System.EventArgs e)
	{
		this.tabs.SetSelectedIndex(1);
		UpdateControls();
	}

	/// <summary>
	/// After removing the paired items, each list keeps a selection where possible: the old index
	/// is reused or clamped to the new last item, so removing index 2 of 3 items selects index 1.
	/// </summary>
	private void pairButton_Click(object sender, System.EventArgs e)
	{
		// Both indexes are read before any removal shifts the lists.
		int sourceIndex = this.sourceFieldsList.SelectedIndex;
		int targetIndex = this.targetFieldsList.SelectedIndex;
		pairedList.Items.Add(this.sourceFieldsList.Items[sourceIndex] + StringTable.GetText(-399813939) + this.targetFieldsList.Items[targetIndex]);
		this.sourceFieldsList.Items.RemoveAt(this.sourceFieldsList.SelectedIndex);
		if (this.sourceFieldsList.Items.Count > 0)
		{
			if (sourceIndex > this.sourceFieldsList.Items.Count -1)
			{
				this.sourceFieldsList.SelectedIndex = this.sourceFieldsList.Items.Count -1;
			}
			else
			{
				this.sourceFieldsList.SelectedIndex = sourceIndex;
			}
		}
		this.targetFieldsList.Items.RemoveAt(this.targetFieldsList.SelectedIndex);
		if (this.targetFieldsList.Items.Count > 0)
		{
			if (targetIndex > this.targetFieldsList.Items.Count -1)
			{
				this.targetFieldsList.SelectedIndex = targetFieldsList.Items.Count -1;
			}
			else
			{
				this.targetFieldsList.SelectedIndex = targetIndex;
			}
		}
		UpdateControls();
	}

	private void list_Click(object sender, System.EventArgs e)
	{
		UpdateControls();
	}

	/// <summary>
	/// Reverses one pair: the text before the first pairing text returns to the source list and the
	/// rest to the target list, each appended at the end and selected.
	/// </summary>
	private void UnpairAt(int index)
	{
		string pair = this.pairedList.Items[index].ToString();
		string sourceField = pair.Substring(0, pair.IndexOf(StringTable.GetText(-399813939)));
		this.sourceFieldsList.Items.Add(sourceField);
		this.sourceFieldsList.SelectedIndex = this.sourceFieldsList.Items.IndexOf(sourceField);
		string targetField = pair.Substring(pair.IndexOf(StringTable.GetText(-399813939)) + 1, pair.Length - pair.IndexOf(StringTable.GetText(-399813939)) - 1);
		this.targetFieldsList.Items.Add(targetField);
		this.targetFieldsList.SelectedIndex = this.targetFieldsList.Items.IndexOf(targetField);
		this.pairedList.Items.RemoveAt(index);
	}

	/// <summary>
	/// Return is enabled only with a selected pair, so index is valid; afterwards the selection is
	/// clamped the same way as in pairButton_Click.
	/// </summary>
	private void returnButton_Click(object sender, System.EventArgs e)
	{
		int index = this.pairedList.SelectedIndex;
		UnpairAt(index);
		if (this.pairedList.Items.Count > 0)
		{
			if (index > this.pairedList.Items.Count -1)
			{
				this.pairedList.SelectedIndex = this.pairedList.Items.Count -1;
			}
			else
			{
				this.pairedList.SelectedIndex = index;
			}
		}
		UpdateControls();
	}

	/// <summary>
	/// On Yes, pairs are undone from the top until none remain; selecting index 0 then is valid
	/// because each undone pair added an item to both field lists.
	/// </summary>
	private void returnAllButton_Click(object sender, System.EventArgs e)
	{
		if (System.Windows.Forms.MessageBox.Show(StringTable.GetText(-399813582), StringTable.GetText(-399807172), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
		{
			while (this.pairedList.Items.Count > 0)
			{
				UnpairAt(0);
			}
			this.sourceFieldsList.SelectedIndex = 0;
			this.targetFieldsList.SelectedIndex = 0;
		}
		UpdateControls();
	}

	#endregion

	#region methods

	/// <summary>
	/// Disposes the component container, which owns the tool tip, before the base form.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && (this.components != null))
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region InitializeComponent()
	/// <summary>
	/// Creates and lays out the controls and wires the handlers above; separatorComboBox's
	/// SelectedIndexChanged is wired to separatorComboBox_TextChanged, and the order of its four
	/// items decides which separator Load's index 2 selects.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportDialog));
		System.Windows.Forms.DataGridViewCellStyle alternatingCellStyle = new System.Windows.Forms.DataGridViewCellStyle();

		this.bottomPanel = new System.Windows.Forms.Panel();
		this.statusPanel = new FlashPanel();
		this.okButton = new GlowButton();
		this.cancelButton = new GlowButton();

		this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
		
		this.backButton = new System.Windows.Forms.Button();
		this.nextButton = new System.Windows.Forms.Button();

		this.toolTip = new System.Windows.Forms.ToolTip(this.components);

		this.returnButton = new System.Windows.Forms.Button();
		this.returnAllButton = new System.Windows.Forms.Button();
		this.pairButton = new System.Windows.Forms.Button();
		this.tabs = new SmartTabsControls.TabsPanels();
		this.pairingTab = new TabPanel(this.components);
		this.pairedLabel = new System.Windows.Forms.Label();
		this.pairedList = new System.Windows.Forms.ListBox();
		this.sourceFieldsLabel = new System.Windows.Forms.Label();
		this.sourceFieldsList = new System.Windows.Forms.ListBox();
		this.targetFieldsList = new System.Windows.Forms.ListBox();
		this.targetFieldsLabel = new System.Windows.Forms.Label();
		this.previewTab = new TabPanel(this.components);
		this.recordLabel = new System.Windows.Forms.Label();
		this.previewGrid = new System.Windows.Forms.DataGridView();
		this.previewLabel = new System.Windows.Forms.Label();
		this.previewList = new System.Windows.Forms.ListBox();
		this.separatorComboBox = new System.Windows.Forms.ComboBox();
		this.separatorLabel = new System.Windows.Forms.Label();
		this.headerCheckBox = new System.Windows.Forms.CheckBox();
		this.bottomPanel.SuspendLayout();
		this.tabs.SuspendLayout();
		this.pairingTab.SuspendLayout();
		this.previewTab.SuspendLayout();
		((System.ComponentModel.ISupportInitialize) previewGrid).BeginInit();
		this.SuspendLayout();

		// 
		// pnlBottom
		// 
		this.bottomPanel.Controls.Add(this.statusPanel);
		this.bottomPanel.Controls.Add(this.okButton);
		this.bottomPanel.Controls.Add(this.cancelButton);
		this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.bottomPanel.Location = new System.Drawing.Point(0, 504);
		this.bottomPanel.Name = StringTable.GetText(-399809854);
		this.bottomPanel.Size = new System.Drawing.Size(672, 20);
		this.bottomPanel.TabIndex = 15;

		// 
		// lblStatus
		// 
		this.statusPanel.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.statusPanel.BackColor = System.Drawing.Color.Transparent;
		this.statusPanel.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.statusPanel.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.statusPanel.SetHoverBorderWidth(0);
		this.statusPanel.SetTextPadding(5);
		this.statusPanel.SetBorderColor(System.Drawing.Color.White);
		this.statusPanel.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.statusPanel.SetBorderWidth(1);
		this.statusPanel.SetBackBottomColor(System.Drawing.Color.Silver);
		this.statusPanel.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.statusPanel.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.statusPanel.SetContentPadding(0);
		this.statusPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.statusPanel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		this.statusPanel.SetNormalImage(null);
		this.statusPanel.SetImageOffsetX(0);
		this.statusPanel.SetHoverAnimating(false);
		this.statusPanel.SetHoverAnimationInterval(700);
		this.statusPanel.Location = new System.Drawing.Point(0, 0);
		this.statusPanel.Margin = new System.Windows.Forms.Padding(0);
		this.statusPanel.Name = StringTable.GetText(-399809617);
		this.statusPanel.SetShadowMode(ImageLayout3.Horizontal);
		this.statusPanel.Size = new System.Drawing.Size(500, 20);
		this.statusPanel.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.statusPanel.SetIconAlignment(ButtonBorderStyle.None);
		this.statusPanel.SetSecondaryText(string.Empty);
		this.statusPanel.SetTextColor(System.Drawing.Color.Black);
		this.statusPanel.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
		this.statusPanel.TabIndex = 33;
		this.statusPanel.Tag = StringTable.GetText(-399809906);
		this.statusPanel.SetShadowOffset(0);
		this.statusPanel.SetAnimating(false);
		this.statusPanel.SetAnimationInterval(700);
		this.statusPanel.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.statusPanel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.statusPanel.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.statusPanel.SetShadowBlur(0);
		this.statusPanel.SetBackTopColor(System.Drawing.Color.WhiteSmoke);
		this.statusPanel.SetBackMidColor(System.Drawing.Color.LightGray);

		// 
		// btnAdminPwd
		// 
		this.okButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.okButton.BackColor = System.Drawing.Color.Transparent;
		this.okButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.okButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.okButton.SetHoverBorderWidth(0);
		this.okButton.SetTextPadding(5);
		this.okButton.SetBorderColor(System.Drawing.Color.White);
		this.okButton.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.okButton.SetBorderWidth(1);
		this.okButton.SetGradientBottomColor(System.Drawing.Color.Silver);
		this.okButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.okButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.okButton.SetCornerRadius(0);
		this.okButton.Cursor = System.Windows.Forms.Cursors.Hand;
		this.okButton.SetGlowMode(ButtonState.Pressed);
		this.okButton.Dock = System.Windows.Forms.DockStyle.Right;
		this.okButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		this.okButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		this.okButton.SetNormalImage((System.Drawing.Bitmap) resources.GetObject(StringTable.GetText(-399809874)));
		this.okButton.SetImageOffsetX(2);
		this.okButton.SetPulsing(false);
		this.okButton.SetPulseInterval(700);
		this.okButton.Location = new System.Drawing.Point(500, 0);
		this.okButton.Margin = new System.Windows.Forms.Padding(0);
		this.okButton.Name = StringTable.GetText(-399809861);
		this.okButton.SetShadowMode(ImageLayout3.Horizontal);
		this.okButton.SetFocusState(ImageLayout2.GradientAndGlow);
		this.okButton.Size = new System.Drawing.Size(86, 20);
		this.okButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.okButton.SetIconAlignment(ButtonBorderStyle.None);
		this.okButton.SetSecondaryText(string.Empty);
		this.okButton.SetTextColor(System.Drawing.Color.Black);
		this.okButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
		this.okButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.okButton.SetGlowRadius(0);
		this.okButton.TabIndex = 35;
		this.okButton.TabStop = false;
		this.okButton.Tag = StringTable.GetText(-399809906);
		this.okButton.Text = StringTable.GetText(-399804785);
		this.okButton.SetGlowSpacing(0);
		this.okButton.SetBlinking(false);
		this.okButton.SetBlinkInterval(700);
		this.okButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.okButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.okButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.okButton.SetTextShadowOffset(0);
		this.okButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
		this.okButton.SetGradientMidColor(System.Drawing.Color.LightGray);
		this.okButton.Click += new System.EventHandler(this.okButton_Click);

		// 
		// btnCancel
		// 
		this.cancelButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.cancelButton.BackColor = System.Drawing.Color.Transparent;
		this.cancelButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.cancelButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.cancelButton.SetHoverBorderWidth(0);
		this.cancelButton.SetTextPadding(5);
		this.cancelButton.SetBorderColor(System.Drawing.Color.White);
		this.cancelButton.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.cancelButton.SetBorderWidth(1);
		this.cancelButton.SetGradientBottomColor(System.Drawing.Color.Silver);
		this.cancelButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.cancelButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.cancelButton.SetCornerRadius(0);
		this.cancelButton.Cursor = System.Windows.Forms.Cursors.Hand;
		this.cancelButton.SetGlowMode(ButtonState.Pressed);
		this.cancelButton.Dock = System.Windows.Forms.DockStyle.Right;
		this.cancelButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		this.cancelButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		this.cancelButton.SetNormalImage((System.Drawing.Bitmap) resources.GetObject(StringTable.GetText(-399809944)));
		this.cancelButton.SetImageOffsetX(2);
		this.cancelButton.SetPulsing(false);
		this.cancelButton.SetPulseInterval(700);
		this.cancelButton.Location = new System.Drawing.Point(586, 0);
		this.cancelButton.Margin = new System.Windows.Forms.Padding(0);
		this.cancelButton.Name = StringTable.GetText(-399809935);
		this.cancelButton.SetShadowMode(ImageLayout3.Horizontal);
		this.cancelButton.SetFocusState(ImageLayout2.GradientAndGlow);
		this.cancelButton.Size = new System.Drawing.Size(86, 20);
		this.cancelButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.cancelButton.SetIconAlignment(ButtonBorderStyle.None);
		this.cancelButton.SetSecondaryText(string.Empty);
		this.cancelButton.SetTextColor(System.Drawing.Color.Black);
		this.cancelButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
		this.cancelButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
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
		this.cancelButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.cancelButton.SetTextShadowOffset(0);
		this.cancelButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
		this.cancelButton.SetGradientMidColor(System.Drawing.Color.LightGray);
		this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);

		// 
		// btnAddAll
		// 
		this.backButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		this.backButton.Image = (System.Drawing.Image) resources.GetObject(StringTable.GetText(-399813187));
		this.backButton.Location = new System.Drawing.Point(10, 463);
		this.backButton.Name = StringTable.GetText(-399813237);
		this.backButton.Size = new System.Drawing.Size(95, 23);
		this.backButton.TabIndex = 105;
		this.backButton.Text = StringTable.GetText(-399813221);
		this.backButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.backButton.UseVisualStyleBackColor = true;
		this.backButton.Click += new System.EventHandler(this.backButton_Click);

		// 
		// btnReturnAll
		// 
		this.nextButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		this.nextButton.Image = (System.Drawing.Image) resources.GetObject(StringTable.GetText(-399813276));
		this.nextButton.Location = new System.Drawing.Point(111, 463);
		this.nextButton.Name = StringTable.GetText(-399813261);
		this.nextButton.Size = new System.Drawing.Size(95, 23);
		this.nextButton.TabIndex = 106;
		this.nextButton.Text = StringTable.GetText(-399813312);
		this.nextButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
		this.nextButton.UseVisualStyleBackColor = true;
		this.nextButton.Click += new System.EventHandler(this.nextButton_Click);

		// 
		// btn_right
		// 
		this.returnButton.Image = (System.Drawing.Image) resources.GetObject(StringTable.GetText(-399813290));
		this.returnButton.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
		this.returnButton.Location = new System.Drawing.Point(618, 228);
		this.returnButton.Name = StringTable.GetText(-399813313);
		this.returnButton.Size = new System.Drawing.Size(20, 17);
		this.returnButton.TabIndex = 111;
		this.toolTip.SetToolTip(this.returnButton, StringTable.GetText(-399813362));
		this.returnButton.UseVisualStyleBackColor = true;
		this.returnButton.Click += new System.EventHandler(this.returnButton_Click);

		// 
		// btn_left
		// 
		this.returnAllButton.Image = (System.Drawing.Image) resources.GetObject(StringTable.GetText(-399813355));
		this.returnAllButton.Location = new System.Drawing.Point(638, 228);
		this.returnAllButton.Name = StringTable.GetText(-399815937);
		this.returnAllButton.Size = new System.Drawing.Size(20, 17);
		this.returnAllButton.TabIndex = 110;
		this.toolTip.SetToolTip(this.returnAllButton, StringTable.GetText(-399815989));
		this.returnAllButton.UseVisualStyleBackColor = true;
		this.returnAllButton.Click += new System.EventHandler(this.returnAllButton_Click);

		// 
		// btnManField
		// 
		this.pairButton.Location = new System.Drawing.Point(305, 42);
		this.pairButton.Name = StringTable.GetText(-399816019);
		this.pairButton.Size = new System.Drawing.Size(60, 23);
		this.pairButton.TabIndex = 108;
		this.pairButton.Text = StringTable.GetText(-399813939);
		this.toolTip.SetToolTip(this.pairButton, StringTable.GetText(-399816030));
		this.pairButton.UseVisualStyleBackColor = true;
		this.pairButton.Click += new System.EventHandler(this.pairButton_Click);

		// 
		// _tabs
		// 
		this.tabs.SetAutoShade(false);
		this.tabs.Controls.Add(this.pairingTab);
		this.tabs.Controls.Add(this.previewTab);
		this.tabs.Cursor = System.Windows.Forms.Cursors.Default;
		this.tabs.Dock = System.Windows.Forms.DockStyle.Top;
		this.tabs.SetMargin(0);
		this.tabs.SetBaseColor(System.Drawing.Color.FromArgb(180, 180, 255));
		this.tabs.SetBackgroundColor(System.Drawing.Color.FromArgb(255, 255, 255));
		this.tabs.Location = new System.Drawing.Point(0, 0);
		this.tabs.Name = StringTable.GetText(-399816116);
		this.tabs.SetSelectedIndex(1);
		this.tabs.GetTabs().Add(this.previewTab);
		this.tabs.GetTabs().Add(this.pairingTab);
		this.tabs.SetFillColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.tabs.SetThickness(1);
		this.tabs.SetShowTabBar(true);
		this.tabs.Size = new System.Drawing.Size(672, 460);
		this.tabs.SetShadeStep(5);
		this.tabs.TabIndex = 104;
		this.tabs.SetSide(TabsPanels.TabsSide.Top);
		this.tabs.SetShape(TabsPanels.TabShape.Curved);
		this.tabs.SetTabGap(0);
		this.tabs.TabStop = false;
		this.tabs.SetTabHeight(0);
		this.tabs.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.AntiAliasGridFit);
		this.tabs.SetStringTrimming(System.Drawing.StringTrimming.EllipsisCharacter);

		// 
		// ffVincolati
		// 
		this.pairingTab.Controls.Add(this.pairedLabel);
		this.pairingTab.Controls.Add(this.pairedList);
		this.pairingTab.Controls.Add(this.returnButton);
		this.pairingTab.Controls.Add(this.sourceFieldsLabel);
		this.pairingTab.Controls.Add(this.returnAllButton);
		this.pairingTab.Controls.Add(this.sourceFieldsList);
		this.pairingTab.Controls.Add(this.targetFieldsList);
		this.pairingTab.Controls.Add(this.pairButton);
		this.pairingTab.Controls.Add(this.targetFieldsLabel);
		this.pairingTab.Location = new System.Drawing.Point(0, 0);
		this.pairingTab.Name = StringTable.GetText(-399815854);
		this.pairingTab.Size = new System.Drawing.Size(672, 460);
		this.pairingTab.SetTabBackColor(System.Drawing.Color.White);
		this.pairingTab.TabIndex = 0;
		this.pairingTab.SetTabText(StringTable.GetText(-399815854));
		this.pairingTab.SetTabTextColor(System.Drawing.Color.Black);
		this.pairingTab.SetTabFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
		this.pairingTab.SetTabVisible(true);
		this.pairingTab.Text = StringTable.GetText(-399815854);

		// 
		// lblVincolati
		// 
		this.pairedLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.pairedLabel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		this.pairedLabel.Location = new System.Drawing.Point(10, 228);
		this.pairedLabel.Margin = new System.Windows.Forms.Padding(0);
		this.pairedLabel.Name = StringTable.GetText(-399815901);
		this.pairedLabel.Size = new System.Drawing.Size(278, 13);
		this.pairedLabel.TabIndex = 113;
		this.pairedLabel.Text = StringTable.GetText(-399815882);
		this.pairedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

		// 
		// lstVincolati
		// 
		this.pairedList.BackColor = System.Drawing.Color.White;
		this.pairedList.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		this.pairedList.FormattingEnabled = true;
		this.pairedList.IntegralHeight = false;
		this.pairedList.ItemHeight = 14;
		this.pairedList.Location = new System.Drawing.Point(10, 244);
		this.pairedList.Name = StringTable.GetText(-399816473);
		this.pairedList.Size = new System.Drawing.Size(649, 203);
		this.pairedList.TabIndex = 112;
		this.pairedList.Click += new System.EventHandler(this.list_Click);

		// 
		// lblTProperty
		// 
		this.sourceFieldsLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.sourceFieldsLabel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		this.sourceFieldsLabel.Location = new System.Drawing.Point(10, 10);
		this.sourceFieldsLabel.Margin = new System.Windows.Forms.Padding(0);
		this.sourceFieldsLabel.Name = StringTable.GetText(-399816459);
		this.sourceFieldsLabel.Size = new System.Drawing.Size(210, 13);
		this.sourceFieldsLabel.TabIndex = 106;
		this.sourceFieldsLabel.Text = StringTable.GetText(-399816501);
		this.sourceFieldsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

		// 
		// lstTablePropertie
		// 
		this.sourceFieldsList.BackColor = System.Drawing.Color.White;
		this.sourceFieldsList.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		this.sourceFieldsList.FormattingEnabled = true;
		this.sourceFieldsList.IntegralHeight = false;
		this.sourceFieldsList.ItemHeight = 14;
		this.sourceFieldsList.Location = new System.Drawing.Point(10, 25);
		this.sourceFieldsList.Name = StringTable.GetText(-399816540);
		this.sourceFieldsList.Size = new System.Drawing.Size(275, 191);
		this.sourceFieldsList.TabIndex = 104;
		this.sourceFieldsList.Click += new System.EventHandler(this.list_Click);

		// 
		// lstManFields
		// 
		this.targetFieldsList.BackColor = System.Drawing.Color.White;
		this.targetFieldsList.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		this.targetFieldsList.FormattingEnabled = true;
		this.targetFieldsList.IntegralHeight = false;
		this.targetFieldsList.ItemHeight = 14;
		this.targetFieldsList.Location = new System.Drawing.Point(385, 25);
		this.targetFieldsList.Name = StringTable.GetText(-399816526);
		this.targetFieldsList.Size = new System.Drawing.Size(275, 191);
		this.targetFieldsList.TabIndex = 105;
		this.targetFieldsList.Click += new System.EventHandler(this.list_Click);

		// 
		// lblManField
		// 
		this.targetFieldsLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.targetFieldsLabel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		this.targetFieldsLabel.Location = new System.Drawing.Point(385, 10);
		this.targetFieldsLabel.Margin = new System.Windows.Forms.Padding(0);
		this.targetFieldsLabel.Name = StringTable.GetText(-399816550);
		this.targetFieldsLabel.Size = new System.Drawing.Size(273, 13);
		this.targetFieldsLabel.TabIndex = 107;
		this.targetFieldsLabel.Text = StringTable.GetText(-399816599);
		this.targetFieldsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

		// 
		// ffAspetto
		// 
		this.previewTab.Controls.Add(this.recordLabel);
		this.previewTab.Controls.Add(this.previewGrid);
		this.previewTab.Controls.Add(this.previewLabel);
		this.previewTab.Controls.Add(this.previewList);
		this.previewTab.Controls.Add(this.separatorComboBox);
		this.previewTab.Controls.Add(this.separatorLabel);
		this.previewTab.Location = new System.Drawing.Point(0, 0);
		this.previewTab.Name = StringTable.GetText(-399816097);
		this.previewTab.Size = new System.Drawing.Size(672, 460);
		this.previewTab.SetTabBackColor(System.Drawing.Color.White);
		this.previewTab.TabIndex = 1;
		this.previewTab.SetTabText(StringTable.GetText(-399816097));
		this.previewTab.SetTabTextColor(System.Drawing.Color.Black);
		this.previewTab.SetTabFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10f));
		this.previewTab.SetTabVisible(true);
		this.previewTab.Text = StringTable.GetText(-399816097);

		// 
		// lblRecord
		// 
		this.recordLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.recordLabel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		this.recordLabel.Location = new System.Drawing.Point(10, 250);
		this.recordLabel.Margin = new System.Windows.Forms.Padding(0);
		this.recordLabel.Name = StringTable.GetText(-399816177);
		this.recordLabel.Size = new System.Drawing.Size(650, 13);
		this.recordLabel.TabIndex = 102;
		this.recordLabel.Text = StringTable.GetText(-399816174);
		this.recordLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

		// 
		// dgvPreview
		// 
		this.previewGrid.AllowUserToAddRows = false;
		this.previewGrid.AllowUserToDeleteRows = false;
		this.previewGrid.AllowUserToResizeColumns = false;
		this.previewGrid.AllowUserToResizeRows = false;
		alternatingCellStyle.BackColor = System.Drawing.Color.FromArgb(226, 235, 243);
		alternatingCellStyle.SelectionBackColor = System.Drawing.Color.LightSkyBlue;
		alternatingCellStyle.SelectionForeColor = System.Drawing.Color.White;
		this.previewGrid.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
		this.previewGrid.BackgroundColor = System.Drawing.Color.White;
		this.previewGrid.CausesValidation = false;
		this.previewGrid.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
		this.previewGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.previewGrid.GridColor = System.Drawing.Color.WhiteSmoke;
		this.previewGrid.Location = new System.Drawing.Point(10, 266);
		this.previewGrid.MultiSelect = false;
		this.previewGrid.Name = StringTable.GetText(-399815774);
		this.previewGrid.ReadOnly = true;
		this.previewGrid.RowHeadersVisible = false;
		this.previewGrid.RowHeadersWidth = 20;
		this.previewGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
		this.previewGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		this.previewGrid.Size = new System.Drawing.Size(650, 180);
		this.previewGrid.TabIndex = 101;

		// 
		// lblPreview
		// 
		this.previewLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.previewLabel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		this.previewLabel.Location = new System.Drawing.Point(10, 10);
		this.previewLabel.Margin = new System.Windows.Forms.Padding(0);
		this.previewLabel.Name = StringTable.GetText(-399815808);
		this.previewLabel.Size = new System.Drawing.Size(663, 13);
		this.previewLabel.TabIndex = 100;
		this.previewLabel.Text = StringTable.GetText(-399815825);
		this.previewLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

		// 
		// lstPreview
		// 
		this.previewList.FormattingEnabled = true;
		this.previewList.Location = new System.Drawing.Point(10, 25);
		this.previewList.Name = StringTable.GetText(-399815866);
		this.previewList.Size = new System.Drawing.Size(650, 173);
		this.previewList.TabIndex = 99;

		// 
		// cboSeparateSign
		// 
		this.separatorComboBox.BackColor = System.Drawing.Color.White;
		this.separatorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.separatorComboBox.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		this.separatorComboBox.ForeColor = System.Drawing.Color.Black;
		this.separatorComboBox.FormattingEnabled = true;
		this.separatorComboBox.IntegralHeight = false;
		this.separatorComboBox.ItemHeight = 14;
		this.separatorComboBox.Items.AddRange(new object[] {
			StringTable.GetText(-399813023),
            StringTable.GetText(-399813004),
            StringTable.GetText(-399813056),
            StringTable.GetText(-399813037)});
		this.separatorComboBox.Location = new System.Drawing.Point(10, 220);
		this.separatorComboBox.Margin = new System.Windows.Forms.Padding(0);
		this.separatorComboBox.Name = StringTable.GetText(-399813087);
		this.separatorComboBox.Size = new System.Drawing.Size(219, 22);
		this.separatorComboBox.TabIndex = 95;
		this.separatorComboBox.SelectedIndexChanged += new System.EventHandler(this.separatorComboBox_TextChanged);

		// 
		// lblSeparateSign
		// 
		this.separatorLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.separatorLabel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		this.separatorLabel.Location = new System.Drawing.Point(10, 205);
		this.separatorLabel.Margin = new System.Windows.Forms.Padding(0);
		this.separatorLabel.Name = StringTable.GetText(-399813070);
		this.separatorLabel.Size = new System.Drawing.Size(209, 13);
		this.separatorLabel.TabIndex = 98;
		this.separatorLabel.Text = StringTable.GetText(-399813119);
		this.separatorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

		// 
		// chkSender
		// 
		this.headerCheckBox.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
		this.headerCheckBox.AutoSize = true;
		this.headerCheckBox.Checked = true;
		this.headerCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
		this.headerCheckBox.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		this.headerCheckBox.Location = new System.Drawing.Point(489, 468);
		this.headerCheckBox.Name = StringTable.GetText(-399816056);
		this.headerCheckBox.Size = new System.Drawing.Size(171, 18);
		this.headerCheckBox.TabIndex = 114;
		this.headerCheckBox.Text = StringTable.GetText(-399816047);
		this.headerCheckBox.UseVisualStyleBackColor = true;

		// 
		// frmImportSettings
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.BackColor = System.Drawing.Color.WhiteSmoke;
		this.ClientSize = new System.Drawing.Size(672, 524);
		this.Controls.Add(this.headerCheckBox);
		this.Controls.Add(this.nextButton);
		this.Controls.Add(this.backButton);
		this.Controls.Add(this.tabs);
		this.Controls.Add(this.bottomPanel);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.KeyPreview = true;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = StringTable.GetText(-399829642);
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = StringTable.GetText(-399816662);
		this.Load += new System.EventHandler(this.ImportDialog_Load);
		this.Activated += new System.EventHandler(this.ImportDialog_Activated);
		this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ImportDialog_FormClosing);
		this.bottomPanel.ResumeLayout(false);
		this.tabs.ResumeLayout(false);
		this.pairingTab.ResumeLayout(false);
		this.previewTab.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize) previewGrid).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();

	}
	#endregion

	#region Dichiarazione variabili
	/// <summary>
	/// pairedList and headerCheckBox are internal, so other code in the assembly can reach them;
	/// the rest are private to the form.
	/// </summary>
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.Panel bottomPanel;
	private FlashPanel statusPanel;
	private GlowButton okButton;
	private GlowButton cancelButton;
	private System.Windows.Forms.ComboBox separatorComboBox;
	private System.Windows.Forms.Label separatorLabel;
	private System.Windows.Forms.SaveFileDialog saveFileDialog;
	private TabsPanels tabs;
	private TabPanel previewTab;
	private TabPanel pairingTab;
	private System.Windows.Forms.Button returnButton;
	private System.Windows.Forms.Label sourceFieldsLabel;
	private System.Windows.Forms.Button returnAllButton;
	private System.Windows.Forms.ListBox sourceFieldsList;
	private System.Windows.Forms.ListBox targetFieldsList;
	private System.Windows.Forms.Button pairButton;
	private System.Windows.Forms.Label targetFieldsLabel;
	private System.Windows.Forms.ListBox previewList;
	private System.Windows.Forms.Label previewLabel;
	private System.Windows.Forms.Label recordLabel;
	private System.Windows.Forms.DataGridView previewGrid;
	private System.Windows.Forms.Button backButton;
	private System.Windows.Forms.Button nextButton;
	private System.Windows.Forms.Label pairedLabel;
	private System.Windows.Forms.ToolTip toolTip;
	internal System.Windows.Forms.ListBox pairedList;
	internal System.Windows.Forms.CheckBox headerCheckBox;
	#endregion

	#endregion
}
