/*
 * Static helpers that open modal dialogs and return the user's answer: file pickers, a calendar
 * dropdown, a text prompt, notices, confirmations and a choice list. Most follow the same
 * sequence: create the form, set its properties, call ShowDialog, read the result, then Dispose.
 * When the user cancels, the caller gets a fallback value: an empty string, the date passed in,
 * false or -1. The notice-style dialogs first read a stored boolean setting and are skipped
 * entirely when it is true.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

public sealed class DialogHelper3
{
	public DialogHelper3()
	{
	}

	#region Variables
	public static string DefaultCaption = "/import";
	#endregion

	#region Procedures

	#region FileMgr

	/// <summary>
	/// Returns the chosen path only when the dialog closes with OK, otherwise an empty string.
	/// RestoreDirectory puts the process's current directory back after browsing.
	/// </summary>
	public static string ShowSaveFileDialog(string title, string filter, string initialDirectory, string fileName)
	{
		string result = string.Empty;
		SaveFileDialog dialog = new SaveFileDialog();
		dialog.Title = title;
		dialog.InitialDirectory = initialDirectory;
		dialog.Filter = filter;
		dialog.FileName = fileName;
		dialog.FilterIndex = 1;
		dialog.RestoreDirectory = true;
		if (dialog.ShowDialog() == DialogResult.OK)
		{
			result = dialog.FileName;
		}
		dialog.Dispose();
		return result;
	}

	/// <summary>
	/// The result is read from SelectionStart however the dropdown closes, so it equals the input
	/// date unless the calendar selection was changed.
	/// </summary>
	public static DateTime ShowDatePicker(int left, int top, DateTime date)
	{
		DateTime result = date;
		CalendarDropdown picker = new CalendarDropdown();
		picker.AlignLeft = false;
		picker.Left = left;
		picker.Top = top;
		picker.Calendar.SelectionStart = date;
		picker.Calendar.SelectionEnd = date;
		picker.ShowDialog();
		result = picker.Calendar.SelectionStart;
		picker.Dispose();
		return result;
	}

	public static DateTime ShowDatePickerAtControl(Form form, Control control, MouseEventArgs mouse, Point location, DateTime date)
	{
		// The offset and location arguments are only ever added together, so passing them in
		// swapped order gives the same position.
		return ShowDatePickerAtOffset(form, control, mouse, new Point(0, 0), location, date);
	}

	public static DateTime ShowDatePickerAtOffset(Form form, Control control, MouseEventArgs mouse, Point location, Point offset, DateTime date)
	{
		DateTime result = date;
		CalendarDropdown picker = new CalendarDropdown();
		// Frame sizes come from the difference between the outer and client sizes. Example: width
		// 816 with client 800 gives an 8-pixel border, and height 639 with client 600 gives a
		// title height of 639 - 600 - 8 = 31.
		int borderWidth = (form.Width - form.ClientSize.Width) / 2;
		int titleHeight = form.Height - form.ClientSize.Height - borderWidth;
		// The mouse coordinate is subtracted and the control size and frame added. Example: form
		// Left 100, location X 200, offset 0, mouse X 10, control width 80 and border 8 give 378.
		int left = form.Left + location.X + offset.X - mouse.X + control.Width + borderWidth;
		int top = form.Top + location.Y + offset.Y - mouse.Y + control.Height + titleHeight;
		picker.Left = left;
		picker.Top = top;
		picker.Calendar.SelectionStart = date;
		picker.Calendar.SelectionEnd = date;
		picker.ShowDialog();
		result = picker.Calendar.SelectionStart;
		picker.Dispose();
		return result;
	}

	#endregion

	#region Open

	/// <summary>
	/// Выбор файла для открытия
	/// </summary>
	/// <param name="title">Текст сообщения</param>
	/// <param name="filter">Файлы для поиска</param>
	/// <param name="initialDirectory">Начальный каталог (если пусто "Мой компьютер")</param>
	/// <returns>Адрес выбранного файла</returns>
	public static string ShowOpenFileDialog(string title, string filter, string initialDirectory)
	{
		// An empty title or filter is replaced with a built-in default, and an empty initial
		// directory is left unset. CheckFileExists means only existing files can be confirmed.
		OpenFileDialog dialog = new OpenFileDialog();
		if (title != string.Empty)
		{
			dialog.Title = title;
		}
		else
		{
			dialog.Title = "Открыть";
		}
		dialog.CheckFileExists = true;
		dialog.CheckPathExists = false;
		if (initialDirectory != string.Empty)
		{
			dialog.InitialDirectory = initialDirectory;
		}
		if (filter != string.Empty)
		{
			dialog.Filter = filter;
		}
		else
		{
			dialog.Filter = "Все файлы (*.*)|*.*";
		}
		dialog.FilterIndex = 1;
		dialog.RestoreDirectory = true;
		if (dialog.ShowDialog() == DialogResult.OK)
		{
			return dialog.FileName;
		}
		return string.Empty;
	}

	public static string ShowSavePictureDialog(string fileName)
	{
		string result = string.Empty;
		SaveFileDialog dialog = new SaveFileDialog();
		dialog.Title = "НОВОЕ ЗАДАНИЕ > Выберите PDF/JPG/PNG файл(ы)";
		dialog.InitialDirectory = Application.StartupPath;
		dialog.Filter = "PNG file (*.png)|*.png|JPEG file (*.jpg)|*.jpg|PDF file (*.pdf)|*.pdf|TIF file (*.tif)|*.tif|All files (*.*)|*.*";
		dialog.FileName = fileName;
		dialog.FilterIndex = 1;
		dialog.RestoreDirectory = true;
		// This second InitialDirectory assignment replaces the startup path set earlier, so the
		// dialog opens in the user's Pictures folder.
		dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
		if (dialog.ShowDialog() == DialogResult.OK)
		{
			result = dialog.FileName;
		}
		dialog.Dispose();
		return result;
	}

	public static string ShowOpenPictureDialog(string initialDirectory)
	{
		string result = string.Empty;
		OpenFileDialog dialog = new OpenFileDialog();
		dialog.Title = "Задание > Выберите файл(ы) для загрузки пользовательской базы";
		dialog.CheckFileExists = true;
		dialog.CheckPathExists = false;
		if (initialDirectory != string.Empty)
		{
			dialog.InitialDirectory = initialDirectory;
		}
		dialog.Filter = "PNG whitelist file (*.whitelist.png)|*.whitelist.png|All files (*.*)|*.*";
		dialog.FilterIndex = 1;
		dialog.RestoreDirectory = true;
		if (dialog.ShowDialog() == DialogResult.OK)
		{
			result = dialog.FileName;
		}
		dialog.Dispose();
		return result;
	}

	public static string ShowSaveDocumentDialog(string fileName)
	{
		string result = string.Empty;
		SaveFileDialog dialog = new SaveFileDialog();
		dialog.Title = "Задание > Загрузить пользовательскую базу > Сохранить пользовательскую базу";
		dialog.InitialDirectory = Application.StartupPath;
		dialog.Filter = "PNG whitelist file (*.whitelist.png)|*.whitelist.png|All files (*.*)|*.*";
		dialog.FileName = fileName;
		dialog.FilterIndex = 1;
		dialog.RestoreDirectory = true;
		if (dialog.ShowDialog() == DialogResult.OK)
		{
			result = dialog.FileName;
		}
		dialog.Dispose();
		return result;
	}


#endregion

#region Windows Collection

	public static void ShowInfoDialog()
	{
		InfoForm form = new InfoForm();
		form.ShowDialog();
		form.Dispose();
	}

#endregion

#region Input

	/// <summary>
	/// The text argument is overwritten only on OK. On any other close it keeps the caller's value,
	/// and the method returns false.
	/// </summary>
	public static bool PromptForText(string title, ref string text)
	{
		bool accepted = false;
		LineEntryForm form = new LineEntryForm();
		form.Text = title;
		form.InputBox.Text = text;
		if (form.ShowDialog() == DialogResult.OK)
		{
			text = form.InputBox.Text;
			accepted = true;
		}
		form.Dispose();
		return accepted;
	}

#endregion

#region ActionSelection

	public static void ShowNoticeDialog(string title, string message, bool showDetails, string settingKey)
	{
		// The flag is read from the settings path built from AppConfig.Title, defaulting to false,
		// so the notice shows until the flag is true. The key is also handed to the form.
		if (!SettingsStore.ReadValue(AppConfig.Title + "\\TempService.service", settingKey, false))
		{
			NoticeForm form = new NoticeForm();
			form.Title = title;
			form.Message = message;
			form.ShowDetails = showDetails;
			form.SettingKey = settingKey;
			form.ShowDialog();
			form.Dispose();
		}
	}

	public static bool ConfirmYes(string title, string message)
	{
		return ShowConfirmation(title, message, true);
	}

	public static bool ConfirmWithSetting(string title, string message, string settingKey)
	{
		// The stored setting, defaulting to true, decides between the custom form and a plain
		// MessageBox.
		return ShowConfirmation(title, message, SettingsStore2.GetBoolValue(AppConfig.PendingId, "rtnr", settingKey, true));
	}

	/// <summary>
	/// Both branches count only DialogResult.Yes as confirmation. No, closing the window or any
	/// other result gives false.
	/// </summary>
	public static bool ShowConfirmation(string title, string message, bool useCustomForm)
	{
		bool confirmed = false;
		if (useCustomForm)
		{
			ConfirmationForm form = new ConfirmationForm();
			form.Title = title;
			form.Message = message;
			if (form.ShowDialog() == DialogResult.Yes)
			{
				confirmed = true;
			}
			form.Dispose();
		}
		else if (MessageBox.Show(message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
		{
			confirmed = true;
		}
		return confirmed;
	}

	public static DialogResult ShowConfirmationResult(string title, string message, bool showDetails, bool useCustomForm)
	{
		// Both branches overwrite the initial None, so callers receive the raw result of whichever
		// dialog was shown.
		DialogResult result = DialogResult.None;
		if (useCustomForm)
		{
			ConfirmationForm form = new ConfirmationForm();
			form.Title = title;
			form.Message = message;
			form.ShowDetails = showDetails;
			result = form.ShowDialog();
			form.Dispose();
		}
		else
		{
			result = MessageBox.Show(message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
		}
		return result;
	}

	public static int ShowChoiceDialog(string title, string message, string[] options)
	{
		// -1 means no choice was made. Otherwise the result is the form's SelectedOption after an
		// OK close.
		int selected = -1;
		OptionDialog dialog = new OptionDialog();
		dialog.Title = title;
		dialog.Message = message;
		dialog.Options = options;
		if (dialog.ShowDialog() == DialogResult.OK)
		{
			selected = dialog.SelectedOption;
		}
		dialog.Dispose();
		return selected;
	}

	#endregion

	#region ActionSelection Screenshot

	public static void ShowOptionsDialog()
	{
		// Uses the same gating as ShowNoticeDialog, but the setting key comes from StringTable.
		if (!SettingsStore.ReadValue(AppConfig.Title + "\\TempService.service", StringTable.GetText(-399811140), false))
		{
			NoticeDialog dialog = new NoticeDialog();
			dialog.ShowDialog();
			dialog.Dispose();
		}
	}

	public static void ShowHelpDialog()
	{
		if (!SettingsStore.ReadValue(AppConfig.Title + "\\TempService.service", StringTable.GetText(-399812291), false))
		{
			ReportDialog dialog = new ReportDialog();
			dialog.ShowDialog();
			dialog.Dispose();
		}
	}

	#endregion
	#endregion
}
