/*
 * A Windows Forms user control that shows one record chosen by an integer key: its name with a
 * formatted address, two short dates and a formatted amount, all in read-only text boxes. The key
 * lives in selectedIndex, and setting SelectedIndex queries the database through LoadDetails and
 * then re-runs UpdateLayout. The search, next, previous and delete buttons each pick a new key or
 * clear it to -1 and then go through that same path. Listeners join through AddSelectionChanged,
 * and they are called from the name box's TextChanged and from the next and delete handlers while
 * RaiseChangeEvents is true.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using CommonLib;

public sealed class DateRangePicker2 : System.Windows.Forms.UserControl
{
	private bool compact;
	private bool showDeleteButton;
	/// <summary>
	/// Multicast delegate built by AddSelectionChanged and RemoveSelectionChanged; it is null while
	/// no handler is attached.
	/// </summary>
	private DateRangePicker2.SelectionChangedHandler selectionChanged;
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.GroupBox headerGroupBox;
	private System.Windows.Forms.ToolTip toolTip;
	private System.Windows.Forms.TextBox nameTextBox;
	private GlowButton previousButton;
	private GlowButton nextButton;
	private GlowButton searchButton;
	private System.Windows.Forms.Panel textBoxPanel;
	private System.Windows.Forms.Label referenceLabel;
	private System.Windows.Forms.Label fromDateLabel;
	private System.Windows.Forms.Label fromToLabel;
	private System.Windows.Forms.Label toDateLabel;
	private System.Windows.Forms.Label balanceLabel;
	private System.Windows.Forms.TextBox addressTextBox;
	private System.Windows.Forms.TextBox dateFromTextBox;
	private System.Windows.Forms.TextBox dateToTextBox;
	private System.Windows.Forms.TextBox amountTextBox;
	private GlowButton deleteButton;

	/// <summary>
	/// Gates both notification paths: the name box's TextChanged and the explicit calls in the next
	/// and delete handlers.
	/// </summary>
	private bool raiseChangeEvents = true;
	private bool showNextButton = true;
	private bool showPreviousButton = true;
	private Font headerFont = new Font("Segoe UI", 8F, FontStyle.Regular);
	private Color headerColor = Color.SteelBlue;
	private int dropDownRows = 5;
	private CodeTables.WarrantyKinds.WarrantyKind periodKind = CodeTables.WarrantyKinds.WarrantyKind.Guarantee;
	/// <summary>
	/// A value of -1 means no record is selected; UpdateLayout disables the previous button in that
	/// state.
	/// </summary>
	private int selectedIndex = -1;

	public DateRangePicker2()
	{
		// Must run first, because the property setters write to child controls that only exist
		// after InitializeComponent.
		this.InitializeComponent();
		this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
		this.SetStyle(ControlStyles.DoubleBuffer, true);
		this.SetStyle(ControlStyles.ResizeRedraw, true);
		this.SetStyle(ControlStyles.Selectable, true);
		this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
		this.SetStyle(ControlStyles.UserPaint, true);
		this.TabStop = true;
	}

		/// <summary>
		/// (bool)(Raise the selection changed event)
		/// </summary>
		public bool RaiseChangeEvents
		{
			get { return this.raiseChangeEvents; }
			set { this.raiseChangeEvents = value; }
		}

		/// <summary>
		/// (bool)(Compact mode, buttons hidden)
		/// </summary>
		public bool Compact
		{
			get { return this.compact; }
			set
			{
				// Layout is redone only on a real change; UpdateLayout hides every button in
				// compact mode, whatever the Show* flags say.
				if (this.compact != value)
				{
					this.compact = value;
					UpdateLayout();
					UpdateState();
				}
			}
		}

		/// <summary>
		/// (bool)(Next Button visibility)
		/// </summary>
		public bool ShowNextButton
		{
			get { return this.showNextButton; }
			set
			{
				this.showNextButton = value;
				// Written directly even in compact mode; the next UpdateLayout call hides the
				// button again while Compact is true.
				this.nextButton.Visible = showNextButton;
				UpdateState();
			}
		}

		/// <summary>
		/// (bool)(Previous Button visibility)
		/// </summary>
		public bool ShowPreviousButton
		{
			get { return this.showPreviousButton; }
			set
			{
				this.showPreviousButton = value;
				this.previousButton.Visible = showPreviousButton;
				UpdateState();
			}
		}

        /// <summary>
        /// (bool)(Delete Button visibility)
        /// </summary>
        public bool ShowDeleteButton
		{
			get { return this.showDeleteButton; }
			set
			{
				this.showDeleteButton = value;
				this.deleteButton.Visible = this.showDeleteButton;
				UpdateState();
			}
		}

		/// <summary>
		/// (Font)(Font)
		/// </summary>
		public Font HeaderFont
		{
			get { return this.headerFont; }
			set
			{
				this.headerFont = value;
				headerGroupBox.Font = value;
			}
		}

		/// <summary>
		/// (Color)(Color)
		/// </summary>
		public Color HeaderColor
		{
			get { return headerColor; }
			set
			{
				this.headerColor = value;
				this.headerGroupBox.ForeColor = value;
			}
		}

		/// <summary>
		/// (int)(Drop down rows)
		/// </summary>
		public int DropDownRows
		{
			get { return this.dropDownRows; }
			set
			{
				this.dropDownRows = value;
				UpdateState();
			}
		}

		/// <summary>
		/// (WarrantyKind)(Lookup Type)
		/// </summary>
		public CodeTables.WarrantyKinds.WarrantyKind PeriodKind
		{
			get { return this.periodKind; }
			set
			{
				this.periodKind = value;
				// The header caption is the kind's name from GetName, with false as its second
				// argument, followed by " ...".
				this.headerGroupBox.Text = CodeTables.WarrantyKinds.GetName(value, false) + " ...";
			}
		}

		/// <summary>
		/// (int)(ID_Key)
		/// </summary>
		public int SelectedIndex
		{
			get { return this.selectedIndex; }
			set
			{
				// There is no equality check, so assigning the current key queries the database
				// again; assigning -1 queries with id_key = -1.
				this.selectedIndex = value;
				LoadDetails(value);
				UpdateLayout();
			}
		}

		private void DateRangePicker2_Load(object sender, EventArgs e)
		{
			// Runs once the control loads, so visibility and widths reflect properties set before
			// it was shown.
			UpdateLayout();
			UpdateState();
		}

		private void UpdateLayout()
		{
			if (this.Compact)
			{
				this.nextButton.Visible = false;
				this.previousButton.Visible = false;
				this.deleteButton.Visible = false;
				this.searchButton.Visible = false;
				// With the designer positions, the compact width is 360 - 10 - 10 = 340, ending 10
				// pixels before the date boxes.
				this.textBoxPanel.Width = this.dateFromTextBox.Left - this.textBoxPanel.Left - 10;
			}

			else
			{
				this.nextButton.Visible = ShowNextButton;
				this.previousButton.Visible = ShowPreviousButton;
				this.deleteButton.Visible = ShowDeleteButton;
				this.searchButton.Visible = true;
				// With the designer positions, the width is 275 - 10 = 265, which matches the
				// designer width so the panel meets the buttons.
				this.textBoxPanel.Width = this.previousButton.Left - this.textBoxPanel.Left;
			}

            if (this.SelectedIndex == -1)
				this.previousButton.Enabled = false;
			else
				this.previousButton.Enabled = true;

            this.textBoxPanel.Height = 22;
			// The buttons follow the fixed 22-pixel panel height so that all of them line up in
			// one row.
			this.nextButton.Height = this.textBoxPanel.Height;
			this.previousButton.Height = this.textBoxPanel.Height;
			this.deleteButton.Height = this.textBoxPanel.Height;
		}

		private void UpdateState()
		{
		}

		private void LoadDetails(int id_key)
		{
			// In the designer or without a connection, the method returns early and the text boxes
			// keep whatever they showed before.
			if (this.DesignMode || !DatabaseHelper.ConnectionHolder.IsConnected()) return;

            DatabaseHelper.TableSession session = new DatabaseHelper.TableSession();
            session.Statements.Lines.Add("masterguarantor.guarantor_name");
            session.Statements.Lines.Add("masterguarantor.guarantor_address");
            // The key is an int, so the concatenated condition can only contain digits and a minus
            // sign.
            session.Statements.Lines.Add("masterguarantor.id_key = " + id_key.ToString());
			session.Execute();

			if (!session.IsEmpty())
			{
				this.addressTextBox.Text = DialogHelper5.FormatText(string.Empty, session.GetValue("address1").ToString(), session.GetValue("address2").ToString(), session.GetValue("address3").ToString(), session.GetValue("zipcode").ToString());
				// Writing the name box raises NameTextBox_TextChanged, which may send a selection
				// notification.
				this.nameTextBox.Text = session.GetValue("guarantor_name").ToString() + "\r\n" + this.addressTextBox.Text;

				// Each value is checked for DBNull separately, so a missing date or amount shows
				// as empty instead of making Convert throw.
				if (session.GetValue("valid_from") != DBNull.Value)
					this.dateFromTextBox.Text = Convert.ToDateTime(session.GetValue("valid_from")).ToShortDateString();
				else
					this.dateFromTextBox.Text = string.Empty;

                if (session.GetValue("valid_to") != DBNull.Value)
					this.dateToTextBox.Text = Convert.ToDateTime(session.GetValue("valid_to")).ToShortDateString();
				else
					this.dateToTextBox.Text = string.Empty;

                if (session.GetValue("amount") != DBNull.Value)
					this.amountTextBox.Text = Convert.ToDecimal(session.GetValue("amount")).ToString(AppConstants.ConstantsHolder.GetNumberFormat());
				else
					this.amountTextBox.Text = string.Empty;
			}

			else
			{
				this.nameTextBox.Text = string.Empty;
				this.addressTextBox.Text = string.Empty;
				this.dateFromTextBox.Text = string.Empty;
				this.dateToTextBox.Text = string.Empty;
				this.amountTextBox.Text = string.Empty;
			}

			// The session is closed and then disposed at the end of both branches.
			session.Close();
			session.Dispose();
		}

		private void SearchButton_MouseClick(object sender, MouseEventArgs e)
		{
			// Places the dialog just under the text panel. X is the form's left edge, plus the
			// side border, plus this control's X in form client coordinates, plus panel.Left. Y is
			// the form's top, plus the title bar, plus the control's Y, plus panel.Top and the
			// panel height.
			int selected = DialogService.ShowPositionedDialog(sender,
				this.ParentForm.Left + CommonLib.WinForm.GetSideBorderWidth(this.ParentForm) + this.FindForm().PointToClient(this.Parent.PointToScreen(this.Location)).X + this.textBoxPanel.Left,
				this.ParentForm.Top + CommonLib.WinForm.GetTitleBarHeight(this.ParentForm) + this.FindForm().PointToClient(this.Parent.PointToScreen(this.Location)).Y + this.textBoxPanel.Top + this.textBoxPanel.Height,
				500, 300, this.PeriodKind, this.SelectedIndex);

			// A result of -1, or the key already shown, leaves the selection untouched.
			if (selected != -1)
			{
				if (selected != this.SelectedIndex)
				{
					this.SelectedIndex = selected;
					this.LoadDetails(this.SelectedIndex);
					this.UpdateLayout();
				}
			}
		}

		/// <summary>
		/// Also fires when LoadDetails clears the name box, because the Text actually changes.
		/// </summary>
		private void NameTextBox_TextChanged(object sender, EventArgs e)
		{
            if (this.RaiseChangeEvents)
				this.OnSelectionChanged(e);
		}

		private void NextButton_Click(object sender, EventArgs e)
		{
			// Starts from -1, so EditValue receives no existing key; a true result means a key was
			// chosen.
			int selected = -1;
			if (DialogService.EditValue(ref selected, this.PeriodKind))
			{
				this.SelectedIndex = selected;
				this.LoadDetails(this.SelectedIndex);
				this.UpdateLayout();
				if (this.RaiseChangeEvents)
					this.OnSelectionChanged(e);
			}
		}

		private void PreviousButton_Click(object sender, EventArgs e)
		{
			// Passes the current key in, so the dialog starts from the shown record. No explicit
			// notification is sent here; only a change to the name text notifies.
			int selected = this.SelectedIndex;
			if (DialogService.EditValue(ref selected, this.PeriodKind))
			{
				this.SelectedIndex = selected;
				this.LoadDetails(this.SelectedIndex);
				this.UpdateLayout();
			}
		}

		private void DeleteButton_Click(object sender, EventArgs e)
		{
			// Nothing changes unless the user answers Yes.
			if (MessageBox.Show("Are you sure want to delete this Reference ?", "Lookup :: Delete Reference",
				MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// Clearing to -1 also disables the previous button through UpdateLayout.
				this.SelectedIndex = -1;
				this.LoadDetails(this.SelectedIndex);
				this.UpdateLayout();
				if (this.RaiseChangeEvents)
					this.OnSelectionChanged(e);
			}
		}

		/// <summary>
		/// Adds a handler for the selection changed notification.
		/// </summary>
		public void AddSelectionChanged(DateRangePicker2.SelectionChangedHandler value)
		{
			// Combining with a null field just yields value; adding the same handler twice makes
			// it run twice.
			this.selectionChanged = (DateRangePicker2.SelectionChangedHandler)Delegate.Combine(this.selectionChanged, value);
		}

		/// <summary>
		/// Removes a handler for the selection changed notification.
		/// </summary>
		public void RemoveSelectionChanged(DateRangePicker2.SelectionChangedHandler value)
		{
			// Removes the last matching occurrence; if the list becomes empty the field is null
			// again.
			this.selectionChanged = (DateRangePicker2.SelectionChangedHandler)Delegate.Remove(this.selectionChanged, value);
		}

		/// <summary>
		/// Raises the selection changed notification.
		/// </summary>
		protected void OnSelectionChanged(EventArgs e)
		{
			// The null check covers the case where no handler is attached.
			if (this.selectionChanged != null) this.selectionChanged(this, e);
		}

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components owns the tooltip; the child controls are released by base.Dispose.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DateRangePicker2));
			this.headerGroupBox = new System.Windows.Forms.GroupBox();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.nameTextBox = new System.Windows.Forms.TextBox();
			this.textBoxPanel = new System.Windows.Forms.Panel();
			this.referenceLabel = new System.Windows.Forms.Label();
			this.fromDateLabel = new System.Windows.Forms.Label();
			this.fromToLabel = new System.Windows.Forms.Label();
			this.toDateLabel = new System.Windows.Forms.Label();
			this.balanceLabel = new System.Windows.Forms.Label();
			this.addressTextBox = new System.Windows.Forms.TextBox();
			this.dateFromTextBox = new System.Windows.Forms.TextBox();
			this.dateToTextBox = new System.Windows.Forms.TextBox();
			this.amountTextBox = new System.Windows.Forms.TextBox();
			this.searchButton = new GlowButton();
			this.previousButton = new GlowButton();
			this.nextButton = new GlowButton();
			this.deleteButton = new GlowButton();
			this.textBoxPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// LookUpGroupBoxHeader
			// 
			this.headerGroupBox.BackColor = System.Drawing.Color.WhiteSmoke;
			this.headerGroupBox.Dock = DockStyle.Fill;
			this.headerGroupBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headerGroupBox.ForeColor = System.Drawing.Color.SteelBlue;
			this.headerGroupBox.Location = new System.Drawing.Point(0, 0);
			this.headerGroupBox.Name = "LookUpGroupBoxHeader";
			this.headerGroupBox.Size = new System.Drawing.Size(600, 150);
			this.headerGroupBox.TabIndex = 5;
			this.headerGroupBox.TabStop = false;
			this.headerGroupBox.Text = "LookUpLabelHeader";
			// 
			// LookUpTextBoxAddres
			// 
			this.nameTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
			this.nameTextBox.Dock = DockStyle.Fill;
			this.nameTextBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nameTextBox.ForeColor = System.Drawing.Color.Black;
			this.nameTextBox.Location = new System.Drawing.Point(0, 0);
			this.nameTextBox.Margin = new System.Windows.Forms.Padding(0);
			this.nameTextBox.Multiline = true;
			this.nameTextBox.Name = "LookUpTextBoxAddres";
			this.nameTextBox.ReadOnly = true;
			this.nameTextBox.Size = new System.Drawing.Size(265, 22);
			this.nameTextBox.TabIndex = 153;
			this.nameTextBox.TabStop = false;
			this.nameTextBox.Tag = "";
			this.nameTextBox.TextChanged += new System.EventHandler(this.NameTextBox_TextChanged);
			// 
			// LookUpPanelTextBox
			// 
			this.textBoxPanel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) 
				| AnchorStyles.Right));
			this.textBoxPanel.BackColor = System.Drawing.Color.WhiteSmoke;
			this.textBoxPanel.Controls.Add(this.searchButton);
			this.textBoxPanel.Controls.Add(this.nameTextBox);
			this.textBoxPanel.Location = new System.Drawing.Point(10, 35);
			this.textBoxPanel.Name = "LookUpPanelTextBox";
			this.textBoxPanel.Size = new System.Drawing.Size(265, 22);
			this.textBoxPanel.TabIndex = 156;
			// 
			// LookUpLabelReference
			// 
			this.referenceLabel.AutoSize = true;
			this.referenceLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.referenceLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.referenceLabel.ForeColor = System.Drawing.Color.Black;
			this.referenceLabel.Location = new System.Drawing.Point(10, 20);
			this.referenceLabel.Margin = new System.Windows.Forms.Padding(0);
			this.referenceLabel.Name = "LookUpLabelReference";
			this.referenceLabel.Size = new System.Drawing.Size(116, 14);
			this.referenceLabel.TabIndex = 219;
			this.referenceLabel.Text = "Guarantor/Supplier";
			this.referenceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// LookUpLabelFromDate
			// 
			this.fromDateLabel.AutoSize = true;
			this.fromDateLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.fromDateLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fromDateLabel.ForeColor = System.Drawing.Color.Black;
			this.fromDateLabel.Location = new System.Drawing.Point(205, 104);
			this.fromDateLabel.Margin = new System.Windows.Forms.Padding(0);
			this.fromDateLabel.Name = "LookUpLabelFromDate";
			this.fromDateLabel.Size = new System.Drawing.Size(43, 14);
			this.fromDateLabel.TabIndex = 220;
			this.fromDateLabel.Text = "Amount";
			this.fromDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// LookUpLabelFromTo
			// 
			this.fromToLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.fromToLabel.AutoSize = true;
			this.fromToLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.fromToLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fromToLabel.ForeColor = System.Drawing.Color.Black;
			this.fromToLabel.Location = new System.Drawing.Point(360, 20);
			this.fromToLabel.Margin = new System.Windows.Forms.Padding(0);
			this.fromToLabel.Name = "LookUpLabelFromTo";
			this.fromToLabel.Size = new System.Drawing.Size(35, 14);
			this.fromToLabel.TabIndex = 221;
			this.fromToLabel.Text = "From";
			this.fromToLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// LookUpLabelToDate
			// 
			this.toDateLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.toDateLabel.AutoSize = true;
			this.toDateLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.toDateLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toDateLabel.ForeColor = System.Drawing.Color.Black;
			this.toDateLabel.Location = new System.Drawing.Point(435, 20);
			this.toDateLabel.Margin = new System.Windows.Forms.Padding(0);
			this.toDateLabel.Name = "LookUpLabelToDate";
			this.toDateLabel.Size = new System.Drawing.Size(21, 14);
			this.toDateLabel.TabIndex = 222;
			this.toDateLabel.Text = "To";
			this.toDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// LookUpLabelBalance
			// 
			this.balanceLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.balanceLabel.AutoSize = true;
			this.balanceLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.balanceLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.balanceLabel.ForeColor = System.Drawing.Color.Black;
			this.balanceLabel.Location = new System.Drawing.Point(510, 20);
			this.balanceLabel.Margin = new System.Windows.Forms.Padding(0);
			this.balanceLabel.Name = "LookUpLabelBalance";
			this.balanceLabel.Size = new System.Drawing.Size(64, 14);
			this.balanceLabel.TabIndex = 223;
			this.balanceLabel.Text = "Remainder";
			this.balanceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// LookUpTextBoxDateFrom
			// 
			this.addressTextBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) 
				| AnchorStyles.Right));
			this.addressTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
			this.addressTextBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.addressTextBox.ForeColor = System.Drawing.Color.Black;
			this.addressTextBox.Location = new System.Drawing.Point(205, 119);
			this.addressTextBox.Margin = new System.Windows.Forms.Padding(0);
			this.addressTextBox.Multiline = true;
			this.addressTextBox.Name = "LookUpTextBoxDateFrom";
			this.addressTextBox.ReadOnly = true;
			this.addressTextBox.Size = new System.Drawing.Size(150, 22);
			this.addressTextBox.TabIndex = 224;
			this.addressTextBox.TabStop = false;
			this.addressTextBox.Tag = "";
			// 
			// LookUpTextBoxDateTo
			// 
			this.dateFromTextBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.dateFromTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
			this.dateFromTextBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dateFromTextBox.ForeColor = System.Drawing.Color.Black;
			this.dateFromTextBox.Location = new System.Drawing.Point(360, 35);
			this.dateFromTextBox.Margin = new System.Windows.Forms.Padding(0);
			this.dateFromTextBox.Multiline = true;
			this.dateFromTextBox.Name = "LookUpTextBoxDateTo";
			this.dateFromTextBox.ReadOnly = true;
			this.dateFromTextBox.Size = new System.Drawing.Size(70, 22);
			this.dateFromTextBox.TabIndex = 225;
			this.dateFromTextBox.TabStop = false;
			this.dateFromTextBox.Tag = "";
			this.dateFromTextBox.Text = StringTable.GetText(-399823161);
			this.dateFromTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// LookUpTextBoxBalance
			// 
			this.dateToTextBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.dateToTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
			this.dateToTextBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dateToTextBox.ForeColor = System.Drawing.Color.Black;
			this.dateToTextBox.Location = new System.Drawing.Point(435, 35);
			this.dateToTextBox.Margin = new System.Windows.Forms.Padding(0);
			this.dateToTextBox.Multiline = true;
			this.dateToTextBox.Name = "LookUpTextBoxBalance";
			this.dateToTextBox.ReadOnly = true;
			this.dateToTextBox.Size = new System.Drawing.Size(70, 22);
			this.dateToTextBox.TabIndex = 226;
			this.dateToTextBox.TabStop = false;
			this.dateToTextBox.Tag = "";
			this.dateToTextBox.Text = StringTable.GetText(-399823161);
			this.dateToTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// LookUpTextBoxAvailable
			// 
			this.amountTextBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.amountTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
			this.amountTextBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.amountTextBox.ForeColor = System.Drawing.Color.Black;
			this.amountTextBox.Location = new System.Drawing.Point(510, 35);
			this.amountTextBox.Margin = new System.Windows.Forms.Padding(0);
			this.amountTextBox.Multiline = true;
			this.amountTextBox.Name = "LookUpTextBoxAvailable";
			this.amountTextBox.ReadOnly = true;
			this.amountTextBox.Size = new System.Drawing.Size(80, 22);
			this.amountTextBox.TabIndex = 227;
			this.amountTextBox.TabStop = false;
			this.amountTextBox.Tag = "";
			this.amountTextBox.Text = "9.999.999.999";
			this.amountTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// LookUpButtonSearch
			// 
			this.searchButton.SetButtonStyle(ButtonStyle.MiddleCenter);
			this.searchButton.BackColor = System.Drawing.Color.Transparent;
			this.searchButton.SetHighlightColor(System.Drawing.Color.FromArgb(254, 255, 255, 255));
			this.searchButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(254, 255, 255, 255));
			this.searchButton.SetHoverBorderWidth(1);
			this.searchButton.SetTextPadding(5);
			this.searchButton.SetBorderColor(System.Drawing.Color.FromArgb(171, 173, 179));
			this.searchButton.SetHoverBorderColor(System.Drawing.Color.FromArgb(227, 233, 239));
			this.searchButton.SetBorderWidth(1);
			this.searchButton.SetGradientBottomColor(System.Drawing.Color.FromArgb(190, 230, 253));
			this.searchButton.SetHoverTopColor(System.Drawing.Color.FromArgb(169, 219, 246));
			this.searchButton.SetAnimatePress(true);
			this.searchButton.SetIsChecked(true);
			this.searchButton.SetTooltipText("");
			this.searchButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
			this.searchButton.SetCornerRadius(0);
			this.searchButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.searchButton.SetGlowMode(ButtonState.Hover);
			this.searchButton.SetHoverImage(null);
			this.searchButton.Dock = DockStyle.Right;
			this.searchButton.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.searchButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
			this.searchButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject("LookUpButtonSearch.Image"));
			this.searchButton.SetImageOffsetX(0);
			this.searchButton.SetPulsing(false);
			this.searchButton.SetPulseInterval(700);
			this.searchButton.Location = new System.Drawing.Point(240, 0);
			this.searchButton.Margin = new System.Windows.Forms.Padding(0);
			this.searchButton.Name = "LookUpButtonSearch";
			this.searchButton.SetShadowMode(ImageLayout3.Horizontal);
			this.searchButton.SetFocusState(ImageLayout2.Gradient);
			this.searchButton.Size = new System.Drawing.Size(25, 22);
			this.searchButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
			this.searchButton.SetIconAlignment(ButtonBorderStyle.None);
			this.searchButton.SetSecondaryText("");
			this.searchButton.SetTextColor(System.Drawing.Color.Black);
			this.searchButton.SetTextFont(new System.Drawing.Font("Segoe UI", 10F));
			this.searchButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
			this.searchButton.SetGlowRadius(0);
			this.searchButton.TabIndex = 155;
			this.searchButton.TabStop = false;
			this.searchButton.Tag = StringTable.GetText(-399809906);
			this.searchButton.SetGlowSpacing(0);
			this.searchButton.SetBlinking(false);
			this.searchButton.SetBlinkInterval(700);
			this.searchButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
			this.searchButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
			this.searchButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
			this.searchButton.SetTextShadowOffset(0);
			this.toolTip.SetToolTip(this.searchButton, "Advanced Search");
			this.searchButton.SetGradientTopColor(System.Drawing.Color.FromArgb(234, 246, 253));
			this.searchButton.SetGradientMidColor(System.Drawing.Color.FromArgb(217, 240, 252));
			this.searchButton.SetAnimateHover(true);
			this.searchButton.SetAlternateTooltipText("");
			this.searchButton.SetPressedImage(null);
			this.searchButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SearchButton_MouseClick);
			// 
			// LookUpButtonDelete
			// 
			this.previousButton.SetButtonStyle(ButtonStyle.MiddleCenter);
			this.previousButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.previousButton.BackColor = System.Drawing.Color.Transparent;
			this.previousButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
			this.previousButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
			this.previousButton.SetHoverBorderWidth(0);
			this.previousButton.SetTextPadding(5);
			this.previousButton.SetBorderColor(System.Drawing.Color.White);
			this.previousButton.SetHoverBorderColor(System.Drawing.Color.Silver);
			this.previousButton.SetBorderWidth(1);
			this.previousButton.SetGradientBottomColor(System.Drawing.Color.Silver);
			this.previousButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
			this.previousButton.SetAnimatePress(true);
			this.previousButton.SetIsChecked(true);
			this.previousButton.SetTooltipText("");
			this.previousButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
			this.previousButton.SetCornerRadius(2);
			this.previousButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.previousButton.SetGlowMode(ButtonState.Pressed);
			this.previousButton.SetHoverImage(null);
			this.previousButton.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.previousButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
			this.previousButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject("LookUpButtonDelete.Image"));
			this.previousButton.SetImageOffsetX(0);
			this.previousButton.SetPulsing(false);
			this.previousButton.SetPulseInterval(700);
			this.previousButton.Location = new System.Drawing.Point(275, 35);
			this.previousButton.Margin = new System.Windows.Forms.Padding(0);
			this.previousButton.Name = "LookUpButtonDelete";
			this.previousButton.SetShadowMode(ImageLayout3.Horizontal);
			this.previousButton.SetFocusState(ImageLayout2.GradientAndGlow);
			this.previousButton.Size = new System.Drawing.Size(25, 22);
			this.previousButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
			this.previousButton.SetIconAlignment(ButtonBorderStyle.None);
			this.previousButton.SetSecondaryText("");
			this.previousButton.SetTextColor(System.Drawing.Color.Black);
			this.previousButton.SetTextFont(new System.Drawing.Font("Segoe UI", 10F));
			this.previousButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
			this.previousButton.SetGlowRadius(0);
			this.previousButton.TabIndex = 152;
			this.previousButton.TabStop = false;
			this.previousButton.Tag = StringTable.GetText(-399809906);
			this.previousButton.SetGlowSpacing(0);
			this.previousButton.SetBlinking(false);
			this.previousButton.SetBlinkInterval(700);
			this.previousButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
			this.previousButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
			this.previousButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
			this.previousButton.SetTextShadowOffset(0);
			this.toolTip.SetToolTip(this.previousButton, "Delete LookUp");
			this.previousButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
			this.previousButton.SetGradientMidColor(System.Drawing.Color.LightGray);
			this.previousButton.SetAnimateHover(true);
			this.previousButton.SetAlternateTooltipText("");
			this.previousButton.SetPressedImage(null);
			this.previousButton.Click += new System.EventHandler(this.PreviousButton_Click);
			// 
			// LookUpButtonPreview
			// 
			this.nextButton.SetButtonStyle(ButtonStyle.MiddleCenter);
			this.nextButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.nextButton.BackColor = System.Drawing.Color.Transparent;
			this.nextButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
			this.nextButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
			this.nextButton.SetHoverBorderWidth(0);
			this.nextButton.SetTextPadding(5);
			this.nextButton.SetBorderColor(System.Drawing.Color.White);
			this.nextButton.SetHoverBorderColor(System.Drawing.Color.Silver);
			this.nextButton.SetBorderWidth(1);
			this.nextButton.SetGradientBottomColor(System.Drawing.Color.Silver);
			this.nextButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
			this.nextButton.SetAnimatePress(true);
			this.nextButton.SetIsChecked(true);
			this.nextButton.SetTooltipText("");
			this.nextButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
			this.nextButton.SetCornerRadius(2);
			this.nextButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.nextButton.SetGlowMode(ButtonState.Pressed);
			this.nextButton.SetHoverImage(null);
			this.nextButton.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nextButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
			this.nextButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject("LookUpButtonPreview.Image"));
			this.nextButton.SetImageOffsetX(0);
			this.nextButton.SetPulsing(false);
			this.nextButton.SetPulseInterval(700);
			this.nextButton.Location = new System.Drawing.Point(300, 35);
			this.nextButton.Margin = new System.Windows.Forms.Padding(0);
			this.nextButton.Name = "LookUpButtonPreview";
			this.nextButton.SetShadowMode(ImageLayout3.Horizontal);
			this.nextButton.SetFocusState(ImageLayout2.GradientAndGlow);
			this.nextButton.Size = new System.Drawing.Size(25, 22);
			this.nextButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
			this.nextButton.SetIconAlignment(ButtonBorderStyle.None);
			this.nextButton.SetSecondaryText("");
			this.nextButton.SetTextColor(System.Drawing.Color.Black);
			this.nextButton.SetTextFont(new System.Drawing.Font("Segoe UI", 10F));
			this.nextButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
			this.nextButton.SetGlowRadius(0);
			this.nextButton.TabIndex = 151;
			this.nextButton.TabStop = false;
			this.nextButton.Tag = StringTable.GetText(-399809906);
			this.nextButton.SetGlowSpacing(0);
			this.nextButton.SetBlinking(false);
			this.nextButton.SetBlinkInterval(700);
			this.nextButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
			this.nextButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
			this.nextButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
			this.nextButton.SetTextShadowOffset(0);
			this.toolTip.SetToolTip(this.nextButton, "Guarantor Information");
			this.nextButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
			this.nextButton.SetGradientMidColor(System.Drawing.Color.LightGray);
			this.nextButton.SetAnimateHover(true);
			this.nextButton.SetAlternateTooltipText("");
			this.nextButton.SetPressedImage(null);
			this.nextButton.Click += new System.EventHandler(this.NextButton_Click);
			// 
			// deleteButton
			// 
			this.deleteButton.SetButtonStyle(ButtonStyle.MiddleCenter);
			this.deleteButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.deleteButton.BackColor = System.Drawing.Color.Transparent;
			this.deleteButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
			this.deleteButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
			this.deleteButton.SetHoverBorderWidth(0);
			this.deleteButton.SetTextPadding(5);
			this.deleteButton.SetBorderColor(System.Drawing.Color.White);
			this.deleteButton.SetHoverBorderColor(System.Drawing.Color.Silver);
			this.deleteButton.SetBorderWidth(1);
			this.deleteButton.SetGradientBottomColor(System.Drawing.Color.Silver);
			this.deleteButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
			this.deleteButton.SetAnimatePress(true);
			this.deleteButton.SetIsChecked(true);
			this.deleteButton.SetTooltipText("");
			this.deleteButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
			this.deleteButton.SetCornerRadius(2);
			this.deleteButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.deleteButton.SetGlowMode(ButtonState.Pressed);
			this.deleteButton.SetHoverImage(null);
			this.deleteButton.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.deleteButton.ForeColor = System.Drawing.SystemColors.ControlText;
			this.deleteButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
			this.deleteButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399812024)));
			this.deleteButton.SetImageOffsetX(0);
			this.deleteButton.SetPulsing(false);
			this.deleteButton.SetPulseInterval(700);
			this.deleteButton.Location = new System.Drawing.Point(325, 35);
			this.deleteButton.Margin = new System.Windows.Forms.Padding(0);
			this.deleteButton.Name = StringTable.GetText(-399812015);
			this.deleteButton.SetShadowMode(ImageLayout3.Horizontal);
			this.deleteButton.SetFocusState(ImageLayout2.GradientAndGlow);
			this.deleteButton.Size = new System.Drawing.Size(25, 22);
			this.deleteButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
			this.deleteButton.SetIconAlignment(ButtonBorderStyle.None);
			this.deleteButton.SetSecondaryText("");
			this.deleteButton.SetTextColor(System.Drawing.Color.Black);
			this.deleteButton.SetTextFont(new System.Drawing.Font("Segoe UI", 10F));
			this.deleteButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
			this.deleteButton.SetGlowRadius(0);
			this.deleteButton.TabIndex = 159;
			this.deleteButton.TabStop = false;
			this.deleteButton.Tag = StringTable.GetText(-399809906);
			this.deleteButton.SetGlowSpacing(0);
			this.deleteButton.SetBlinking(false);
			this.deleteButton.SetBlinkInterval(700);
			this.deleteButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
			this.deleteButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
			this.deleteButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
			this.deleteButton.SetTextShadowOffset(0);
			this.toolTip.SetToolTip(this.deleteButton, StringTable.GetText(-399813362));
			this.deleteButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
			this.deleteButton.SetGradientMidColor(System.Drawing.Color.LightGray);
			this.deleteButton.SetAnimateHover(true);
			this.deleteButton.SetAlternateTooltipText("");
			this.deleteButton.SetPressedImage(null);
			this.deleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
			// 
			// LookUpUserControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Controls.Add(this.amountTextBox);
			this.Controls.Add(this.dateToTextBox);
			this.Controls.Add(this.dateFromTextBox);
			this.Controls.Add(this.addressTextBox);
			this.Controls.Add(this.balanceLabel);
			this.Controls.Add(this.toDateLabel);
			this.Controls.Add(this.fromToLabel);
			this.Controls.Add(this.fromDateLabel);
			this.Controls.Add(this.referenceLabel);
			this.Controls.Add(this.textBoxPanel);
			this.Controls.Add(this.previousButton);
			this.Controls.Add(this.nextButton);
			this.Controls.Add(this.deleteButton);
			this.Controls.Add(this.headerGroupBox);
			this.Name = "LookUpUserControl";
			this.Size = new System.Drawing.Size(600, 150);
			this.Load += new System.EventHandler(this.DateRangePicker2_Load);
			this.textBoxPanel.ResumeLayout(false);
			this.textBoxPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

	/// <summary>
	/// Has the same shape as EventHandler; sender is always this control.
	/// </summary>
	public delegate void SelectionChangedHandler(object sender, EventArgs e);
}
