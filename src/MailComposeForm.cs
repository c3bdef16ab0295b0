/*
 * Modal dialog that collects an email's recipients, texts, priority, three option toggles and a
 * list of attachment files. The caller fills the public fields, including PreviewImagePath, before
 * showing it; the Load handler copies them into the controls and centres a preview image on the
 * left panel. The confirm button validates the inputs and, only if every check passes, writes the
 * control values back into the same public fields and sets DialogResult to OK. The add and remove
 * buttons edit the file list and keep the group caption and delete button in step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Summary description for DocMail.
/// </summary>
public sealed class MailComposeForm : Form
{
	#region " Public variables, structures n' classes "

	// Public:
	public string Subject;
	public string To;
	public string Cc;
	public bool RequestReceipt;
	/// <summary>
	/// Stored as the combo box index, which works because the items are listed in MailPriority
	/// order: Normal=0, Low=1, High=2.
	/// </summary>
	public System.Net.Mail.MailPriority Priority;
	public string Body;
	public string Notes;
	public bool Encrypt;
	public bool Certify;
	public bool Sign;
	/// <summary>
	/// Must name a readable image file before the form loads, because the Load handler opens it
	/// with the Bitmap constructor.
	/// </summary>
	public string PreviewImagePath;
	/// <summary>
	/// Written only when confirming with at least one file listed; otherwise it keeps whatever the
	/// caller set.
	/// </summary>
	public string[] Attachments;

	#endregion

	#region " Private variables, structures n' classes "

	// Private:
	private System.ComponentModel.IContainer components;
	private Panel pnl_HelpButton;
	private Panel pnl_Rest;
	private PictureBox pb_Help;
	private TextBox txt_ccEmail;
	private Label lbl_ccEmail;
	private TextBox txt_toEmail;
	private Label lbl_toEmail;
	private TextBox txt_Subject;
	private Label lbl_Subject;
	private TextBox txt_MessageBody;
	private Label lbl_MessageBody;
	private TextBox txt_Notes;
	private Label lbl_Notes;
	private GroupBox gb_Type;
	private CheckBox cb_HTML;
	private Label lbl_trans;
	private Label lbl_extended;
	private Label lbl_table;
	private ComboBox cmb_Priority;
	private FramedPanel3 frame_Preview;
	private GlowButton btn_Confirm;
	private ImageDisplay pic_Preview;
	private GroupBox gb_DocType;
	private ListBox lst_Files;
	private ImageDisplay pic_Attach;
	private GlowButton btn_DelFile;
	private GlowButton btn_AddFile;
	private OpenFileDialog dlg_OpenFile;
	private ToolTip toolTip;
	private ChartButton tgl_Encrypt;
	private ChartButton tgl_Certify;
	private ChartButton tgl_Sign;
	private GradientPanel resaltadord;
	private GlowButton btn_OK;
	private SpacerPanel pnl_Spacer;
	private GlowButton btn_Cancel;
	private GlowButton btn_Exit;

	#endregion

	#region < Constructor > 

	public MailComposeForm()
	{
		InitializeComponent();
	}

	#endregion

	#region < EventProcs > "

	// Event handling

	private void cmd_Help_Click(object sender, System.EventArgs e)
	{
		// Runs as the Load handler. The image is copied into a new Bitmap so the one opened from
		// the file can be disposed straight away.
		Image img = new Bitmap(this.PreviewImagePath);
		Rectangle TamIni = ImageLayoutHelper.FitToBounds(this.pnl_HelpButton.Width - 40, this.pnl_HelpButton.Height - 40, img.Width, img.Height);
		this.pic_Preview.SetImage(new Bitmap(img));
		img.Dispose();
		this.pic_Preview.Width = TamIni.Width;
		this.pic_Preview.Height = TamIni.Height;						
		// Centres the preview in the panel: for a 300x200 fit in the 400x410 panel, Left =
		// (400-300)/2-1 = 49 and Top = (410-200)/2-1 = 104; the frame sits one pixel further in
		// and is 5 pixels larger.
		this.pic_Preview.Left = (this.pnl_HelpButton.Width - this.pic_Preview.Width) / 2 - 1;
		this.pic_Preview.Top = (this.pnl_HelpButton.Height - this.pic_Preview.Height) / 2 - 1;
		this.frame_Preview.Left = (this.pnl_HelpButton.Width - TamIni.Width) / 2;
		this.frame_Preview.Top = (this.pnl_HelpButton.Height - TamIni.Height) / 2;
		this.frame_Preview.Width = TamIni.Width + 5;
		this.frame_Preview.Height = TamIni.Height + 5;
		this.txt_Subject.Text = this.Subject;
		this.txt_toEmail.Text = this.To;
		this.txt_ccEmail.Text = this.Cc;
		this.cb_HTML.Checked = this.RequestReceipt;
		this.cmb_Priority.SelectedIndex = System.Convert.ToInt32(this.Priority);
		this.txt_MessageBody.Text = this.Body;
		this.txt_Notes.Text = this.Notes;
		this.tgl_Encrypt.SetChecked(this.Encrypt);
		this.tgl_Sign.SetChecked(this.Sign);
		this.tgl_Certify.SetChecked(this.Certify);
		// Limpiamos el array
		this.lst_Files.Items.Clear();
		// The list was just emptied, dropping the designer's two seed entries, so this disables
		// the delete button.
		this.cmd_Help_Paint();
	}

	private void DocMail_Activated(object sender, System.EventArgs e)
	{
		this.txt_Subject.Focus();
	}

	/// <summary>
	/// Enables delete only when the list has items and one is selected; called after every change
	/// to the list or its selection.
	/// </summary>
	private void cmd_Help_Paint()
	{
		if (this.lst_Files.Items.Count > 0)
		{
			if (!(this.lst_Files.SelectedItem == null))
				this.btn_DelFile.Enabled = true;
			else
				this.btn_DelFile.Enabled = false;
		}
		else
			this.btn_DelFile.Enabled = false;

	}

	private void cmd_Exit_Click(object sender, System.EventArgs e)
	{
		this.Close();
	}

	private void btn_Cancel_Click(object sender, System.EventArgs e)
	{
		// Abortar
		this.DialogResult = DialogResult.Cancel;
	}

	private void btn_OK_Click(object sender, System.EventArgs e)
	{
		this.DialogResult = DialogResult.OK;
	}

	private void btn_Accept_Click(object sender, System.EventArgs e)
	{
		const string Txt = "El campo no puede estar vacío!";
		const string Cap = "Información inválida";
		bool Chk = true;

		// Asunto requerido
		if (!AddressValidator.IsValidAddress(this.txt_Subject.Text))
		{
			Chk = false;
			MessageBox.Show("Asunto: " + Txt, Cap, MessageBoxButtons.OK, MessageBoxIcon.Stop);
		}

		if (!AddressValidator.IsValidAddress(this.txt_toEmail.Text))
		{
			Chk = false;
			MessageBox.Show("Para: " + Txt, Cap, MessageBoxButtons.OK, MessageBoxIcon.Stop);
		}

		// Hay archivos?
		if (this.txt_MessageBody.Text == string.Empty)
		{
			Chk = false;
			MessageBox.Show("Ningún archivo adjunto!", Cap, MessageBoxButtons.OK, MessageBoxIcon.Stop);			
		}

		if (Chk)
		{
			this.Subject = this.txt_Subject.Text;
			this.To = this.txt_toEmail.Text;
			this.Cc = this.txt_ccEmail.Text;
			this.RequestReceipt = this.cb_HTML.Checked;
			this.Priority = (System.Net.Mail.MailPriority)this.cmb_Priority.SelectedIndex;
			this.Body = this.txt_MessageBody.Text;
			this.Notes = this.txt_Notes.Text;
			this.Encrypt = this.tgl_Encrypt.IsChecked();
			this.Sign = this.tgl_Sign.IsChecked();
			this.Certify = this.tgl_Certify.IsChecked();
			if (this.lst_Files.Items.Count > 0)
			{
				// Nuevo array
				this.Attachments = new string[this.lst_Files.Items.Count];
				// Copies the list items in display order into a fresh array sized to the count.
				this.lst_Files.Items.CopyTo(this.Attachments, 0);
			}
			// Setting DialogResult closes a modally shown form, returning OK to the caller.
			this.DialogResult = DialogResult.OK;
		}
	}

	private void cmd_Caption()
	{
		int et = this.lst_Files.Items.Count;
		// With the tag "Anexar archivo(s)", 2 files give "Anexar archivo(s){ 2 archivos}", 1 file
		// gives "{ 1 archivo}" and 0 files give the tag alone.
		this.gb_DocType.Text = this.gb_DocType.Tag + (et > 0 ? "{ " + et.ToString() + " archivo" + (et > 1 ? "s" : string.Empty) + "}" : string.Empty);
	}

	private void btn_AddFile_Click(object sender, System.EventArgs e)
	{
		this.dlg_OpenFile.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
		if (this.dlg_OpenFile.ShowDialog() == DialogResult.OK)
		{
			// New names are appended after existing ones; duplicates are not filtered.
			this.lst_Files.Items.AddRange(this.dlg_OpenFile.FileNames);
			// Caption
			this.cmd_Caption();
			// Chequeo de la posición por default
			if (this.lst_Files.SelectedItem == null)
			{
				// Selects the first item only when nothing is selected, so an existing selection
				// survives an add.
				this.lst_Files.SelectedIndex = 0;
			}
		}
		this.cmd_Help_Paint();
	}

	private void btn_DelFile_Click(object sender, System.EventArgs e)
	{
		if (!(this.lst_Files.SelectedItem == null))
		{
			int sf = this.lst_Files.SelectedIndex;
			this.lst_Files.Items.RemoveAt(sf);
			if (this.lst_Files.Items.Count > 0)
			{
				// Chequeo de la posición!
				if (sf < this.lst_Files.Items.Count)
					this.lst_Files.SelectedIndex = sf;
				else
					this.lst_Files.SelectedIndex = this.lst_Files.Items.Count - 1;
			}
		}
            
		this.cmd_Help_Paint();
		// Caption
		this.cmd_Caption();
	}

	private void lst_Files_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		this.cmd_Help_Paint();

	}

	#endregion

	#region < Auxilliar > 

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			if (components != null)
				components.Dispose();
		}
		base.Dispose(disposing);
	}

	#endregion

	#region < Windows Designer > 

	/// <summary>
	/// Builds every control and wires the handlers: Load to cmd_Help_Click, Activated to
	/// DocMail_Activated, and btn_Confirm to btn_Accept_Click. The OK and Cancel buttons and the
	/// spacer are created hidden, leaving btn_Confirm and btn_Exit as the visible ways to close the
	/// dialog.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MailComposeForm));
		this.pnl_HelpButton = new System.Windows.Forms.Panel();
		this.pic_Preview = new ImageDisplay();
		this.pb_Help = new System.Windows.Forms.PictureBox();
		this.frame_Preview = new FramedPanel3();
		this.pnl_Rest = new System.Windows.Forms.Panel();
		this.btn_Confirm = new GlowButton();
		this.cmb_Priority = new System.Windows.Forms.ComboBox();
		this.cb_HTML = new System.Windows.Forms.CheckBox();
		this.txt_Notes = new System.Windows.Forms.TextBox();
		this.lbl_Notes = new System.Windows.Forms.Label();
		this.txt_MessageBody = new System.Windows.Forms.TextBox();
		this.lbl_MessageBody = new System.Windows.Forms.Label();
		this.txt_ccEmail = new System.Windows.Forms.TextBox();
		this.lbl_ccEmail = new System.Windows.Forms.Label();
		this.txt_toEmail = new System.Windows.Forms.TextBox();
		this.lbl_toEmail = new System.Windows.Forms.Label();
		this.txt_Subject = new System.Windows.Forms.TextBox();
		this.lbl_Subject = new System.Windows.Forms.Label();
		this.gb_Type = new System.Windows.Forms.GroupBox();
		this.tgl_Certify = new ChartButton();
		this.tgl_Sign = new ChartButton();
		this.tgl_Encrypt = new ChartButton();
		this.lbl_trans = new System.Windows.Forms.Label();
		this.lbl_extended = new System.Windows.Forms.Label();
		this.lbl_table = new System.Windows.Forms.Label();
		this.gb_DocType = new System.Windows.Forms.GroupBox();
		this.btn_DelFile = new GlowButton();
		this.btn_AddFile = new GlowButton();
		this.lst_Files = new System.Windows.Forms.ListBox();
		this.pic_Attach = new ImageDisplay();
		this.dlg_OpenFile = new System.Windows.Forms.OpenFileDialog();
		this.toolTip = new System.Windows.Forms.ToolTip(this.components);
		this.resaltadord = new GradientPanel();
		this.btn_OK = new GlowButton();
		this.pnl_Spacer = new SpacerPanel();
		this.btn_Cancel = new GlowButton();
		this.btn_Exit = new GlowButton();
		this.pnl_HelpButton.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.pb_Help)).BeginInit();
		this.pnl_Rest.SuspendLayout();
		this.gb_Type.SuspendLayout();
		this.gb_DocType.SuspendLayout();
		this.resaltadord.SuspendLayout();
		this.SuspendLayout();
		// 
		// pnl_HelpButton
		// 
		this.pnl_HelpButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
		this.pnl_HelpButton.Controls.Add(this.pic_Preview);
		this.pnl_HelpButton.Controls.Add(this.pb_Help);
		this.pnl_HelpButton.Controls.Add(this.frame_Preview);
		this.pnl_HelpButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.pnl_HelpButton.Location = new System.Drawing.Point(10, 10);
		this.pnl_HelpButton.Name = "pnl_HelpButton";
		this.pnl_HelpButton.Size = new System.Drawing.Size(400, 410);
		this.pnl_HelpButton.TabIndex = 19;
		// 
		// pic_Preview
		// 
		this.pic_Preview.BackColor = System.Drawing.Color.Transparent;
		this.pic_Preview.SetStartAngle(-180);
		this.pic_Preview.SetEndAngle(-150);
		this.pic_Preview.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.pic_Preview.SetImage(null);
		this.pic_Preview.SetAnimated(false);
		this.pic_Preview.SetInterval(700);
		this.pic_Preview.Location = new System.Drawing.Point(38, 40);
		this.pic_Preview.Name = "pic_Preview";
		this.pic_Preview.SetOpacity(100);
		this.pic_Preview.Size = new System.Drawing.Size(302, 297);
		this.pic_Preview.TabIndex = 2;
		// 
		// pb_Help
		// 
		this.pb_Help.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.pb_Help.Location = new System.Drawing.Point(10, 10);
		this.pb_Help.Name = "pb_Help";
		this.pb_Help.Size = new System.Drawing.Size(380, 390);
		this.pb_Help.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
		this.pb_Help.TabIndex = 0;
		this.pb_Help.TabStop = false;
		this.pb_Help.Visible = false;
		// 
		// frame_Preview
		// 
		this.frame_Preview.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
		this.frame_Preview.BackColor = System.Drawing.Color.Transparent;
		this.frame_Preview.BorderColor(System.Drawing.Color.Empty);
		this.frame_Preview.Location = new System.Drawing.Point(10, 10);
		this.frame_Preview.Name = "frame_Preview";
		this.frame_Preview.FillColor(System.Drawing.Color.Empty);
		this.frame_Preview.BottomEdgeImage((System.Drawing.Bitmap)(resources.GetObject("btn_Help.Tam_Max_Max")));
		this.frame_Preview.BottomLeftImage((System.Drawing.Bitmap)(resources.GetObject("btn_Help.Tam_Max_Ini")));
		this.frame_Preview.BottomRightImage((System.Drawing.Bitmap)(resources.GetObject("btn_Help.Tam_Max_Inc")));
		this.frame_Preview.EdgeGap(2);
		this.frame_Preview.RightEdgeImage((System.Drawing.Bitmap)(resources.GetObject("btn_Help.Tam_Max_Right")));
		this.frame_Preview.CornerSize(5);
		this.frame_Preview.TopRightImage((System.Drawing.Bitmap)(resources.GetObject("btn_Help.Tam_Max_Final")));
		this.frame_Preview.Size = new System.Drawing.Size(387, 397);
		this.frame_Preview.TabIndex = 1;
		this.frame_Preview.TabStop = false;
		// 
		// pnl_Rest
		// 
		this.pnl_Rest.Controls.Add(this.btn_Confirm);
		this.pnl_Rest.Controls.Add(this.cmb_Priority);
		this.pnl_Rest.Controls.Add(this.cb_HTML);
		this.pnl_Rest.Controls.Add(this.txt_Notes);
		this.pnl_Rest.Controls.Add(this.lbl_Notes);
		this.pnl_Rest.Controls.Add(this.txt_MessageBody);
		this.pnl_Rest.Controls.Add(this.lbl_MessageBody);
		this.pnl_Rest.Controls.Add(this.txt_ccEmail);
		this.pnl_Rest.Controls.Add(this.lbl_ccEmail);
		this.pnl_Rest.Controls.Add(this.txt_toEmail);
		this.pnl_Rest.Controls.Add(this.lbl_toEmail);
		this.pnl_Rest.Controls.Add(this.txt_Subject);
		this.pnl_Rest.Controls.Add(this.lbl_Subject);
		this.pnl_Rest.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.pnl_Rest.Location = new System.Drawing.Point(420, 10);
		this.pnl_Rest.Name = "pnl_Rest";
		this.pnl_Rest.Size = new System.Drawing.Size(461, 540);
		this.pnl_Rest.TabIndex = 20;
		// 
		// btn_Confirm
		// 
		this.btn_Confirm.SetButtonStyle(ButtonStyle.MiddleLeft);
		this.btn_Confirm.SetToggleMode(GlowButton.ToggleMode.None);
		this.btn_Confirm.BackColor = System.Drawing.Color.Transparent;
		this.btn_Confirm.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btn_Confirm.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btn_Confirm.SetHoverBorderWidth(0);
		this.btn_Confirm.SetTextPadding(15);
		this.btn_Confirm.SetBorderColor(System.Drawing.Color.Gainsboro);
		this.btn_Confirm.SetHoverBorderColor(System.Drawing.Color.LightGray);
		this.btn_Confirm.SetBorderWidth(1);
		this.btn_Confirm.SetGradientBottomColor(System.Drawing.Color.LightGray);
		this.btn_Confirm.SetHoverTopColor(System.Drawing.Color.Silver);
		this.btn_Confirm.SetAnimatePress(true);
		this.btn_Confirm.SetIsChecked(true);
		this.btn_Confirm.SetTooltipText(string.Empty);
		this.btn_Confirm.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.btn_Confirm.SetCornerRadius(8);
		this.btn_Confirm.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btn_Confirm.SetGlowMode(ButtonState.Normal);
		this.btn_Confirm.SetHoverImage(null);
		this.btn_Confirm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btn_Confirm.ForeColor = System.Drawing.Color.Green;
		this.btn_Confirm.SetTextHighlightColor(System.Drawing.Color.FromArgb(255, 255, 220));
		this.btn_Confirm.SetNormalImage((System.Drawing.Bitmap)(resources.GetObject("btn_Confirm.Image")));
		this.btn_Confirm.SetImageOffsetX(5);
		this.btn_Confirm.SetPulsing(false);
		this.btn_Confirm.SetPulseInterval(700);
		this.btn_Confirm.Location = new System.Drawing.Point(91, 474);
		this.btn_Confirm.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
		this.btn_Confirm.Name = "btn_Confirm";
		this.btn_Confirm.SetShadowMode(ImageLayout3.Horizontal);
		this.btn_Confirm.SetFocusState(ImageLayout2.Glow);
		this.btn_Confirm.Size = new System.Drawing.Size(278, 54);
		this.btn_Confirm.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.btn_Confirm.SetIconAlignment(ButtonBorderStyle.None);
		this.btn_Confirm.SetSecondaryText("Enviar correo");
		this.btn_Confirm.SetTextColor(System.Drawing.Color.SteelBlue);
		this.btn_Confirm.SetTextFont(new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		this.btn_Confirm.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btn_Confirm.SetGlowRadius(0);
		this.btn_Confirm.TabIndex = 89;
		this.btn_Confirm.TabStop = false;
		this.btn_Confirm.Text = "CONFIRMAR";
		this.btn_Confirm.SetGlowSpacing(0);
		this.btn_Confirm.SetBlinking(false);
		this.btn_Confirm.SetBlinkInterval(700);
		this.btn_Confirm.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.btn_Confirm.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.AntiAliasGridFit);
		this.btn_Confirm.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btn_Confirm.SetTextShadowOffset(1);
		this.btn_Confirm.SetGradientTopColor(System.Drawing.Color.White);
		this.btn_Confirm.SetGradientMidColor(System.Drawing.Color.Gainsboro);
		this.btn_Confirm.SetAnimateHover(true);
		this.btn_Confirm.SetAlternateTooltipText(string.Empty);
		this.btn_Confirm.SetPressedImage(null);
		this.btn_Confirm.Click += new System.EventHandler(this.btn_Accept_Click);
		// 
		// cmb_Priority
		// 
		this.cmb_Priority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cmb_Priority.FormattingEnabled = true;
		this.cmb_Priority.Items.AddRange(new object[] {
        "Normal",
        "Low",
        "High"});
		this.cmb_Priority.Location = new System.Drawing.Point(1, 431);
		this.cmb_Priority.Name = "cmb_Priority";
		this.cmb_Priority.Size = new System.Drawing.Size(225, 22);
		this.cmb_Priority.TabIndex = 5;
		// 
		// cb_HTML
		// 
		this.cb_HTML.AutoSize = true;
		this.cb_HTML.Location = new System.Drawing.Point(241, 435);
		this.cb_HTML.Name = "cb_HTML";
		this.cb_HTML.Size = new System.Drawing.Size(177, 18);
		this.cb_HTML.TabIndex = 6;
		this.cb_HTML.Text = "Body Format";
		this.cb_HTML.UseVisualStyleBackColor = true;
		// 
		// txt_Notes
		// 
		this.txt_Notes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.txt_Notes.Location = new System.Drawing.Point(1, 199);
		this.txt_Notes.Margin = new System.Windows.Forms.Padding(0);
		this.txt_Notes.Multiline = true;
		this.txt_Notes.Name = "txt_Notes";
		this.txt_Notes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		this.txt_Notes.Size = new System.Drawing.Size(460, 215);
		this.txt_Notes.TabIndex = 4;
		// 
		// lbl_Notes
		// 
		this.lbl_Notes.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.lbl_Notes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lbl_Notes.Location = new System.Drawing.Point(1, 184);
		this.lbl_Notes.Margin = new System.Windows.Forms.Padding(0);
		this.lbl_Notes.Name = "lbl_Notes";
		this.lbl_Notes.Size = new System.Drawing.Size(270, 13);
		this.lbl_Notes.TabIndex = 87;
		this.lbl_Notes.Text = "Asunto";
		this.lbl_Notes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// txt_MessageBody
		// 
		this.txt_MessageBody.AcceptsReturn = true;
		this.txt_MessageBody.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.txt_MessageBody.Location = new System.Drawing.Point(1, 154);
		this.txt_MessageBody.Margin = new System.Windows.Forms.Padding(0);
		this.txt_MessageBody.Name = "txt_MessageBody";
		this.txt_MessageBody.Size = new System.Drawing.Size(460, 20);
		this.txt_MessageBody.TabIndex = 3;
		// 
		// lbl_MessageBody
		// 
		this.lbl_MessageBody.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.lbl_MessageBody.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lbl_MessageBody.Location = new System.Drawing.Point(1, 139);
		this.lbl_MessageBody.Margin = new System.Windows.Forms.Padding(0);
		this.lbl_MessageBody.Name = "lbl_MessageBody";
		this.lbl_MessageBody.Size = new System.Drawing.Size(177, 13);
		this.lbl_MessageBody.TabIndex = 85;
		this.lbl_MessageBody.Text = "CC";
		this.lbl_MessageBody.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// txt_ccEmail
		// 
		this.txt_ccEmail.AcceptsReturn = true;
		this.txt_ccEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.txt_ccEmail.Location = new System.Drawing.Point(1, 107);
		this.txt_ccEmail.Margin = new System.Windows.Forms.Padding(0);
		this.txt_ccEmail.Name = "txt_ccEmail";
		this.txt_ccEmail.Size = new System.Drawing.Size(460, 20);
		this.txt_ccEmail.TabIndex = 2;
		// 
		// lbl_ccEmail
		// 
		this.lbl_ccEmail.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.lbl_ccEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lbl_ccEmail.Location = new System.Drawing.Point(1, 92);
		this.lbl_ccEmail.Margin = new System.Windows.Forms.Padding(0);
		this.lbl_ccEmail.Name = "lbl_ccEmail";
		this.lbl_ccEmail.Size = new System.Drawing.Size(177, 13);
		this.lbl_ccEmail.TabIndex = 83;
		this.lbl_ccEmail.Text = "Para:";
		this.lbl_ccEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// txt_toEmail
		// 
		this.txt_toEmail.AcceptsReturn = true;
		this.txt_toEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.txt_toEmail.Location = new System.Drawing.Point(1, 62);
		this.txt_toEmail.Margin = new System.Windows.Forms.Padding(0);
		this.txt_toEmail.Name = "txt_toEmail";
		this.txt_toEmail.Size = new System.Drawing.Size(460, 20);
		this.txt_toEmail.TabIndex = 1;
		// 
		// lbl_toEmail
		// 
		this.lbl_toEmail.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.lbl_toEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lbl_toEmail.Location = new System.Drawing.Point(1, 47);
		this.lbl_toEmail.Margin = new System.Windows.Forms.Padding(0);
		this.lbl_toEmail.Name = "lbl_toEmail";
		this.lbl_toEmail.Size = new System.Drawing.Size(177, 13);
		this.lbl_toEmail.TabIndex = 81;
		this.lbl_toEmail.Text = "CCo";
		this.lbl_toEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// txt_Subject
		// 
		this.txt_Subject.AcceptsReturn = true;
		this.txt_Subject.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.txt_Subject.Location = new System.Drawing.Point(1, 16);
		this.txt_Subject.Margin = new System.Windows.Forms.Padding(0);
		this.txt_Subject.Name = "txt_Subject";
		this.txt_Subject.Size = new System.Drawing.Size(460, 20);
		this.txt_Subject.TabIndex = 0;
		// 
		// lbl_Subject
		// 
		this.lbl_Subject.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.lbl_Subject.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lbl_Subject.Location = new System.Drawing.Point(1, 1);
		this.lbl_Subject.Margin = new System.Windows.Forms.Padding(0);
		this.lbl_Subject.Name = "lbl_Subject";
		this.lbl_Subject.Size = new System.Drawing.Size(177, 13);
		this.lbl_Subject.TabIndex = 79;
		this.lbl_Subject.Text = "A";
		this.lbl_Subject.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// gb_Type
		// 
		this.gb_Type.Controls.Add(this.tgl_Certify);
		this.gb_Type.Controls.Add(this.tgl_Sign);
		this.gb_Type.Controls.Add(this.tgl_Encrypt);
		this.gb_Type.Controls.Add(this.lbl_trans);
		this.gb_Type.Controls.Add(this.lbl_extended);
		this.gb_Type.Controls.Add(this.lbl_table);
		this.gb_Type.Location = new System.Drawing.Point(10, 430);
		this.gb_Type.Name = "gb_Type";
		this.gb_Type.Size = new System.Drawing.Size(166, 120);
		this.gb_Type.TabIndex = 7;
		this.gb_Type.TabStop = false;
		this.gb_Type.Text = "Tipo de documento";
		// 
		// tgl_Certify
		// 
		this.tgl_Certify.BackColor = System.Drawing.Color.Transparent;
		this.tgl_Certify.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tgl_Certify.BackgroundImage")));
		this.tgl_Certify.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.tgl_Certify.SetAutoCheck(false);
		this.tgl_Certify.SetChecked(true);
		this.tgl_Certify.SetDescription(string.Empty);
		this.tgl_Certify.Cursor = System.Windows.Forms.Cursors.Hand;
		this.tgl_Certify.SetHoverImage(null);
		this.tgl_Certify.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.tgl_Certify.SetImageShift(-50);
		this.tgl_Certify.SetImage((System.Drawing.Bitmap)(resources.GetObject("tgl_Certify.CheckedImage")));
		this.tgl_Certify.SetImageLocation(new System.Drawing.Point(28, 34));
		this.tgl_Certify.Location = new System.Drawing.Point(110, 28);
		this.tgl_Certify.Name = "tgl_Certify";
		this.tgl_Certify.SetShowText(false);
		this.tgl_Certify.Size = new System.Drawing.Size(48, 52);
		this.tgl_Certify.SetToggle(false);
		this.tgl_Certify.TabIndex = 101;
		this.tgl_Certify.SetCaption(string.Empty);
		this.tgl_Certify.SetCheckedImage(null);
		// 
		// tgl_Sign
		// 
		this.tgl_Sign.BackColor = System.Drawing.Color.Transparent;
		this.tgl_Sign.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tgl_Sign.BackgroundImage")));
		this.tgl_Sign.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.tgl_Sign.SetAutoCheck(false);
		this.tgl_Sign.SetChecked(true);
		this.tgl_Sign.SetDescription(string.Empty);
		this.tgl_Sign.Cursor = System.Windows.Forms.Cursors.Hand;
		this.tgl_Sign.SetHoverImage(null);
		this.tgl_Sign.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.tgl_Sign.SetImageShift(-50);
		this.tgl_Sign.SetImage((System.Drawing.Bitmap)(resources.GetObject("tgl_Sign.CheckedImage")));
		this.tgl_Sign.SetImageLocation(new System.Drawing.Point(28, 34));
		this.tgl_Sign.Location = new System.Drawing.Point(60, 28);
		this.tgl_Sign.Name = "tgl_Sign";
		this.tgl_Sign.SetShowText(false);
		this.tgl_Sign.Size = new System.Drawing.Size(48, 52);
		this.tgl_Sign.SetToggle(false);
		this.tgl_Sign.TabIndex = 100;
		this.tgl_Sign.SetCaption(string.Empty);
		this.tgl_Sign.SetCheckedImage(null);
		// 
		// tgl_Encrypt
		// 
		this.tgl_Encrypt.BackColor = System.Drawing.Color.Transparent;
		this.tgl_Encrypt.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tgl_Encrypt.BackgroundImage")));
		this.tgl_Encrypt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.tgl_Encrypt.SetAutoCheck(false);
		this.tgl_Encrypt.SetChecked(true);
		this.tgl_Encrypt.SetDescription(string.Empty);
		this.tgl_Encrypt.Cursor = System.Windows.Forms.Cursors.Hand;
		this.tgl_Encrypt.SetHoverImage(null);
		this.tgl_Encrypt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.tgl_Encrypt.SetImageShift(-50);
		this.tgl_Encrypt.SetImage((System.Drawing.Bitmap)(resources.GetObject("tgl_Encrypt.CheckedImage")));
		this.tgl_Encrypt.SetImageLocation(new System.Drawing.Point(28, 34));
		this.tgl_Encrypt.Location = new System.Drawing.Point(10, 28);
		this.tgl_Encrypt.Name = "tgl_Encrypt";
		this.tgl_Encrypt.SetShowText(false);
		this.tgl_Encrypt.Size = new System.Drawing.Size(48, 52);
		this.tgl_Encrypt.SetToggle(false);
		this.tgl_Encrypt.TabIndex = 99;
		this.tgl_Encrypt.SetCaption(string.Empty);
		this.tgl_Encrypt.SetCheckedImage(null);
		// 
		// lbl_trans
		// 
		this.lbl_trans.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.lbl_trans.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lbl_trans.Location = new System.Drawing.Point(110, 83);
		this.lbl_trans.Margin = new System.Windows.Forms.Padding(0);
		this.lbl_trans.Name = "lbl_trans";
		this.lbl_trans.Size = new System.Drawing.Size(48, 30);
		this.lbl_trans.TabIndex = 98;
		this.lbl_trans.Text = "Transacción";
		this.lbl_trans.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		// 
		// lbl_extended
		// 
		this.lbl_extended.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.lbl_extended.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lbl_extended.Location = new System.Drawing.Point(60, 83);
		this.lbl_extended.Margin = new System.Windows.Forms.Padding(0);
		this.lbl_extended.Name = "lbl_extended";
		this.lbl_extended.Size = new System.Drawing.Size(48, 30);
		this.lbl_extended.TabIndex = 97;
		this.lbl_extended.Text = "Detallado";
		this.lbl_extended.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		// 
		// lbl_table
		// 
		this.lbl_table.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.lbl_table.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lbl_table.Location = new System.Drawing.Point(10, 83);
		this.lbl_table.Margin = new System.Windows.Forms.Padding(0);
		this.lbl_table.Name = "lbl_table";
		this.lbl_table.Size = new System.Drawing.Size(48, 30);
		this.lbl_table.TabIndex = 96;
		this.lbl_table.Text = "Tabla";
		this.lbl_table.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		// 
		// gb_DocType
		// 
		this.gb_DocType.Controls.Add(this.btn_DelFile);
		this.gb_DocType.Controls.Add(this.btn_AddFile);
		this.gb_DocType.Controls.Add(this.lst_Files);
		this.gb_DocType.Controls.Add(this.pic_Attach);
		this.gb_DocType.Location = new System.Drawing.Point(182, 430);
		this.gb_DocType.Name = "gb_DocType";
		this.gb_DocType.Padding = new System.Windows.Forms.Padding(5, 5, 30, 8);
		this.gb_DocType.Size = new System.Drawing.Size(228, 120);
		this.gb_DocType.TabIndex = 21;
		this.gb_DocType.TabStop = false;
		this.gb_DocType.Tag = "Anexar archivo(s)";
		this.gb_DocType.Text = "Anexar archivo(s)";
		// 
		// btn_DelFile
		// 
		this.btn_DelFile.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.btn_DelFile.SetToggleMode(GlowButton.ToggleMode.None);
		this.btn_DelFile.BackColor = System.Drawing.Color.Transparent;
		this.btn_DelFile.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btn_DelFile.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btn_DelFile.SetHoverBorderWidth(0);
		this.btn_DelFile.SetTextPadding(1);
		this.btn_DelFile.SetBorderColor(System.Drawing.Color.WhiteSmoke);
		this.btn_DelFile.SetHoverBorderColor(System.Drawing.Color.Gainsboro);
		this.btn_DelFile.SetBorderWidth(1);
		this.btn_DelFile.SetGradientBottomColor(System.Drawing.Color.LightGray);
		this.btn_DelFile.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.btn_DelFile.SetAnimatePress(true);
		this.btn_DelFile.SetIsChecked(true);
		this.btn_DelFile.SetTooltipText(string.Empty);
		this.btn_DelFile.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.btn_DelFile.SetCornerRadius(5);
		this.btn_DelFile.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btn_DelFile.SetGlowMode(ButtonState.Hover);
		this.btn_DelFile.SetHoverImage(null);
		this.btn_DelFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btn_DelFile.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		this.btn_DelFile.SetNormalImage((System.Drawing.Bitmap)(resources.GetObject("btn_DelFile.Image")));
		this.btn_DelFile.SetImageOffsetX(0);
		this.btn_DelFile.SetPulsing(false);
		this.btn_DelFile.SetPulseInterval(700);
		this.btn_DelFile.Location = new System.Drawing.Point(202, 47);
		this.btn_DelFile.Margin = new System.Windows.Forms.Padding(0);
		this.btn_DelFile.Name = "btn_DelFile";
		this.btn_DelFile.SetShadowMode(ImageLayout3.Horizontal);
		this.btn_DelFile.SetFocusState(ImageLayout2.Gradient);
		this.btn_DelFile.Size = new System.Drawing.Size(20, 20);
		this.btn_DelFile.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.btn_DelFile.SetIconAlignment(ButtonBorderStyle.None);
		this.btn_DelFile.SetSecondaryText(string.Empty);
		this.btn_DelFile.SetTextColor(System.Drawing.Color.Black);
		this.btn_DelFile.SetTextFont(new System.Drawing.Font("Microsoft Sans Serif", 10F));
		this.btn_DelFile.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btn_DelFile.SetGlowRadius(0);
		this.btn_DelFile.TabIndex = 65;
		this.btn_DelFile.TabStop = false;
		this.btn_DelFile.Tag = "boton";
		this.btn_DelFile.SetGlowSpacing(0);
		this.btn_DelFile.SetBlinking(false);
		this.btn_DelFile.SetBlinkInterval(700);
		this.btn_DelFile.SetTextImageLayout(System.Windows.Forms.TextImageRelation.Overlay);
		this.btn_DelFile.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.btn_DelFile.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btn_DelFile.SetTextShadowOffset(0);
		this.toolTip.SetToolTip(this.btn_DelFile, "Quitar el archivo seleccionado");
		this.btn_DelFile.SetGradientTopColor(System.Drawing.Color.White);
		this.btn_DelFile.SetGradientMidColor(System.Drawing.Color.Gainsboro);
		this.btn_DelFile.SetAnimateHover(true);
		this.btn_DelFile.SetAlternateTooltipText(string.Empty);
		this.btn_DelFile.SetPressedImage(null);
		this.btn_DelFile.Click += new System.EventHandler(this.btn_DelFile_Click);
		// 
		// btn_AddFile
		// 
		this.btn_AddFile.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.btn_AddFile.SetToggleMode(GlowButton.ToggleMode.None);
		this.btn_AddFile.BackColor = System.Drawing.Color.Transparent;
		this.btn_AddFile.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btn_AddFile.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btn_AddFile.SetHoverBorderWidth(0);
		this.btn_AddFile.SetTextPadding(5);
		this.btn_AddFile.SetBorderColor(System.Drawing.Color.WhiteSmoke);
		this.btn_AddFile.SetHoverBorderColor(System.Drawing.Color.Gainsboro);
		this.btn_AddFile.SetBorderWidth(1);
		this.btn_AddFile.SetGradientBottomColor(System.Drawing.Color.LightGray);
		this.btn_AddFile.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.btn_AddFile.SetAnimatePress(true);
		this.btn_AddFile.SetIsChecked(true);
		this.btn_AddFile.SetTooltipText(string.Empty);
		this.btn_AddFile.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.btn_AddFile.SetCornerRadius(5);
		this.btn_AddFile.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btn_AddFile.SetGlowMode(ButtonState.Hover);
		this.btn_AddFile.SetHoverImage(null);
		this.btn_AddFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btn_AddFile.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		this.btn_AddFile.SetNormalImage((System.Drawing.Bitmap)(resources.GetObject("btn_AddFile.Image")));
		this.btn_AddFile.SetImageOffsetX(1);
		this.btn_AddFile.SetPulsing(false);
		this.btn_AddFile.SetPulseInterval(700);
		this.btn_AddFile.Location = new System.Drawing.Point(202, 18);
		this.btn_AddFile.Margin = new System.Windows.Forms.Padding(0);
		this.btn_AddFile.Name = "btn_AddFile";
		this.btn_AddFile.SetShadowMode(ImageLayout3.Horizontal);
		this.btn_AddFile.SetFocusState(ImageLayout2.Gradient);
		this.btn_AddFile.Size = new System.Drawing.Size(20, 20);
		this.btn_AddFile.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.btn_AddFile.SetIconAlignment(ButtonBorderStyle.None);
		this.btn_AddFile.SetSecondaryText(string.Empty);
		this.btn_AddFile.SetTextColor(System.Drawing.Color.Black);
		this.btn_AddFile.SetTextFont(new System.Drawing.Font("Microsoft Sans Serif", 10F));
		this.btn_AddFile.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btn_AddFile.SetGlowRadius(0);
		this.btn_AddFile.TabIndex = 66;
		this.btn_AddFile.TabStop = false;
		this.btn_AddFile.Tag = "boton";
		this.btn_AddFile.SetGlowSpacing(0);
		this.btn_AddFile.SetBlinking(false);
		this.btn_AddFile.SetBlinkInterval(700);
		this.btn_AddFile.SetTextImageLayout(System.Windows.Forms.TextImageRelation.Overlay);
		this.btn_AddFile.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.btn_AddFile.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btn_AddFile.SetTextShadowOffset(0);
		this.toolTip.SetToolTip(this.btn_AddFile, "Agregar archivos");
		this.btn_AddFile.SetGradientTopColor(System.Drawing.Color.White);
		this.btn_AddFile.SetGradientMidColor(System.Drawing.Color.Gainsboro);
		this.btn_AddFile.SetAnimateHover(true);
		this.btn_AddFile.SetAlternateTooltipText(string.Empty);
		this.btn_AddFile.SetPressedImage(null);
		this.btn_AddFile.Click += new System.EventHandler(this.btn_AddFile_Click);
		// 
		// lst_Files
		// 
		this.lst_Files.Dock = System.Windows.Forms.DockStyle.Fill;
		this.lst_Files.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lst_Files.FormattingEnabled = true;
		this.lst_Files.IntegralHeight = false;
		this.lst_Files.ItemHeight = 12;
		this.lst_Files.Items.AddRange(new object[] {
        "(Predeterminado)",
        "Guardar"});
		this.lst_Files.Location = new System.Drawing.Point(5, 18);
		this.lst_Files.Name = "lst_Files";
		this.lst_Files.Size = new System.Drawing.Size(193, 94);
		this.lst_Files.TabIndex = 0;
		this.lst_Files.SelectedIndexChanged += new System.EventHandler(this.lst_Files_SelectedIndexChanged);
		// 
		// pic_Attach
		// 
		this.pic_Attach.BackColor = System.Drawing.Color.Transparent;
		this.pic_Attach.SetStartAngle(-180);
		this.pic_Attach.SetEndAngle(-150);
		this.pic_Attach.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.pic_Attach.SetImage((System.Drawing.Bitmap)(resources.GetObject("pic_Attach.Image")));
		this.pic_Attach.SetAnimated(false);
		this.pic_Attach.SetInterval(700);
		this.pic_Attach.Location = new System.Drawing.Point(114, 11);
		this.pic_Attach.Name = "pic_Attach";
		this.pic_Attach.SetOpacity(100);
		this.pic_Attach.Size = new System.Drawing.Size(39, 32);
		this.pic_Attach.TabIndex = 22;
		this.pic_Attach.Visible = false;
		// 
		// dlg_OpenFile
		// 
		this.dlg_OpenFile.Filter = "Archivos de Word (*.docx)|*.doc";
		this.dlg_OpenFile.Multiselect = true;
		this.dlg_OpenFile.Title = "Seleccione los archivos que desea adjuntar...";
		// 
		// resaltadord
		// 
		this.resaltadord.SetPanelMode(GradientPanel.PanelMode.Normal);
		this.resaltadord.SetHoverEnabled(false);
		this.resaltadord.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
		this.resaltadord.GetPanelBorder().SetBottomColor(System.Drawing.Color.Gray);
		this.resaltadord.GetPanelBorder().SetBottomVisible(false);
		this.resaltadord.GetPanelBorder().SetBottomWidth(1);
		this.resaltadord.GetPanelBorder().SetLeftColor(System.Drawing.Color.Gray);
		this.resaltadord.GetPanelBorder().SetLeftVisible(false);
		this.resaltadord.GetPanelBorder().SetLeftWidth(1);
		this.resaltadord.GetPanelBorder().SetRightColor(System.Drawing.Color.Gray);
		this.resaltadord.GetPanelBorder().SetRightVisible(false);
		this.resaltadord.GetPanelBorder().SetRightWidth(1);
		this.resaltadord.GetPanelBorder().SetTopColor(System.Drawing.Color.Gray);
		this.resaltadord.GetPanelBorder().SetTopVisible(false);
		this.resaltadord.GetPanelBorder().SetTopWidth(1);
		this.resaltadord.SetSecondaryColor(System.Drawing.Color.Silver);
		this.resaltadord.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.resaltadord.Controls.Add(this.btn_OK);
		this.resaltadord.Controls.Add(this.pnl_Spacer);
		this.resaltadord.Controls.Add(this.btn_Cancel);
		this.resaltadord.Controls.Add(this.btn_Exit);
		this.resaltadord.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.resaltadord.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.resaltadord.GetGradientBackground().SetColor1(System.Drawing.Color.Blue);
		this.resaltadord.GetGradientBackground().SetColor2(System.Drawing.Color.White);
		this.resaltadord.GetGradientBackground().SetEnabled(false);
		this.resaltadord.GetGradientBackground().SetGradientMode(Ctrls.Properties.GradientBackground.Mode.Horizontal);
		this.resaltadord.GetGradientBackground().SetMargin(new System.Drawing.Rectangle(-1, -1, 2, 2));
		this.resaltadord.Location = new System.Drawing.Point(0, 559);
		this.resaltadord.Name = "resaltadord";
		this.resaltadord.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
		this.resaltadord.SetBottomFillImage(null);
		this.resaltadord.SetTopImageAlpha(0);
		this.resaltadord.SetBottomLeftImage(null);
		this.resaltadord.SetBottomRightImage(null);
		this.resaltadord.SetLeftBottomImage(null);
		this.resaltadord.SetLeftFillImage(null);
		this.resaltadord.SetBottomImageAlpha(0);
		this.resaltadord.SetLeftTopImage(null);
		this.resaltadord.SetRightBottomImage(null);
		this.resaltadord.SetRightFillImage(null);
		this.resaltadord.SetRightImageAlpha(0);
		this.resaltadord.SetRightTopImage(null);
		this.resaltadord.SetTopFillImage(null);
		this.resaltadord.SetImageAlpha(0);
		this.resaltadord.SetTopLeftImage(null);
		this.resaltadord.SetTopRightImage(null);
		this.resaltadord.SetFillColor(System.Drawing.Color.White);
		this.resaltadord.SetShowOutline(false);
		this.resaltadord.SetOutlineColor(System.Drawing.Color.White);
		this.resaltadord.SetCornerRadius(1);
		this.resaltadord.SetFillMode(GradientPanel.FillMode.None);
		this.resaltadord.Size = new System.Drawing.Size(891, 30);
		this.resaltadord.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.resaltadord.TabIndex = 208;
		this.resaltadord.SetPrimaryColor(System.Drawing.Color.White);
		// 
		// btn_OK
		// 
		this.btn_OK.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.btn_OK.SetToggleMode(GlowButton.ToggleMode.Toggle);
		this.btn_OK.BackColor = System.Drawing.Color.Transparent;
		this.btn_OK.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btn_OK.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btn_OK.SetHoverBorderWidth(0);
		this.btn_OK.SetTextPadding(5);
		this.btn_OK.SetBorderColor(System.Drawing.Color.White);
		this.btn_OK.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.btn_OK.SetBorderWidth(1);
		this.btn_OK.SetGradientBottomColor(System.Drawing.Color.Silver);
		this.btn_OK.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.btn_OK.SetAnimatePress(true);
		this.btn_OK.SetIsChecked(true);
		this.btn_OK.SetTooltipText(string.Empty);
		this.btn_OK.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.btn_OK.SetCornerRadius(8);
		this.btn_OK.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btn_OK.SetGlowMode(ButtonState.Pressed);
		this.btn_OK.SetHoverImage(null);
		this.btn_OK.Dock = System.Windows.Forms.DockStyle.Right;
		this.btn_OK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btn_OK.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		this.btn_OK.SetNormalImage((System.Drawing.Bitmap)(resources.GetObject("btn_OK.Image")));
		this.btn_OK.SetImageOffsetX(2);
		this.btn_OK.SetPulsing(false);
		this.btn_OK.SetPulseInterval(700);
		this.btn_OK.Location = new System.Drawing.Point(613, 5);
		this.btn_OK.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
		this.btn_OK.Name = "btn_OK";
		this.btn_OK.SetShadowMode(ImageLayout3.Horizontal);
		this.btn_OK.SetFocusState(ImageLayout2.GradientAndGlow);
		this.btn_OK.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
		this.btn_OK.Size = new System.Drawing.Size(86, 20);
		this.btn_OK.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.btn_OK.SetIconAlignment(ButtonBorderStyle.None);
		this.btn_OK.SetSecondaryText(string.Empty);
		this.btn_OK.SetTextColor(System.Drawing.Color.Black);
		this.btn_OK.SetTextFont(new System.Drawing.Font("Microsoft Sans Serif", 10F));
		this.btn_OK.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btn_OK.SetGlowRadius(0);
		this.btn_OK.TabIndex = 35;
		this.btn_OK.TabStop = false;
		this.btn_OK.Tag = "boton";
		this.btn_OK.Text = "Aceptar";
		this.btn_OK.SetGlowSpacing(0);
		this.btn_OK.SetBlinking(false);
		this.btn_OK.SetBlinkInterval(700);
		this.btn_OK.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.btn_OK.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.btn_OK.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btn_OK.SetTextShadowOffset(0);
		this.btn_OK.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
		this.btn_OK.SetGradientMidColor(System.Drawing.Color.LightGray);
		this.btn_OK.SetAnimateHover(true);
		this.btn_OK.SetAlternateTooltipText(string.Empty);
		this.btn_OK.SetPressedImage(null);
		this.btn_OK.Visible = false;
		this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
		// 
		// pnl_Spacer
		// 
		this.pnl_Spacer.BackColor = System.Drawing.Color.Transparent;
		this.pnl_Spacer.Dock = System.Windows.Forms.DockStyle.Right;
		this.pnl_Spacer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.pnl_Spacer.Location = new System.Drawing.Point(699, 5);
		this.pnl_Spacer.Name = "pnl_Spacer";
		this.pnl_Spacer.Size = new System.Drawing.Size(10, 20);
		this.pnl_Spacer.TabIndex = 36;
		this.pnl_Spacer.Visible = false;
		// 
		// btn_Cancel
		// 
		this.btn_Cancel.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.btn_Cancel.SetToggleMode(GlowButton.ToggleMode.Toggle);
		this.btn_Cancel.BackColor = System.Drawing.Color.Transparent;
		this.btn_Cancel.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btn_Cancel.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btn_Cancel.SetHoverBorderWidth(0);
		this.btn_Cancel.SetTextPadding(5);
		this.btn_Cancel.SetBorderColor(System.Drawing.Color.White);
		this.btn_Cancel.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.btn_Cancel.SetBorderWidth(1);
		this.btn_Cancel.SetGradientBottomColor(System.Drawing.Color.Silver);
		this.btn_Cancel.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.btn_Cancel.SetAnimatePress(true);
		this.btn_Cancel.SetIsChecked(true);
		this.btn_Cancel.SetTooltipText(string.Empty);
		this.btn_Cancel.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.btn_Cancel.SetCornerRadius(8);
		this.btn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btn_Cancel.SetGlowMode(ButtonState.Pressed);
		this.btn_Cancel.SetHoverImage(null);
		this.btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
		this.btn_Cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btn_Cancel.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		this.btn_Cancel.SetNormalImage((System.Drawing.Bitmap)(resources.GetObject("btn_Cancel.Image")));
		this.btn_Cancel.SetImageOffsetX(2);
		this.btn_Cancel.SetPulsing(false);
		this.btn_Cancel.SetPulseInterval(700);
		this.btn_Cancel.Location = new System.Drawing.Point(709, 5);
		this.btn_Cancel.Margin = new System.Windows.Forms.Padding(0);
		this.btn_Cancel.Name = "btn_Cancel";
		this.btn_Cancel.SetShadowMode(ImageLayout3.Horizontal);
		this.btn_Cancel.SetFocusState(ImageLayout2.GradientAndGlow);
		this.btn_Cancel.Size = new System.Drawing.Size(86, 20);
		this.btn_Cancel.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.btn_Cancel.SetIconAlignment(ButtonBorderStyle.None);
		this.btn_Cancel.SetSecondaryText(string.Empty);
		this.btn_Cancel.SetTextColor(System.Drawing.Color.Black);
		this.btn_Cancel.SetTextFont(new System.Drawing.Font("Microsoft Sans Serif", 10F));
		this.btn_Cancel.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btn_Cancel.SetGlowRadius(0);
		this.btn_Cancel.TabIndex = 34;
		this.btn_Cancel.TabStop = false;
		this.btn_Cancel.Tag = "boton";
		this.btn_Cancel.Text = "Cancelar";
		this.btn_Cancel.SetGlowSpacing(0);
		this.btn_Cancel.SetBlinking(false);
		this.btn_Cancel.SetBlinkInterval(700);
		this.btn_Cancel.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.btn_Cancel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.btn_Cancel.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btn_Cancel.SetTextShadowOffset(0);
		this.btn_Cancel.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
		this.btn_Cancel.SetGradientMidColor(System.Drawing.Color.LightGray);
		this.btn_Cancel.SetAnimateHover(true);
		this.btn_Cancel.SetAlternateTooltipText(string.Empty);
		this.btn_Cancel.SetPressedImage(null);
		this.btn_Cancel.Visible = false;
		this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
		// 
		// btn_Exit
		// 
		this.btn_Exit.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.btn_Exit.SetToggleMode(GlowButton.ToggleMode.Toggle);
		this.btn_Exit.BackColor = System.Drawing.Color.Transparent;
		this.btn_Exit.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btn_Exit.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btn_Exit.SetHoverBorderWidth(0);
		this.btn_Exit.SetTextPadding(5);
		this.btn_Exit.SetBorderColor(System.Drawing.Color.White);
		this.btn_Exit.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.btn_Exit.SetBorderWidth(1);
		this.btn_Exit.SetGradientBottomColor(System.Drawing.Color.Silver);
		this.btn_Exit.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.btn_Exit.SetAnimatePress(true);
		this.btn_Exit.SetIsChecked(true);
		this.btn_Exit.SetTooltipText(string.Empty);
		this.btn_Exit.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.btn_Exit.SetCornerRadius(8);
		this.btn_Exit.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btn_Exit.SetGlowMode(ButtonState.Pressed);
		this.btn_Exit.SetHoverImage(null);
		this.btn_Exit.Dock = System.Windows.Forms.DockStyle.Right;
		this.btn_Exit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btn_Exit.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		this.btn_Exit.SetNormalImage((System.Drawing.Bitmap)(resources.GetObject("btn_Exit.Image")));
		this.btn_Exit.SetImageOffsetX(2);
		this.btn_Exit.SetPulsing(false);
		this.btn_Exit.SetPulseInterval(700);
		this.btn_Exit.Location = new System.Drawing.Point(795, 5);
		this.btn_Exit.Margin = new System.Windows.Forms.Padding(0);
		this.btn_Exit.Name = "btn_Exit";
		this.btn_Exit.SetShadowMode(ImageLayout3.Horizontal);
		this.btn_Exit.SetFocusState(ImageLayout2.GradientAndGlow);
		this.btn_Exit.Size = new System.Drawing.Size(86, 20);
		this.btn_Exit.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.btn_Exit.SetIconAlignment(ButtonBorderStyle.None);
		this.btn_Exit.SetSecondaryText(string.Empty);
		this.btn_Exit.SetTextColor(System.Drawing.Color.Black);
		this.btn_Exit.SetTextFont(new System.Drawing.Font("Microsoft Sans Serif", 10F));
		this.btn_Exit.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btn_Exit.SetGlowRadius(0);
		this.btn_Exit.TabIndex = 35;
		this.btn_Exit.TabStop = false;
		this.btn_Exit.Tag = "boton";
		this.btn_Exit.Text = "Salir";
		this.btn_Exit.SetGlowSpacing(0);
		this.btn_Exit.SetBlinking(false);
		this.btn_Exit.SetBlinkInterval(700);
		this.btn_Exit.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.btn_Exit.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.btn_Exit.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btn_Exit.SetTextShadowOffset(0);
		this.btn_Exit.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
		this.btn_Exit.SetGradientMidColor(System.Drawing.Color.LightGray);
		this.btn_Exit.SetAnimateHover(true);
		this.btn_Exit.SetAlternateTooltipText(string.Empty);
		this.btn_Exit.SetPressedImage(null);
		this.btn_Exit.Click += new System.EventHandler(this.cmd_Exit_Click);
		// 
		// MailComposeForm
		// 
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.BackColor = System.Drawing.Color.WhiteSmoke;
		this.ClientSize = new System.Drawing.Size(891, 589);
		this.Controls.Add(this.resaltadord);
		this.Controls.Add(this.gb_DocType);
		this.Controls.Add(this.gb_Type);
		this.Controls.Add(this.pnl_Rest);
		this.Controls.Add(this.pnl_HelpButton);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "DocMail";
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
		this.Text = "ZALTAREN: Enviar Factura por correo electrónico...";
		this.Activated += new System.EventHandler(this.DocMail_Activated);
		this.Load += new System.EventHandler(this.cmd_Help_Click);
		this.pnl_HelpButton.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.pb_Help)).EndInit();
		this.pnl_Rest.ResumeLayout(false);
		this.pnl_Rest.PerformLayout();
		this.gb_Type.ResumeLayout(false);
		this.gb_DocType.ResumeLayout(false);
		this.resaltadord.ResumeLayout(false);
		this.ResumeLayout(false);

	}
	#endregion
}
