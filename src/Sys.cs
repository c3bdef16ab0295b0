using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.ComponentModel;

public sealed partial class Dialogs
{
	public sealed class ReservedDialogA
	{
		public ReservedDialogA()
		{

		}
	}
	public sealed class ReservedDialogB
	{
		public ReservedDialogB()
		{

		}
	}
	public sealed class ReservedDialogC
	{
		public ReservedDialogC()
		{

		}

		/// <summary>
		/// Opens the export of a list: the columns of settingsXml to pick from, selectedXml picked
		/// at first, rows of table with firstColumn leading each line, filtered by where and sorted
		/// by orderBy (both without their keyword).
		/// </summary>
		public static void ShowExport(string settingsXml, string selectedXml, string table, string firstColumn, string where, string orderBy)
		{
			ExportForm form = new ExportForm();
			form.sourceDirectory = settingsXml;
			form.initialText = selectedXml;
			form.headerInfo = table;
			form.outputPrefix = firstColumn;
			form.extraInfo = where;
			form.optionalInfo = orderBy;
			form.ShowDialog();
			form.Dispose();
		}

		public static void PrintList(string settingsXml, string selectedXml, string table, string firstColumn, string where, string orderBy) { ShowExport(settingsXml, selectedXml, table, firstColumn, where, orderBy); }
		public static void Show(string settingsXml, string selectedXml, string table, string firstColumn, string where, string orderBy) { ShowExport(settingsXml, selectedXml, table, firstColumn, where, orderBy); }
		public static void ShowReport(string settingsXml, string selectedXml, string table, string firstColumn, string where, string orderBy) { ShowExport(settingsXml, selectedXml, table, firstColumn, where, orderBy); }
		public static void ExportExcel(string settingsXml, string selectedXml, string table, string firstColumn, string where, string orderBy) { ShowExport(settingsXml, selectedXml, table, firstColumn, where, orderBy); }

	}
	public sealed class ReservedDialogD
	{

		public ReservedDialogD()
		{

		}

		/// <summary>
		/// The data folder settings; true when they were confirmed.
		/// </summary>
		public static bool ChooseDataFolder()
		{
			SettingsForm2 form = new SettingsForm2();
			bool confirmed = form.ShowDialog() == DialogResult.OK;
			form.Dispose();
			return confirmed;
		}
	}
	public sealed class ReservedDialogE
	{
		public ReservedDialogE()
		{

		}
	}
	public sealed class SearchOptionsHost
	{
		public SearchOptionsHost()
		{

		}
		public enum SearchMode
		{
			None, // Tidak ada
			Keyword, // Keyword
			Sort, // Sortir
			Query
		}

		/// <summary>
		/// Edits the keyword columns, the sort order or the query of a list, stored under section
		/// for the columns of settingsXml; true once they were saved.
		/// </summary>
		public static bool ShowOptions(SearchMode mode, string section, string settingsXml)
		{
			SearchOptionsDialog dialog = new SearchOptionsDialog();
			dialog.Mode = mode;
			dialog.settingSection = section;
			dialog.currentValue = settingsXml;
			bool saved = dialog.ShowDialog() == DialogResult.OK;
			dialog.Dispose();
			return saved;
		}

		public static bool ShowEditor(SearchMode mode, string section, string settingsXml) { return ShowOptions(mode, section, settingsXml); }
		public static bool ShowSearch(SearchMode mode, string section, string settingsXml) { return ShowOptions(mode, section, settingsXml); }
	}
	public sealed class FilterOptionsHost
	{
		public FilterOptionsHost()
		{

		}

		public enum FilterMode
		{
			None, // Tidak ada
			Keyword, // Keyword
			Sort, // Sortir
			Query
		}

		public static bool PerformRequest(FilterMode mode, string section, string settingsXml)
		{
			return SearchOptionsHost.ShowOptions((SearchOptionsHost.SearchMode)mode, section, settingsXml);
		}
	}
	public sealed class SplashScreen : IDisposable
	{
		// Fungsi Pesan Wait / Loading
		public SplashScreen()
		{

		}

		/// <summary>
		/// Starts showing the waiting message straight away, centred on the given form.
		/// </summary>
		public SplashScreen(string dTitle, Form oParentWin)
		{

			SplashScreen.Message = dTitle;
			oParent = oParentWin;
			StartWorker();
		}

		/// <summary>
		/// Same as the two-argument form, but the message is only shown when wait is true;
		/// otherwise StartWorker must be called later.
		/// </summary>
		public SplashScreen(string dTitle, Form oParentWin, bool wait)
		{

			SplashScreen.Message = dTitle;
			oParent = oParentWin;
			if (wait == true)
			{
				StartWorker();
			}
		}

		/// <summary>
		/// The colour arguments are not used here; the parent is whichever open form is currently
		/// active.
		/// </summary>
		public SplashScreen(string dTitle, System.Drawing.Color ForeColor, System.Drawing.Color BackColor)
		{

			// Compares by reference so exactly the active form is taken as the parent; if none
			// matches, the parent keeps its earlier value.
			for (int i = 0; i < Application.OpenForms.Count; i++)
			{
				if (ReferenceEquals(Application.OpenForms[i], Form.ActiveForm))
				{
					oParent = Application.OpenForms[i];
				}
			}
			SplashScreen.Message = dTitle;
			StartWorker();
		}
		public static System.Drawing.Color BackgroundColor = System.Drawing.Color.White;

		public static System.Drawing.Color ForegroundColor = System.Drawing.Color.Black;

		/// <summary>
		/// Message and oParent are static, so every SplashScreen shares them and the last
		/// constructor to run decides what is shown and where.
		/// </summary>
		public static string Message;
		// Judul
		private static Form oParent = null;

		// Form Aktif

		// Tampilkan
		public void StartWorker()
		{
			// Tampilkan
			WaitThread.Start();
		}

		// Tutup
		public void StopWorker()
		{
			// Tutup
			WaitThread.Abort();
		}

		/// <summary>
		/// Runs on WaitThread. It centres on oParent, or on the screen while there is none. For
		/// example, a 600x400 parent at (100,100) and a 200x100 form place it at (300,250).
		/// </summary>
		public static void ShowSplashForm()
		{
			// Jalankan Loading
			CenteredMessageForm frmWait = new CenteredMessageForm();
			frmWait.MessageText = Message;
			if (oParent == null)
			{
				frmWait.StartPosition = FormStartPosition.CenterScreen;
			}
			else
			{
				frmWait.Left = oParent.Left + ((oParent.Width - frmWait.Width) / 2);
				frmWait.Top = oParent.Top + ((oParent.Height - frmWait.Height) / 2);
			}
			// Modal on the worker thread; it stays up until that thread is stopped.
			frmWait.ShowDialog();
		}
		~SplashScreen()
		{

			ReleaseResources(false);
		}
		public void Dispose()
		{
			ReleaseResources(true);
		}

		bool _DisposedBool = false;

		/// <summary>
		/// The flag makes StopWorker run at most once, whether Dispose or the finalizer comes
		/// first.
		/// </summary>
		protected void ReleaseResources(bool Disposing)
		{

			if (!_DisposedBool)
			{
				if (Disposing)
				{
					// After an explicit Dispose the finalizer is no longer needed.
					GC.SuppressFinalize(this);
				}
				_DisposedBool = true;
				StopWorker();
			}
		}

		/// <summary>
		/// Built once per instance and started by StartWorker, so the waiting form runs on its own
		/// thread and does not block the caller.
		/// </summary>
		private System.Threading.Thread WaitThread = new System.Threading.Thread(new System.Threading.ThreadStart(ShowSplashForm));


	}
	public sealed class ConfirmDialog
	{
		// Fungsi Pertanyaan
		public ConfirmDialog()
		{

		}

		// Fungsi Pertanyaan

		public static bool ConfirmYesNo(string Title, string Text)
		{

			return ConfirmYesNo(Title, Text, true);

		}

		/// <summary>
		/// With Wait the user must type the required word in ConfirmationForm before Yes is
		/// enabled; without it a plain Yes/No message box is used.
		/// </summary>
		public static bool ConfirmYesNo(string Title, string Text, bool Wait)
		{


			// Pertanyaan Menunggu Respond
			bool Result = false;

			if (Wait == true)
			{

				ConfirmationForm oQuestion = new ConfirmationForm();
				oQuestion.Title = Title;
				oQuestion.Message = Text;

				// Only Yes counts; No and Cancel both return false.
				if (oQuestion.ShowDialog() == DialogResult.Yes)
				{
					Result = true;
				}
				oQuestion.Dispose();
			}
			else if (MessageBox.Show(Text, Title, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
			{
				Result = true;
			}

			return Result;
		}
	}
	public sealed class TextInputDialog
	{
		// Fungsi Dialog Input
		public TextInputDialog()
		{

		}

		/// <summary>
		/// The ref values are changed only when the user presses OK; on cancel the caller keeps its
		/// own values.
		/// </summary>
		public static bool PromptForText(string Title, ref string Text, ref int Width, ref bool Multiline)
		{

			// Input Menunggu Respond
			bool Result = false;
			TextEntryForm oInput = new TextEntryForm();
			oInput.pcs_nome = Text;

			oInput.Text = Title;
			if (oInput.ShowDialog() == DialogResult.OK)
			{
				Text = oInput.pcs_nome;
				Width = oInput.MaxCount;
				Multiline = oInput.ShowAll;
				Result = true;
			}
			oInput.Dispose();

			return Result;
		}
	}
	public sealed class InputPrompt
	{
		// Fungsi Dialog Input

		public InputPrompt()
		{

		}

		/// <summary>
		/// Text is written back only on OK.
		/// </summary>
		public static bool EditText(string Title, ref string Text)
		{

			// Input Menunggu Respond
			bool Result = false;
			LineEntryForm oText = new LineEntryForm();
			oText.Text = Title;
			oText.TextBox1.Text = Text;
			if (oText.ShowDialog() == DialogResult.OK)
			{
				Text = oText.TextBox1.Text;
				Result = true;
			}
			oText.Dispose();

			return Result;
		}
	}
	public sealed class LookupDialog
	{
		public LookupDialog()
		{

		}

		/// <summary>
		/// Returns an empty string when the dialog is not confirmed with OK.
		/// </summary>
		public static string PromptForChoice(int Width)
		{


			string Result = string.Empty;

			ChoiceForm oSpesifikLokasi = new ChoiceForm();
			oSpesifikLokasi.SelectedIndex = Width;
			if (oSpesifikLokasi.ShowDialog() == DialogResult.OK)
			{
				Result = oSpesifikLokasi.PasswordBox.Text;
			}
			oSpesifikLokasi.Dispose();

			return Result;
		}
	}
	public sealed class NumberEntryDialog
	{
		public NumberEntryDialog()
		{

		}

		/// <summary>
		/// Value is changed only on OK.
		/// </summary>
		public static bool PromptForNumber(ref int Value)
		{


			bool Result = false;

			NumberForm oAngka = new NumberForm();
			oAngka.Value2 = Value;
			if (oAngka.ShowDialog() == DialogResult.OK)
			{
				Value = oAngka.Value2;
				Result = true;
			}
			oAngka.Dispose();

			return Result;
		}
	}
	public sealed class FieldsDialog
	{
		public FieldsDialog()
		{

		}

		public static bool ShowFormFields(string Title, string Text, string Caption, string Description, string Footer, string Summary)
		{

			bool Result = false;

			FileListForm oColumnProperties = new FileListForm();
			oColumnProperties.titlePrefix = Caption;
			oColumnProperties.sectionPrefix = Description;
			oColumnProperties.versionPrefix = Footer;
			oColumnProperties.notePrefix = Summary;
			if (oColumnProperties.ShowDialog() == DialogResult.OK)
			{
				Result = true;
			}
			oColumnProperties.Dispose();

			return Result;
		}

	}
	public sealed class AboutDialog
	{
		public AboutDialog()
		{

		}

		public static void ShowAbout()
		{

			SystemInfoForm oTentang = new SystemInfoForm();
			oTentang.ShowDialog();
			oTentang.Dispose();
		}
	}
	public sealed class RecordEditDialog
	{
		public RecordEditDialog()
		{

		}

		/// <summary>
		/// Both group captions get the same suffix text appended after the caller's text.
		/// </summary>
		public static bool EditRecord(string DataSource, string File, string Object, Markers.Marker.RecordScope TypeValue, string Identity, string Title, string Explain, string FieldType, bool AddButtonView, bool Add)
		{

			bool Result = false;

			PageEditDialog2 oktum = new PageEditDialog2();
			oktum.StoreName = DataSource;
			oktum.DataFile = File;
			oktum.TableName = Object;
			oktum.Scope = TypeValue;
			oktum.WarningText = Identity;
			oktum.Text = Title;
			oktum.recordsGroup.Text = Explain + StringTable.GetText(-399803011);
			oktum.detailsGroup.Text = FieldType + StringTable.GetText(-399803011);
			oktum.foreColorRow.Visible = AddButtonView;
			oktum.backColorRow.Visible = Add;
			if (oktum.ShowDialog() == DialogResult.OK)
			{
				Result = true;
			}
			oktum.Dispose();
			return Result;
		}
	}
	public sealed class ColumnChooserDialog
	{
		public ColumnChooserDialog()
		{

		}

		public static void ShowAt(Point ScreenLocation, Size ScreenSize)
		{

			FilterPopupForm oFilter = new FilterPopupForm();
			// Form Filter
			oFilter.Location = ScreenLocation;
			oFilter.Size = ScreenSize;
			oFilter.ShowDialog();
			oFilter.Dispose();
		}

		public static bool ChooseColumns(string DataSource, string File, string TagData)
		{

			// A zero size tells ChooseColumnsAt to centre a normal tool window instead of placing
			// a borderless popup.
			return ChooseColumnsAt(new Point(0, 0), new Size(0, 0), DataSource, File, TagData);

		}

		public static bool ChooseColumnsAt(Point ScreenLocation, Size ScreenSize, string DataSource, string File, string TagData)
		{


			bool Result = false;

			FilterPopupForm oFilter = new FilterPopupForm();
			// Both width and height must be non-zero for the popup to use the caller's location
			// and size; if either is zero the form is centred on its parent.
			if ((ScreenSize.Width != 0) & (ScreenSize.Height != 0))
			{
				// Form Filter
				oFilter.Location = ScreenLocation;
				oFilter.Size = ScreenSize;
				oFilter.FormBorderStyle = FormBorderStyle.None;
			}
			else
			{
				oFilter.TopMost = false;
				oFilter.StartPosition = FormStartPosition.CenterParent;
				oFilter.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			}

			// Urutan Data
			string Text2 = SettingsStore2.GetStringValue(AppConfig.PendingId, File, StringTable.GetText(-399818626), TagData);
			LineFile oSortir = new LineFile();

			if (Text2 != string.Empty)
			{
				// Konfigurasi
				System.Xml.XmlDocument oXml = new System.Xml.XmlDocument();
				// The saved XML is read with no resolver and DTDs ignored, so no external entities
				// or documents are fetched while loading it.
				oXml.XmlResolver = null;
				System.Xml.XmlTextReader oXmlReader = new System.Xml.XmlTextReader(new StringReader(Text2));
				oXmlReader.DtdProcessing = System.Xml.DtdProcessing.Ignore;
				oXmlReader.XmlResolver = null;

				oXml.Load(oXmlReader);
				if (XmlHelper.GetChildNames(oXml, StringTable.GetText(-399818678)) != null)
				{
					// Each child name is used to build a path to its attribute, and the values
					// collected here are the column names that were checked last time.
					foreach (string Nam in XmlHelper.GetChildNames(oXml, StringTable.GetText(-399818678)))
					{
						oSortir.Values.Add(XmlHelper.GetValue(oXml, StringTable.GetText(-399818671) + Nam + StringTable.GetText(-399818700)));
					}
				}
			}

			DataSet oSqlDataAdapterExport = new DataSet();
			// DataSource is XML for a DataSet and must contain the table looked up below, or the
			// indexer returns null and the count check throws.
			System.Xml.XmlTextReader oDataReader = new System.Xml.XmlTextReader(new StringReader(DataSource));
			oDataReader.DtdProcessing = System.Xml.DtdProcessing.Ignore;
			oDataReader.XmlResolver = null;
			oSqlDataAdapterExport.ReadXml(oDataReader);
			oFilter.itemList.Items.Clear();

			if (oSqlDataAdapterExport.Tables[StringTable.GetText(-399813435)].Rows.Count > 0)
			{
				// Jumlah Kolom
				for (int i = 0; i <= oSqlDataAdapterExport.Tables[StringTable.GetText(-399813435)].Rows.Count - 1; i++)
				{
					// Nama Kolom yang Ditampilkan
					string VisibleName = oSqlDataAdapterExport.Tables[StringTable.GetText(-399813435)].Rows[i][StringTable.GetText(-399805287)].ToString();
					// Nama Kolom Asli

					string VisibleRealName = DottedNameParser.Resources2.GetString(oSqlDataAdapterExport.Tables[StringTable.GetText(-399813435)].Rows[i][StringTable.GetText(-399814215)].ToString());
					// A column starts checked when its visible name is in the saved list.
					oFilter.itemList.Items.Add(new FilterPopupForm.ListItem(VisibleName, VisibleRealName), oSortir.IndexOf(VisibleName) != -1 ? true : false);

				}
			}
			oSqlDataAdapterExport.Dispose();
			oSortir.Dispose();
			// The result of the dialog is not checked, so the current checks are always saved
			// back, even if the user just closes it.
			oFilter.ShowDialog();

			Text2 = StringTable.GetText(-399813461);
			for (int i = 0; i <= oFilter.itemList.Items.Count - 1; i++)
			{
				string FileX = ((FilterPopupForm.ListItem)oFilter.itemList.Items[i]).GetValue();
				// Nilai

				if (oFilter.itemList.GetItemChecked(i))
				{
					// Numbers come from the item's position, one-based, and unchecked items are
					// skipped. With items 1 and 3 checked the saved entries carry 1 and 3, not 1
					// and 2.
					Text2 += StringTable.GetText(-399813446) + (i + 1).ToString() + StringTable.GetText(-399813503) + FileX + StringTable.GetText(-399818751);
				}
			}
			Text2 += StringTable.GetText(-399813597);

			SettingsStore2.SetStringValue(AppConfig.PendingId, File, StringTable.GetText(-399818626), Text2);
			oFilter.Dispose();
			return Result;
		}
	}
	public sealed class OptionsDialog
	{
		public OptionsDialog()
		{

		}

		public static bool ShowOptions()
		{

			bool result = false;
			ResultForm frmsignature = new ResultForm();
			if (frmsignature.ShowDialog() == DialogResult.OK)
			{
				result = true;
			}
			frmsignature.Dispose();
			return result;
		}
	}
	public sealed class StartupDialog
	{
		public StartupDialog()
		{

		}

		public static void ShowStartup()
		{

			ScanSettingsDialog oText = new ScanSettingsDialog();
			if (oText.IsScannerAvailable)
			{
				oText.ShowDialog();
			}
			oText.Dispose();
		}
	}
	public sealed class ExportDialog
	{
		public ExportDialog()
		{

		}

		public static bool ExportFile()
		{

			bool Result = false;
			SelectImageDialog frmUser = new SelectImageDialog();
			frmUser.SelectedIndex = AppConfig.PendingId;
			if (frmUser.ShowDialog() == DialogResult.OK)
			{
				Result = ImportService.TrySetCurrent(frmUser.SelectedIndex);
			}
			frmUser.Dispose();
			return Result;
		}
	}
	public sealed partial class ImagePickerDialog
	{
		public ImagePickerDialog()
		{

		}

		// Fungsi Dialog Image : Image -> FileName

		public static string CaptureImage()
		{

			return CaptureImageFile(string.Empty);
		}

		/// <summary>
		/// View hides the scan button and Insert hides the open button; both hide the selection
		/// bar.
		/// </summary>
		public static bool PickImage(ImageDialogMode TypeValue, ref string FileName)
		{


			// Image Form Menunggu Respond
			bool Result = false;

			ScanForm oImageForm = new ScanForm();
			oImageForm.CompactMode = true;
			oImageForm.AcquireMode = TypeValue;

			oImageForm.NameBox.Text = FileName;
			switch (TypeValue)
			{
				case ImageDialogMode.View:

					oImageForm.Text = StringTable.GetText(-399818265);
					oImageForm.scanButton.Visible = oImageForm.selectionBar.Visible = false;
					break;
				case ImageDialogMode.Insert:

					oImageForm.Text = StringTable.GetText(-399818293);
					oImageForm.openButton.Visible = oImageForm.selectionBar.Visible = false;
					break;
			}
			// The shared temp image is removed first so the form does not open with an image left
			// from an earlier use.
			if (System.IO.File.Exists(oImageForm.TempImagePath))
			{
				System.IO.File.Delete(oImageForm.TempImagePath);
			}

			if (oImageForm.ShowDialog() == DialogResult.OK)
			{
				// OK alone is not enough; a picture must be loaded before FileName is changed and
				// true returned.
				if (oImageForm.PreviewBox.Image != null)
				{
					FileName = oImageForm.NameBox.Text;
					Result = true;
				}
			}
			oImageForm.Dispose();

			return Result;
		}

		// Image atau Kamera

		public static string CaptureImageFile(string File)
		{

			// Image : FileName
			ScanForm oImageForm = new ScanForm();
			oImageForm.Text = StringTable.GetText(-399818293);
			oImageForm.CompactMode = false;
			oImageForm.openButton.Visible = oImageForm.selectionBar.Visible = false;
			// An existing file is copied over the form's temp image so the form opens with it; an
			// empty name starts blank.
			if (File != string.Empty)
			{
				System.IO.File.Copy(File, oImageForm.TempImagePath, true);
			}
			else if (System.IO.File.Exists(oImageForm.TempImagePath))
			{
				System.IO.File.Delete(oImageForm.TempImagePath);
			}

			// Tampilkan Form
			if (oImageForm.ShowDialog() == DialogResult.OK)
			{
				if (oImageForm.PreviewBox.Image != null)
				{
					// Image Ada
					string strTempFile = System.IO.Path.GetTempPath() + StringTable.GetText(-399818354);
					if (System.IO.File.Exists(strTempFile))
					{
						System.IO.File.Delete(strTempFile);
					}
					oImageForm.PreviewBox.Image.Save(strTempFile, ImageFormat.Jpeg);

					return strTempFile;
				}
			}
			return string.Empty;
		}
		public static bool EditImage(string File, ref bool Camera, ref string Text)
		{


			// Image
			bool Result = false;
			ScanForm oImageForm = new ScanForm();

			oImageForm.CompactMode = true;
			oImageForm.NameBox.Text = Text;
			// With a file, it is loaded through the temp image; without one, any old temp image is
			// removed so the form starts blank.
			if (File != string.Empty)
			{
				oImageForm.Text = StringTable.GetText(-399818341);
				System.IO.File.Copy(File, oImageForm.TempImagePath, true);
			}
			else if (System.IO.File.Exists(oImageForm.TempImagePath))
			{
				System.IO.File.Delete(oImageForm.TempImagePath);
			}

			if (oImageForm.ShowDialog() == DialogResult.OK && oImageForm.PreviewBox.Image != null)
			{
				// Image
				Text = oImageForm.NameBox.Text;
				// Camera reports whether the form marked the image as changed; both ref values
				// stay as they were unless OK is pressed with a picture loaded.
				Camera = oImageForm.ImageModified;
				Result = true;
			}
			else
			{
				Result = false;
			}
			oImageForm.Dispose();

			return Result;
		}
	}
	public sealed class StringListDialog
	{
		public StringListDialog()
		{

		}

		public static void ShowMessage(string Title, string Report)
		{

			// A single report uses Mass -1 and an empty list.
			ShowMessageDetail(Title, Report, -1, new StringCollection());
		}

		public static void ShowMessageList(string Title, int Mass, StringCollection Text)
		{

			ShowMessageDetail(Title, string.Empty, Mass, Text);
		}

		public static void ShowMessageDetail(string Title, string Report, int Mass, StringCollection Text)
		{

			MessageListForm oProgress = new MessageListForm();
			oProgress.Report = Report;
			oProgress.Title = Title;
			oProgress.StringCollection = Text;
			oProgress.Mass = Mass;
			oProgress.ShowDialog();
			oProgress.Dispose();
		}
	}
}
public sealed class ConfirmationForm : Form
{
	public bool ShowDetails;
	private System.ComponentModel.IContainer components;

	private ToolTip ControlToolTip;
	private ContextMenuStrip ContextMenuStrip1;
	private ToolStripMenuItem YesMenuItem;
	private ToolStripMenuItem NoMenuItem;
	private Panel KontrolPanel;
	private ImageDisplay PictureBox1;
	private GradientLabel TextLabel;
	/// <summary>
	/// This button is wired to NoButton_Click, so it closes with No, not Cancel.
	/// </summary>
	private Button CancelButton;
	private Button OKButton;
	private TextBox txtKontrol;
	private GradientLabel TextLabel2;
	private Panel MenuPanel;
	private Panel BatalPanel;
	private Panel NoPanel;
	private Button BatalButton;
	public string Title = string.Empty;
	// Judul
	public string Message = string.Empty;
	// Text
	public string RequiredWord = StringTable.GetText(-399817739);

	public bool CancelAllowed = true;

	public ConfirmationForm()
	{
		InitializeComponent();
	}

	// Jika Sudah dimuat
	private void Form1_Load(object sender, System.EventArgs e)
	{
		// Judul
		this.Text = Title;

		// Text
		TextLabel.Text = Message;

		// The extra Cancel button is hidden unless ShowDetails is set before the form loads.
		MenuPanel.Visible = ShowDetails;
	}

	// Tes
	private void YesTextBox_TextChange(object sender, System.EventArgs e)
	{
		// The typed text is upper-cased before the compare, so the match does not depend on letter
		// case.
		if (txtKontrol.Text.ToUpper() == StringTable.GetText(-399817785))
		{
			OKButton.Enabled = true;
			// Okei
		}
		else
		{
			OKButton.Enabled = false;
			// Tidak Okei
		}
	}

	// OK
	private void OKButton_Click(object sender, System.EventArgs e)
	{
		DialogResult = DialogResult.Yes;
	}

	// No
	private void NoButton_Click(object sender, System.EventArgs e)
	{
		DialogResult = DialogResult.No;
	}

	// Cancel
	private void CancelButton_Click(object sender, System.EventArgs e)
	{
		DialogResult = DialogResult.Cancel;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfirmationForm));
		this.ControlToolTip = new System.Windows.Forms.ToolTip(this.components);
		this.ContextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.YesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.NoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.KontrolPanel = new System.Windows.Forms.Panel();
		this.OKButton = new System.Windows.Forms.Button();
		this.CancelButton = new System.Windows.Forms.Button();
		this.txtKontrol = new System.Windows.Forms.TextBox();
		this.TextLabel2 = new GradientLabel();
		this.TextLabel = new GradientLabel();
		this.PictureBox1 = new ImageDisplay();
		this.MenuPanel = new System.Windows.Forms.Panel();
		this.BatalButton = new System.Windows.Forms.Button();
		this.NoPanel = new System.Windows.Forms.Panel();
		this.BatalPanel = new System.Windows.Forms.Panel();
		this.ContextMenuStrip1.SuspendLayout();
		this.KontrolPanel.SuspendLayout();
		this.MenuPanel.SuspendLayout();
		this.NoPanel.SuspendLayout();
		this.BatalPanel.SuspendLayout();
		this.SuspendLayout();
		//
		this.ControlToolTip.IsBalloon = true;
		this.ControlToolTip.ToolTipIcon = ToolTipIcon.Info;
		this.ControlToolTip.ToolTipTitle = StringTable.GetText(-399810841);
		//
		this.ContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.YesMenuItem,
			this.NoMenuItem
		});
		this.ContextMenuStrip1.Name = StringTable.GetText(-399805923);
		this.ContextMenuStrip1.Size = new System.Drawing.Size(216, 48);
		//
		this.YesMenuItem.Image = (Image)resources.GetObject(StringTable.GetText(-399810824));
		this.YesMenuItem.Name = StringTable.GetText(-399810861);
		this.YesMenuItem.Size = new System.Drawing.Size(215, 22);
		this.YesMenuItem.Text = StringTable.GetText(-399810932);
		//
		this.NoMenuItem.Image = (Image)resources.GetObject(StringTable.GetText(-399810965));
		this.NoMenuItem.Name = StringTable.GetText(-399811027);
		this.NoMenuItem.Size = new System.Drawing.Size(215, 22);
		this.NoMenuItem.Text = StringTable.GetText(-399811047);
		//
		this.KontrolPanel.BackColor = System.Drawing.SystemColors.Control;
		this.KontrolPanel.Controls.Add(this.BatalPanel);
		this.KontrolPanel.Controls.Add(this.NoPanel);
		this.KontrolPanel.Controls.Add(this.MenuPanel);
		this.KontrolPanel.Dock = DockStyle.Bottom;
		this.KontrolPanel.Location = new System.Drawing.Point(0, 169);
		this.KontrolPanel.Name = StringTable.GetText(-399810567);
		this.KontrolPanel.Size = new System.Drawing.Size(587, 42);
		this.KontrolPanel.TabIndex = 19;
		//
		this.OKButton.Enabled = false;
		this.OKButton.Location = new System.Drawing.Point(0, 10);
		this.OKButton.Name = StringTable.GetText(-399817767);
		this.OKButton.Size = new System.Drawing.Size(90, 23);
		this.OKButton.TabIndex = 2;
		this.OKButton.Text = StringTable.GetText(-399817809);
		this.OKButton.UseVisualStyleBackColor = true;
		this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
		//
		this.CancelButton.Location = new System.Drawing.Point(0, 10);
		this.CancelButton.Name = StringTable.GetText(-399817824);
		this.CancelButton.Size = new System.Drawing.Size(90, 23);
		this.CancelButton.TabIndex = 1;
		this.CancelButton.Text = StringTable.GetText(-399817801);
		this.CancelButton.UseVisualStyleBackColor = true;
		this.CancelButton.Click += new System.EventHandler(this.NoButton_Click);
		//
		this.txtKontrol.Font = new System.Drawing.Font(StringTable.GetText(-399809641), 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
		this.txtKontrol.ForeColor = System.Drawing.Color.Black;
		this.txtKontrol.Location = new Point(247, 91);
		this.txtKontrol.Name = StringTable.GetText(-399817848);
		this.txtKontrol.Size = new Size(217, 26);
		this.txtKontrol.TabIndex = 0;
		this.txtKontrol.TextAlign = HorizontalAlignment.Center;
		this.txtKontrol.TextChanged += new System.EventHandler(this.YesTextBox_TextChange);
		//
		this.TextLabel2.BackColor = Color.Transparent;
		this.TextLabel2.SetBorderColor(Color.Gray);
		this.TextLabel2.SetBorderWidth(1);
		this.TextLabel2.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
		this.TextLabel2.ForeColor = Color.Red;
		this.TextLabel2.SetToggled(false);
		this.TextLabel2.SetMouseoverFont(new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0));
		this.TextLabel2.SetMouseoverForeColor(Color.Gold);
		this.TextLabel2.Location = new Point(237, 120);
		this.TextLabel2.Margin = new Padding(0);
		this.TextLabel2.Name = StringTable.GetText(-399811331);
		this.TextLabel2.SetBorderBottom(false);
		this.TextLabel2.SetBorderLeft(false);
		this.TextLabel2.SetBorderRight(false);
		this.TextLabel2.SetBorderTop(false);
		this.TextLabel2.Size = new Size(236, 37);
		this.TextLabel2.TabIndex = 49;
		this.TextLabel2.Text = StringTable.GetText(-399817825);
		this.TextLabel2.SetTextAlign(ContentAlignment.MiddleCenter);
		this.TextLabel2.SetHideText(false);
		this.TextLabel2.SetTransitionAngle(700);
		this.TextLabel2.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.AntiAliasGridFit);
		this.TextLabel2.SetShadowColor(Color.FromArgb(30, 0, 0, 0));
		this.TextLabel2.SetShadowDepth(1);
		this.TextLabel2.SetTrimming(StringTrimming.EllipsisCharacter);
		//
		this.TextLabel.BackColor = Color.Transparent;
		this.TextLabel.SetBorderColor(Color.Gray);
		this.TextLabel.SetBorderWidth(1);
		this.TextLabel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
		this.TextLabel.ForeColor = Color.SteelBlue;
		this.TextLabel.SetToggled(false);
		this.TextLabel.SetMouseoverFont(new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0));
		this.TextLabel.SetMouseoverForeColor(Color.Gold);
		this.TextLabel.Location = new Point(166, 9);
		this.TextLabel.Margin = new Padding(0);
		this.TextLabel.Name = StringTable.GetText(-399817940);
		this.TextLabel.SetBorderBottom(false);
		this.TextLabel.SetBorderLeft(false);
		this.TextLabel.SetBorderRight(false);
		this.TextLabel.SetBorderTop(false);
		this.TextLabel.Size = new Size(397, 79);
		this.TextLabel.TabIndex = 47;
		this.TextLabel.Text = StringTable.GetText(-399817923);
		this.TextLabel.SetTextAlign(ContentAlignment.MiddleLeft);
		this.TextLabel.SetHideText(false);
		this.TextLabel.SetTransitionAngle(700);
		this.TextLabel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.AntiAliasGridFit);
		this.TextLabel.SetShadowColor(Color.FromArgb(30, 0, 0, 0));
		this.TextLabel.SetShadowDepth(1);
		this.TextLabel.SetTrimming(StringTrimming.EllipsisCharacter);
		//
		this.PictureBox1.BackColor = Color.Transparent;
		this.PictureBox1.SetOffsetX(-180);
		this.PictureBox1.SetOffsetY(-150);
		this.PictureBox1.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
		this.PictureBox1.SetImage((Bitmap)resources.GetObject(StringTable.GetText(-399811449)));
		this.PictureBox1.SetImage(false);
		this.PictureBox1.SetImage(700);
		this.PictureBox1.Location = new Point(12, 23);
		this.PictureBox1.Name = StringTable.GetText(-399811474);
		this.PictureBox1.Size = new Size(128, 128);
		this.PictureBox1.TabIndex = 20;
		//
		this.MenuPanel.Controls.Add(this.BatalButton);
		this.MenuPanel.Dock = DockStyle.Right;
		this.MenuPanel.Location = new System.Drawing.Point(482, 0);
		this.MenuPanel.Name = StringTable.GetText(-399818560);
		this.MenuPanel.Size = new System.Drawing.Size(105, 42);
		this.MenuPanel.TabIndex = 3;
		this.MenuPanel.Visible = false;
		//
		this.BatalButton.Location = new System.Drawing.Point(0, 10);
		this.BatalButton.Name = StringTable.GetText(-399809935);
		this.BatalButton.Size = new System.Drawing.Size(90, 23);
		this.BatalButton.TabIndex = 2;
		this.BatalButton.Text = StringTable.GetText(-399818541);
		this.BatalButton.UseVisualStyleBackColor = true;
		this.BatalButton.Click += new System.EventHandler(this.CancelButton_Click);
		//
		this.NoPanel.Controls.Add(this.CancelButton);
		this.NoPanel.Dock = DockStyle.Right;
		this.NoPanel.Location = new System.Drawing.Point(377, 0);
		this.NoPanel.Name = StringTable.GetText(-399818592);
		this.NoPanel.Size = new System.Drawing.Size(105, 42);
		this.NoPanel.TabIndex = 4;
		//
		this.BatalPanel.Controls.Add(this.OKButton);
		this.BatalPanel.Dock = DockStyle.Right;
		this.BatalPanel.Location = new System.Drawing.Point(272, 0);
		this.BatalPanel.Name = StringTable.GetText(-399818569);
		this.BatalPanel.Size = new System.Drawing.Size(105, 42);
		this.BatalPanel.TabIndex = 5;
		//
		this.AutoScaleMode = AutoScaleMode.None;
		this.BackColor = System.Drawing.SystemColors.Window;
		this.ClientSize = new System.Drawing.Size(587, 211);
		this.ControlBox = false;
		this.Controls.Add(this.txtKontrol);
		this.Controls.Add(this.TextLabel2);
		this.Controls.Add(this.TextLabel);
		this.Controls.Add(this.PictureBox1);
		this.Controls.Add(this.KontrolPanel);
		this.FormBorderStyle = FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = StringTable.GetText(-399818619);
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.StartPosition = FormStartPosition.CenterParent;
		this.Text = StringTable.GetText(-399818606);
		this.Load += new System.EventHandler(this.Form1_Load);
		this.ContextMenuStrip1.ResumeLayout(false);
		this.KontrolPanel.ResumeLayout(false);
		this.MenuPanel.ResumeLayout(false);
		this.NoPanel.ResumeLayout(false);
		this.BatalPanel.ResumeLayout(false);
		this.ResumeLayout(false);
		this.PerformLayout();

	}
}
