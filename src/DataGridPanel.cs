/*
 * Shows a panel with an editable header line and color button, a multiline body text box and a
 * read-only grid of one year's rows from an XML data file. LoadData reads the file into dataSet,
 * filters the default view by year, binds the grid and styles its columns. RefreshFilter reapplies
 * the year filter to the table LoadData loaded, so it must run after LoadData. FitKeyColumn refits
 * the key column after loading, filtering and every resize, but only at run time and with a loaded
 * table that has that column. Back color changes are copied to the body box and grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using CustomGrid;

public sealed class DataGridPanel : UserControl
{
	private IContainer components;

	private ToolTip toolTip;

	private TextBox headerTextBox;

	private GlowButton colorButton;

	private TextBox bodyTextBox;

	private Panel headerPanel;

	private ColorDialog colorDialog;

	private ModDataGridView grid;

	private DataSet dataSet = new DataSet();

	/// <summary>
	/// Captured when the panel is created. A new value from SetYear takes effect at the next
	/// LoadData or RefreshFilter.
	/// </summary>
	private int year = DateTime.Now.Year;

	private Font gridFont = new Font(StringTable.GetText(-399803699), 8f, FontStyle.Regular);

	/// <summary>
	/// Uses the same StringTable id as the first DefaultColumns entry, which LoadData sets to width
	/// 100 before FitKeyColumn runs.
	/// </summary>
	private string keyColumn = StringTable.GetText(-399814215);

	/// <summary>
	/// Starts as the very array held by DefaultColumns, so writing into the array returned by
	/// GetSelectedColumns also changes the defaults. An empty array makes LoadData use
	/// DefaultColumns, while null makes it throw on Length.
	/// </summary>
	private string[] selectedColumns = DefaultColumns;

	public DataGridPanel()
	{
		this.InitializeComponent();
		this.SetStyle(ControlStyles.Selectable, true);
		this.TabStop = true;
	}

	// Setters and getters //
	public string GetHeaderText()
	{
		return this.headerTextBox.Text;
	}

	public void SetHeaderText(string text)
	{
		this.headerTextBox.Text = text;
	}

	public string GetBodyText()
	{
		return this.bodyTextBox.Text;
	}

	public void SetBodyText(string text)
	{
		this.bodyTextBox.Text = text;
	}

	public Color GetHeaderColor()
	{
		return this.headerTextBox.BackColor;
	}

	public void SetHeaderColor(Color value)
	{
		this.headerTextBox.BackColor = value;
	}

	public int GetYear()
	{
		return this.year;
	}

	public void SetYear(int value)
	{
		this.year = value;
	}

	public Font GetFont()
	{
		return this.gridFont;
	}

	/// <summary>
	/// Only LoadData reads this when styling columns; an already loaded grid keeps its old font.
	/// </summary>
	public void SetFont(Font value)
	{
		this.gridFont = value;
	}

	public string GetKeyColumn()
	{
		return this.keyColumn;
	}

	public void SetKeyColumn(string value)
	{
		this.keyColumn = value;
	}

	public string[] GetSelectedColumns()
	{
		return this.selectedColumns;
	}

	public void SetSelectedColumns(string[] value)
	{
		this.selectedColumns = value;
	}

	public int GetGridHeight()
	{
		return this.grid.Height;
	}

	/// <summary>
	/// The grid is docked to the bottom, so a taller grid takes height from the body text box that
	/// fills the rest.
	/// </summary>
	public void SetGridHeight(int value)
	{
		this.grid.Height = value;
	}

	/// <summary>
	/// Copies the panel's BackColor once the control loads; later changes arrive through
	/// HandleBackColorChanged.
	/// </summary>
	protected override void OnLoad(EventArgs e)
	{
		base.OnLoad(e);
		this.bodyTextBox.BackColor = this.BackColor;
		this.grid.BackgroundColor = this.BackColor;
	}

	protected override void OnResize(EventArgs e)
	{
		base.OnResize(e);
		this.FitKeyColumn();
		return;
	}

	private void OnFilterApplied()
	{
	}

	/// <summary>
	/// Skips fitting in the designer, with no connection, before LoadData has produced a table, or
	/// when the key column is absent from that table.
	/// </summary>
	private void FitKeyColumn()
	{
		if (!this.DesignMode)
		{
			if (DatabaseHelper.ConnectionHolder.IsConnected())
			{
				if (this.dataSet.Tables.Count > 0)
				{
					if (this.dataSet.Tables[0].Columns.IndexOf(this.GetKeyColumn()) != -1)
					{
						DataGridHelper.FitColumnToWidth(this.grid, this.GetKeyColumn());
					}
				}
			}
		}
	}

	private void HandleBackColorChanged(object sender, EventArgs e)
	{
		this.bodyTextBox.BackColor = this.BackColor;
		this.grid.BackgroundColor = this.BackColor;
	}

	/// <summary>
	/// Seeds the dialog with the current header color, so Cancel leaves it unchanged and OK applies
	/// the chosen color.
	/// </summary>
	private void ColorButton_Click(object sender, EventArgs e)
	{
		this.colorDialog.Color = this.headerTextBox.BackColor;
		if (this.colorDialog.ShowDialog() == DialogResult.OK)
		{
			this.headerTextBox.BackColor = this.colorDialog.Color;
		}
	}

	/// <summary>
	/// Hides the grid while it is rebuilt. The file must yield a first table and every column named
	/// below: a missing table makes Tables[0] throw, and a missing grid column yields null from the
	/// name indexer, so the next assignment throws.
	/// </summary>
	public void LoadData()
	{
		this.grid.Visible = false;
		Calendar2.DataStore.EnsureDataFile(Calendar2.DataStore.DataFilePath);
		// Clears rows and then tables, so ReadXml builds the schema afresh instead of adding to
		// what an earlier call loaded.
		this.dataSet.Clear();
		this.dataSet.Tables.Clear();
		this.dataSet.ReadXml(Calendar2.DataStore.DataFilePath);
		// New rows in that column are numbered from 1 in steps of 1, and the default view is
		// sorted by it.
		this.dataSet.Tables[0].Columns[StringTable.GetText(-399807019)].AutoIncrementSeed = 1L;
		this.dataSet.Tables[0].Columns[StringTable.GetText(-399807019)].AutoIncrementStep = 1L;
		this.dataSet.Tables[0].DefaultView.Sort = StringTable.GetText(-399807019);
		DataView dataView = this.dataSet.Tables[0].DefaultView;
		// The filter text is a fixed StringTable prefix followed by the year's digits;
		// RefreshFilter builds the same text.
		dataView.RowFilter = StringTable.GetText(-399943132) + this.GetYear().ToString() + "";
		this.grid.DataSource = dataView;
		DataGridHelper.ApplyColumnFontAndHeaderStyle(this.grid, this.GetFont(), true);
		this.grid.Columns[StringTable.GetText(-399884178)].HeaderText = StringTable.GetText(-399964148);
		this.grid.Columns[StringTable.GetText(-399884178)].Width = 50;
		this.grid.Columns[StringTable.GetText(-399814215)].HeaderText = StringTable.GetText(-399809661);
		this.grid.Columns[StringTable.GetText(-399814215)].Width = 100;
		// These six columns share one display format, centered cells and width 65; they are the
		// six DefaultColumns entries after the key column.
		this.grid.Columns[StringTable.GetText(-399943160)].HeaderText = StringTable.GetText(-399963752);
		this.grid.Columns[StringTable.GetText(-399943160)].DefaultCellStyle.Format = StringTable.GetText(-399803441);
		this.grid.Columns[StringTable.GetText(-399943160)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
		this.grid.Columns[StringTable.GetText(-399943160)].Width = 65;
		this.grid.Columns[StringTable.GetText(-399943138)].HeaderText = StringTable.GetText(-399963803);
		this.grid.Columns[StringTable.GetText(-399943138)].DefaultCellStyle.Format = StringTable.GetText(-399803441);
		this.grid.Columns[StringTable.GetText(-399943138)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
		this.grid.Columns[StringTable.GetText(-399943138)].Width = 65;
		this.grid.Columns[StringTable.GetText(-399943150)].HeaderText = StringTable.GetText(-399963788);
		this.grid.Columns[StringTable.GetText(-399943150)].DefaultCellStyle.Format = StringTable.GetText(-399803441);
		this.grid.Columns[StringTable.GetText(-399943150)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
		this.grid.Columns[StringTable.GetText(-399943150)].Width = 65;
		this.grid.Columns[StringTable.GetText(-399942688)].HeaderText = StringTable.GetText(-399963839);
		this.grid.Columns[StringTable.GetText(-399942688)].DefaultCellStyle.Format = StringTable.GetText(-399803441);
		this.grid.Columns[StringTable.GetText(-399942688)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
		this.grid.Columns[StringTable.GetText(-399942688)].Width = 65;
		this.grid.Columns[StringTable.GetText(-399942668)].HeaderText = StringTable.GetText(-399963824);
		this.grid.Columns[StringTable.GetText(-399942668)].DefaultCellStyle.Format = StringTable.GetText(-399803441);
		this.grid.Columns[StringTable.GetText(-399942668)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
		this.grid.Columns[StringTable.GetText(-399942668)].Width = 65;
		this.grid.Columns[StringTable.GetText(-399942710)].HeaderText = StringTable.GetText(-399963843);
		this.grid.Columns[StringTable.GetText(-399942710)].DefaultCellStyle.Format = StringTable.GetText(-399803441);
		this.grid.Columns[StringTable.GetText(-399942710)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
		this.grid.Columns[StringTable.GetText(-399942710)].Width = 65;
		DataGridHelper.SetColumnSortMode(this.grid, false);
		// A non-empty chosen column list is shown in its order; an empty one falls back to
		// DefaultColumns.
		if (this.GetSelectedColumns().Length > 0)
		{
			DataGridHelper.ShowColumnsInOrder(this.grid, this.GetSelectedColumns());
		}
		else
		{
			DataGridHelper.ShowColumnsInOrder(this.grid, DefaultColumns);
		}
		this.grid.ShowCellToolTips = false;
		this.grid.Visible = true;
		// Runs last, once the grid is visible and its shown columns are set, so the key column is
		// fitted against that final set.
		this.FitKeyColumn();
	}

	/// <summary>
	/// Reuses the view LoadData configured. Calling this before LoadData throws, because dataSet
	/// then has no table.
	/// </summary>
	public void RefreshFilter()
	{
		DataView dataView = this.dataSet.Tables[0].DefaultView;
		dataView.RowFilter = StringTable.GetText(-399943132) + this.GetYear().ToString() + "";
		this.grid.DataSource = dataView;
		this.OnFilterApplied();
		this.FitKeyColumn();
	}

	/// <summary>
	/// components holds only the tool tip; the base class disposes the child controls through its
	/// control collection.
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
	/// Lists the key column first, then the six formatted columns. Being static, it is set before
	/// any instance initializer copies it into selectedColumns.
	/// </summary>
	private static string[] DefaultColumns = new string[]
	{
		StringTable.GetText(-399814215),
		StringTable.GetText(-399943160),
		StringTable.GetText(-399943138),
		StringTable.GetText(-399943150),
		StringTable.GetText(-399942688),
		StringTable.GetText(-399942668),
		StringTable.GetText(-399942710)
	};

	/// <summary>
	/// The header panel docks to the top, with colorButton on its right and headerTextBox filling
	/// the rest. The grid docks to the bottom as a read-only, full-row-select view with no user
	/// adding, deleting or resizing. The body text box fills the space between. Controls are added
	/// body, grid, header because WinForms docks from the last-added control backward, so header
	/// and grid claim their edges before the body fills the remainder.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(DataGridPanel));
		DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
		this.toolTip = new ToolTip(this.components);
		this.colorButton = new GlowButton();
		this.headerTextBox = new TextBox();
		this.bodyTextBox = new TextBox();
		this.headerPanel = new Panel();
		this.colorDialog = new ColorDialog();
		this.grid = new ModDataGridView();
		this.headerPanel.SuspendLayout();
		((ISupportInitialize)this.grid).BeginInit();
		base.SuspendLayout();
		this.colorButton.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.colorButton.BackColor = Color.Transparent;
		this.colorButton.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.colorButton.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.colorButton.SetHoverBorderWidth(0);
		this.colorButton.SetTextPadding(0);
		this.colorButton.SetBorderColor(Color.White);
		this.colorButton.SetHoverBorderColor(Color.Silver);
		this.colorButton.SetBorderWidth(0);
		this.colorButton.SetGradientBottomColor(Color.Silver);
		this.colorButton.SetHoverTopColor(Color.Gainsboro);
		this.colorButton.SetAnimatePress(true);
		this.colorButton.SetIsChecked(true);
		this.colorButton.SetTooltipText(string.Empty);
		this.colorButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.colorButton.SetCornerRadius(0);
		this.colorButton.Cursor = Cursors.Hand;
		this.colorButton.SetGlowMode(ButtonState.Pressed);
		this.colorButton.SetHoverImage(null);
		this.colorButton.Dock = DockStyle.Right;
		this.colorButton.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.colorButton.SetTextHighlightColor(Color.AliceBlue);
		this.colorButton.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399963892)));
		this.colorButton.SetImageOffsetX(0);
		this.colorButton.SetPulsing(false);
		this.colorButton.SetPulseInterval(700);
		this.colorButton.Location = new Point(435, 0);
		this.colorButton.Margin = new Padding(0);
		this.colorButton.Name = StringTable.GetText(-399963878);
		this.colorButton.SetShadowMode(ImageLayout3.Horizontal);
		this.colorButton.SetFocusState(ImageLayout2.GradientAndGlow);
		this.colorButton.Size = new Size(19, 19);
		this.colorButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.colorButton.SetIconAlignment(ButtonBorderStyle.None);
		this.colorButton.SetSecondaryText(string.Empty);
		this.colorButton.SetTextColor(Color.Black);
		this.colorButton.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
		this.colorButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		this.colorButton.SetGlowRadius(0);
		this.colorButton.TabIndex = 213;
		this.colorButton.TabStop = false;
		this.colorButton.Tag = StringTable.GetText(-399809906);
		this.colorButton.SetGlowSpacing(0);
		this.colorButton.SetBlinking(false);
		this.colorButton.SetBlinkInterval(700);
		this.colorButton.SetTextImageLayout(TextImageRelation.ImageBeforeText);
		this.colorButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.colorButton.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
		this.colorButton.SetTextShadowOffset(0);
		this.toolTip.SetToolTip(this.colorButton, StringTable.GetText(-399962390));
		this.colorButton.SetGradientTopColor(Color.WhiteSmoke);
		this.colorButton.SetGradientMidColor(Color.LightGray);
		this.colorButton.SetAnimateHover(true);
		this.colorButton.SetAlternateTooltipText(string.Empty);
		this.colorButton.SetPressedImage(null);
		this.colorButton.Click += this.ColorButton_Click;
		this.headerTextBox.BackColor = Color.Tan;
		this.headerTextBox.BorderStyle = BorderStyle.None;
		this.headerTextBox.Dock = DockStyle.Fill;
		this.headerTextBox.Font = new Font(StringTable.GetText(-399803699), 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.headerTextBox.Location = new Point(0, 0);
		this.headerTextBox.Margin = new Padding(0);
		this.headerTextBox.Name = StringTable.GetText(-399809601);
		this.headerTextBox.ScrollBars = ScrollBars.Vertical;
		this.headerTextBox.Size = new Size(435, 19);
		this.headerTextBox.TabIndex = 1;
		this.headerTextBox.Text = StringTable.GetText(-399962401);
		this.headerTextBox.TextAlign = HorizontalAlignment.Center;
		this.bodyTextBox.BorderStyle = BorderStyle.None;
		this.bodyTextBox.Dock = DockStyle.Fill;
		this.bodyTextBox.Font = new Font(StringTable.GetText(-399803699), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.bodyTextBox.Location = new Point(0, 19);
		this.bodyTextBox.Margin = new Padding(0);
		this.bodyTextBox.Multiline = true;
		this.bodyTextBox.Name = StringTable.GetText(-399823339);
		this.bodyTextBox.Size = new Size(454, 151);
		this.bodyTextBox.TabIndex = 2;
		this.bodyTextBox.Text = StringTable.GetText(-399942927);
		this.headerPanel.Controls.Add(this.headerTextBox);
		this.headerPanel.Controls.Add(this.colorButton);
		this.headerPanel.Dock = DockStyle.Top;
		this.headerPanel.Location = new Point(0, 0);
		this.headerPanel.Name = StringTable.GetText(-399808179);
		this.headerPanel.Size = new Size(454, 19);
		this.headerPanel.TabIndex = 215;
		this.colorDialog.FullOpen = true;
		this.grid.AllowUserToAddRows = false;
		this.grid.AllowUserToDeleteRows = false;
		this.grid.AllowUserToResizeColumns = false;
		this.grid.AllowUserToResizeRows = false;
		cellStyle.BackColor = Color.FromArgb(226, 235, 243);
		cellStyle.SelectionBackColor = Color.LightSkyBlue;
		cellStyle.SelectionForeColor = Color.White;
		this.grid.AlternatingRowsDefaultCellStyle = cellStyle;
		this.grid.BackgroundColor = Color.White;
		this.grid.BorderStyle = BorderStyle.None;
		this.grid.CausesValidation = false;
		this.grid.CellBorderStyle = DataGridViewCellBorderStyle.None;
		this.grid.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
		this.grid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
		this.grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.grid.Dock = DockStyle.Bottom;
		this.grid.GridColor = Color.WhiteSmoke;
		this.grid.Location = new Point(0, 170);
		this.grid.MultiSelect = false;
		this.grid.Name = StringTable.GetText(-399809806);
		this.grid.ReadOnly = true;
		this.grid.RowHeadersVisible = false;
		this.grid.RowHeadersWidth = 20;
		this.grid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
		this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		this.grid.SetShadowEnabled(false);
		this.grid.Size = new Size(454, 83);
		this.grid.TabIndex = 0;
		base.AutoScaleMode = AutoScaleMode.None;
		this.BackColor = SystemColors.Window;
		base.Controls.Add(this.bodyTextBox);
		base.Controls.Add(this.grid);
		base.Controls.Add(this.headerPanel);
		base.Name = StringTable.GetText(-399962414);
		base.Size = new Size(454, 253);
		this.BackColorChanged += this.HandleBackColorChanged;
		this.headerPanel.ResumeLayout(false);
		this.headerPanel.PerformLayout();
		((ISupportInitialize)this.grid).EndInit();
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
