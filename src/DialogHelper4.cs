using System.Collections.Generic;
using System.Windows.Forms;

internal sealed class DialogHelper4
{
	public DialogHelper4()
	{
	}

	public static bool Show()
	{
		// A value of -1 passes no preselected entry to the dialog.
		int selectedId = -1;
		string selectedPath = string.Empty;
		List<int> deletedIds = new List<int>();
		return DialogHelper4.Show(false, ref selectedPath, ref selectedId, ref deletedIds);
	}

	public static bool Show(ref List<int> deletedIds)
	{
		int selectedId = -1;
		string selectedPath = string.Empty;
		return DialogHelper4.Show(false, ref selectedPath, ref selectedId, ref deletedIds);
	}

	public static bool Show(ref int selectedId)
	{
		string selectedPath = string.Empty;
		List<int> deletedIds = new List<int>();
		// This overload is the only short form that opens the dialog read-only.
		return DialogHelper4.Show(true, ref selectedPath, ref selectedId, ref deletedIds);
	}

	public static bool Show(bool readOnly, ref string selectedPath, ref int selectedId)
	{
		List<int> deletedIds = new List<int>();
		return DialogHelper4.Show(readOnly, ref selectedPath, ref selectedId, ref deletedIds);
	}

	/// <summary>
	/// Main overload. The ref arguments are overwritten only when the dialog closes with OK. On
	/// cancel they keep the caller's values and the method returns false.
	/// </summary>
	public static bool Show(bool readOnly, ref string selectedPath, ref int selectedId, ref List<int> deletedIds)
	{
		bool result = false;
		TreePickerDialog dialog = new TreePickerDialog();
		dialog.SelectedId = selectedId;
		dialog.SelectedPath = selectedPath;
		dialog.ReadOnly = readOnly;
		// The values are read back before Dispose, because the dialog's properties are read from
		// the form afterwards.
		if (dialog.ShowDialog() == DialogResult.OK)
		{
			selectedId = dialog.SelectedId;
			selectedPath = dialog.SelectedPath;
			deletedIds = dialog.DeletedIds;
			result = true;
		}
		dialog.Dispose();
		return result;
	}
}
