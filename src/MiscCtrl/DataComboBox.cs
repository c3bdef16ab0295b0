/*
 * A composite input made of a title label, a ModComboBox (Cb_List), a read-only text box and a
 * small edit button. Cb_List's items come from SqliteStore, but only at run time with an open
 * connection and while not read-only. DataBaseBuildListField is used first when set, otherwise
 * DataFieldName. The filter id is AppConfig.PendingId when UseFileId is set and -1 otherwise.
 * ReadOnly swaps the combo and button for the text box. Text edits are raised as Change only when
 * they differ from lastText.
 */
namespace MiscCtrl
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;

	public class DataComboBox : UserControl
	{
		public delegate void ChangeEventHandler(object sender, EventArgs e);

		public enum Appearances
		{
			Origin,
			OwnerDraw
		}

		private bool readOnly;

		private bool useFileId;

		private bool activeToolTip = true;

		private bool isFlat;

		private string title = string.Empty;

		private bool hideLabel;

		private string dataFieldName = string.Empty;

		private string dataBaseBuildListField = string.Empty;

		private bool canEdit = true;

		private bool sorted = true;

		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		private string lastText = string.Empty;

		private Font comboBoxFont = new Font(StringTable.GetText(-399803699), 8.25f);

		private FlatStyle comboBoxFlatStyle = FlatStyle.Standard;

		private Appearances appearance;

		private System.ComponentModel.IContainer components;

		private Label lblTitle;

		private ToolTip toolTip;

		private TextBox txtReadOnly;

		public ModComboBox Cb_List;

		private ImageButton2 btnEdit;

		public DataComboBox()
		{
			InitializeComponent();
		}

		/// <summary>
		/// True copies the combo text into the text box, brings the box to the front and hides the
		/// combo and button. While read-only, list reloads and edit actions are skipped.
		/// </summary>
		public bool ReadOnly
		{
			get
			{
				return readOnly;
			}
			set
			{
				readOnly = value;
				if (value)
				{
					txtReadOnly.Text = Cb_List.Text;
					txtReadOnly.Visible = true;
					txtReadOnly.BringToFront();
					Cb_List.Visible = false;
					btnEdit.Visible = false;
				}
				else
				{
					Cb_List.Visible = true;
					btnEdit.Visible = true;
					txtReadOnly.Visible = false;
				}
			}
		}

		public bool UseFileId
		{
			get
			{
				return useFileId;
			}
			set
			{
				useFileId = value;
			}
		}

		public bool ActiveToolTip
		{
			get
			{
				return activeToolTip;
			}
			set
			{
				activeToolTip = value;
				toolTip.Active = value;
			}
		}

		/// <summary>
		/// Only true changes the combo's FlatStyle. False leaves whatever style is already set.
		/// </summary>
		public bool IsFlat
		{
			get
			{
				return isFlat;
			}
			set
			{
				isFlat = value;
				if (value)
				{
					Cb_List.FlatStyle = FlatStyle.Flat;
				}
			}
		}

		public string Title
		{
			get
			{
				return title;
			}
			set
			{
				title = value;
				lblTitle.Text = title;
			}
		}

		/// <summary>
		/// lblTitle starts hidden, and setting Title alone does not show it; HideLabel false does.
		/// </summary>
		public bool HideLabel
		{
			get
			{
				return hideLabel;
			}
			set
			{
				hideLabel = value;
				lblTitle.Visible = !value;
			}
		}

		/// <summary>
		/// The field name is also copied into Cb_List.Tag, and the list reloads at once.
		/// </summary>
		public string DataFieldName
		{
			get
			{
				return dataFieldName;
			}
			set
			{
				dataFieldName = value;
				Cb_List.Tag = dataFieldName;
				RefreshDropDownList();
			}
		}

		/// <summary>
		/// When non-empty, this takes precedence over DataFieldName for filling the list.
		/// DataHelpers splits it into the two arguments passed to LoadLines.
		/// </summary>
		public string DataBaseBuildListField
		{
			get
			{
				return dataBaseBuildListField;
			}
			set
			{
				dataBaseBuildListField = value;
			}
		}

		public bool CanEdit
		{
			get
			{
				return canEdit;
			}
			set
			{
				canEdit = value;
			}
		}

		public bool Sorted
		{
			get
			{
				return sorted;
			}
			set
			{
				sorted = value;
				Cb_List.Sorted = value;
			}
		}

		/// <summary>
		/// The getter returns the combo's text. The setter mirrors into the text box whatever text
		/// the combo actually accepted.
		/// </summary>
		public override string Text
		{
			get
			{
				return Cb_List.Text;
			}
			set
			{
				lastText = value;
				Cb_List.Text = value;
				txtReadOnly.Text = Cb_List.Text;
			}
		}

		public Font ComboBoxFont
		{
			get
			{
				return comboBoxFont;
			}
			set
			{
				comboBoxFont = value;
				Cb_List.Font = value;
				txtReadOnly.Font = value;
			}
		}

		public FlatStyle ComboBoxFlatStyle
		{
			get
			{
				return comboBoxFlatStyle;
			}
			set
			{
				comboBoxFlatStyle = value;
				Cb_List.FlatStyle = value;
			}
		}

		[Description("Methode de dessin de la boite-liste")]
		public DrawMode ComboBoxDrawMode
		{
			get
			{
				return Cb_List.DrawMode;
			}
			set
			{
				Cb_List.DrawMode = value;
			}
		}

		[Description("Style de la boite-liste")]
		public ComboBoxStyle ComboBoxDropDownStyle
		{
			get
			{
				return Cb_List.DropDownStyle;
			}
			set
			{
				Cb_List.DropDownStyle = value;
			}
		}

		[Description("Hauteur des lignes de la boite-liste")]
		public int ComboBoxItemHeight
		{
			get
			{
				return Cb_List.ItemHeight;
			}
			set
			{
				Cb_List.ItemHeight = value;
			}
		}

		/// <summary>
		/// The getter, not the setter, applies OwnerDraw. Reading the property in that state
		/// switches Cb_List to OwnerDrawFixed with 14-pixel items.
		/// </summary>
		public Appearances Appearance
		{
			get
			{
				if (appearance == Appearances.OwnerDraw)
				{
					ComboBoxDrawMode = DrawMode.OwnerDrawFixed;
					ComboBoxItemHeight = 14;
				}
				return appearance;
			}
			set
			{
				appearance = value;
			}
		}

		[Description("Texte si aucune sélection")]
		public string NoSelectionText
		{
			get
			{
				return Cb_List.NoSelectionText;
			}
			set
			{
				Cb_List.NoSelectionText = value;
			}
		}

		[Description("Couleur du texte si aucune sélection")]
		public Color NoSelectionTextColor
		{
			get
			{
				return Cb_List.NoSelectionTextColor;
			}
			set
			{
				Cb_List.NoSelectionTextColor = value;
			}
		}

		/// <summary>
		/// Reloads the list once the control loads, after design-time property assignments are
		/// done.
		/// </summary>
		private void DataComboBox_Load(object sender, EventArgs e)
		{
			lblTitle.Height = 15;
			lblTitle.BackColor = BackColor;
			RefreshDropDownList();
		}

		private void DataComboBox_Enter(object sender, EventArgs e)
		{
			Cb_List.Focus();
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			PositionEditButton();
		}

		/// <summary>
		/// Places the button 30 pixels in from the combo's left plus width, and centres it
		/// vertically. With a 22-pixel combo and a 12-pixel button, the top is Cb_List.Top + 5.
		/// </summary>
		private void PositionEditButton()
		{
			int left = Cb_List.Width - 30;
			btnEdit.Top = Cb_List.Top + (Cb_List.Height - btnEdit.Height) / 2;
			btnEdit.Left = left;
		}

		private void Cb_List_TextChanged(object sender, EventArgs e)
		{
			if (lastText != Cb_List.Text)
			{
				lastText = Cb_List.Text;
				OnChange(e);
			}
		}

		private void Cb_List_DropDown(object sender, EventArgs e)
		{
		}

		public event ChangeEventHandler Change;

		protected virtual void OnChange(EventArgs e)
		{
			if (Change != null)
			{
				Change(this, e);
			}
		}

		/// <summary>
		/// Always opens the editor for DataFieldName, even when DataBaseBuildListField drives the
		/// list, then reloads.
		/// </summary>
		private void EditButton_Click(object sender, EventArgs e)
		{
			if (!base.DesignMode && DatabaseHelper.ConnectionHolder.IsConnected() && !ReadOnly)
			{
				SqliteStore.EditLines(DataFieldName, (!UseFileId) ? (-1) : AppConfig.PendingId);
				RefreshDropDownList();
			}
		}

		/// <summary>
		/// CanEdit gates only this path, not the edit button. The list reloads only when
		/// HandleListMouseDown returns true.
		/// </summary>
		private void Cb_List_MouseDown(object sender, MouseEventArgs e)
		{
			if (CanEdit && !base.DesignMode && DatabaseHelper.ConnectionHolder.IsConnected() && !ReadOnly && ReservedTypes.ReservedTypeOne.HandleListMouseDown(sender, DataFieldName, (!UseFileId) ? (-1) : AppConfig.PendingId, e))
			{
				RefreshDropDownList();
			}
		}

		private void Cb_List_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!base.DesignMode && DatabaseHelper.ConnectionHolder.IsConnected() && ReadOnly)
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// components owns the tooltip. Child controls are disposed through the base class.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The current text is saved before Clear and written back through the Text setter
		/// afterwards. That updates lastText, so a reload raises no Change unless the combo rejects
		/// the saved text. With both field names empty, the list stays empty.
		/// </summary>
		public void RefreshDropDownList()
		{
			if (!base.DesignMode && DatabaseHelper.ConnectionHolder.IsConnected() && !ReadOnly)
			{
				string text = Text;
				int iWhere = ((!UseFileId) ? (-1) : AppConfig.PendingId);
				Cb_List.Items.Clear();
				if (DataBaseBuildListField != string.Empty)
				{
					Cb_List.Items.AddRange(SqliteStore.LoadLines(DataHelpers.GetFirstPart(DataBaseBuildListField), DataHelpers.GetSecondPart(DataBaseBuildListField), iWhere));
				}
				else if (DataFieldName != string.Empty)
				{
					Cb_List.Items.AddRange(SqliteStore.ReadLines(DataFieldName, iWhere));
				}
				Text = text;
			}
		}

		private void Cb_List_DropDownClosed(object sender, EventArgs e)
		{
		}

		private void Cb_List_Enter(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Docked top in order: label, then combo, then text box, matching locations 0, 15 and 37.
		/// btnEdit is not docked, so PositionEditButton places it on resize.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(MiscCtrl.DataComboBox));
			this.lblTitle = new System.Windows.Forms.Label();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.txtReadOnly = new System.Windows.Forms.TextBox();
			this.Cb_List = new ModComboBox();
			this.btnEdit = new ImageButton2();
			base.SuspendLayout();
			this.lblTitle.BackColor = System.Drawing.SystemColors.Control;
			this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblTitle.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblTitle.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblTitle.Location = new System.Drawing.Point(0, 0);
			this.lblTitle.Margin = new System.Windows.Forms.Padding(0);
			this.lblTitle.Name = StringTable.GetText(-399813738);
			this.lblTitle.Size = new System.Drawing.Size(300, 15);
			this.lblTitle.TabIndex = 144;
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTitle.Visible = false;
			this.txtReadOnly.BackColor = System.Drawing.SystemColors.Control;
			this.txtReadOnly.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtReadOnly.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txtReadOnly.ForeColor = System.Drawing.Color.Black;
			this.txtReadOnly.Location = new System.Drawing.Point(0, 37);
			this.txtReadOnly.Margin = new System.Windows.Forms.Padding(0);
			this.txtReadOnly.Name = StringTable.GetText(-399890340);
			this.txtReadOnly.ReadOnly = true;
			this.txtReadOnly.Size = new System.Drawing.Size(300, 20);
			this.txtReadOnly.TabIndex = 148;
			this.txtReadOnly.TabStop = false;
			this.txtReadOnly.Tag = StringTable.GetText(-399890386);
			this.Cb_List.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.Cb_List.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.Cb_List.Dock = System.Windows.Forms.DockStyle.Top;
			this.Cb_List.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Cb_List.FormattingEnabled = true;
			this.Cb_List.ImageList = null;
			this.Cb_List.Location = new System.Drawing.Point(0, 15);
			this.Cb_List.Margin = new System.Windows.Forms.Padding(0);
			this.Cb_List.Name = StringTable.GetText(-399859417);
			this.Cb_List.NoSelectionText = StringTable.GetText(-399879233);
			this.Cb_List.NoSelectionTextColor = System.Drawing.Color.FromArgb(80, 0, 0, 0);
			this.Cb_List.ReadOnly = false;
			this.Cb_List.Size = new System.Drawing.Size(300, 22);
			this.Cb_List.TabIndex = 146;
			this.Cb_List.Tag = StringTable.GetText(-399877941);
			this.toolTip.SetToolTip(this.Cb_List, StringTable.GetText(-399859403));
			this.Cb_List.DropDown += new System.EventHandler(Cb_List_DropDown);
			this.Cb_List.DropDownClosed += new System.EventHandler(Cb_List_DropDownClosed);
			this.Cb_List.TextChanged += new System.EventHandler(Cb_List_TextChanged);
			this.Cb_List.Enter += new System.EventHandler(Cb_List_Enter);
			this.Cb_List.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Cb_List_KeyPress);
			this.Cb_List.MouseDown += new System.Windows.Forms.MouseEventHandler(Cb_List_MouseDown);
			this.btnEdit.BackColor = System.Drawing.Color.White;
			this.btnEdit.SetBackgroundImage(null);
			this.btnEdit.SetChecked(false);
			this.btnEdit.SetCheckedImage(null);
			this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnEdit.SetDisabledBrightness(-100);
			this.btnEdit.SetDrawFocusRectangle(true);
			this.btnEdit.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btnEdit.SetNormalImage((System.Drawing.Bitmap)componentResourceManager.GetObject(StringTable.GetText(-399857943)));
			this.btnEdit.SetNormalBrightness(-100);
			this.btnEdit.SetHoverFade(false);
			this.btnEdit.SetHoverFadeDuration(700);
			this.btnEdit.SetNormalGrayscale(false);
			this.btnEdit.SetNormalGrayscaleBrightness(-80);
			this.btnEdit.SetNormalImageOffset(new System.Drawing.Point(0, 0));
			this.btnEdit.SetNormalShadowBrightness(0);
			this.btnEdit.SetNormalShadowDepth(0);
			this.btnEdit.SetNormalImageSize(new System.Drawing.Size(-1, -1));
			this.btnEdit.Location = new System.Drawing.Point(259, 18);
			this.btnEdit.Name = StringTable.GetText(-399857935);
			this.btnEdit.SetHoverImage(null);
			this.btnEdit.SetHoverBrightness(0);
			this.btnEdit.SetHoverGrayscale(false);
			this.btnEdit.SetHoverGrayscaleBrightness(-80);
			this.btnEdit.SetHoverImageOffset(new System.Drawing.Point(0, 0));
			this.btnEdit.SetHoverShadowBrightness(0);
			this.btnEdit.SetHoverShadowDepth(0);
			this.btnEdit.SetHoverImageSize(new System.Drawing.Size(-1, -1));
			this.btnEdit.SetPressedImage(null);
			this.btnEdit.SetPressedBrightness(0);
			this.btnEdit.SetPressedGrayscale(false);
			this.btnEdit.SetPressedGrayscaleBrightness(-80);
			this.btnEdit.SetPressedImageOffset(new System.Drawing.Point(0, 0));
			this.btnEdit.SetPressedShadowBrightness(0);
			this.btnEdit.SetPressedShadowDepth(0);
			this.btnEdit.SetPressedImageSize(new System.Drawing.Size(-1, -1));
			this.btnEdit.SetOverlayImage(null);
			this.btnEdit.SetOverlayBlink(false);
			this.btnEdit.SetOverlayBlinkInterval(700);
			this.btnEdit.SetOverlayBounds(new System.Drawing.Rectangle(26, 3, 48, 48));
			this.btnEdit.SetShowText(true);
			this.btnEdit.Size = new System.Drawing.Size(12, 12);
			this.btnEdit.SetStretchImage(true);
			this.btnEdit.TabIndex = 207;
			this.btnEdit.TabStop = false;
			this.btnEdit.SetTextAlign(System.Drawing.ContentAlignment.MiddleLeft);
			this.btnEdit.SetTextBlink(false);
			this.btnEdit.SetTextBlinkInterval(700);
			this.btnEdit.SetTextColor(System.Drawing.Color.Black);
			this.btnEdit.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8f, System.Drawing.FontStyle.Bold));
			this.btnEdit.SetTextBounds(new System.Drawing.Rectangle(0, 0, 10, 10));
			this.btnEdit.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
			this.btnEdit.SetTextShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
			this.btnEdit.SetTextShadowOffset(1);
			this.btnEdit.SetTextShadowEnabled(true);
			this.btnEdit.SetBadgeColor(System.Drawing.Color.Red);
			this.btnEdit.SetBadgeShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
			this.btnEdit.SetBadgeShadowOffset(1);
			this.btnEdit.SetTextTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
			this.toolTip.SetToolTip(this.btnEdit, StringTable.GetText(-399857981));
			this.btnEdit.Click += new System.EventHandler(EditButton_Click);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			base.Controls.Add(this.btnEdit);
			base.Controls.Add(this.txtReadOnly);
			base.Controls.Add(this.Cb_List);
			base.Controls.Add(this.lblTitle);
			base.Font = new System.Drawing.Font(StringTable.GetText(-399809641), 8.25f);
			base.Name = StringTable.GetText(-399857992);
			base.Size = new System.Drawing.Size(300, 77);
			base.Load += new System.EventHandler(DataComboBox_Load);
			base.Enter += new System.EventHandler(DataComboBox_Enter);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
