/*
 * Shows a modal tree-picker dialog, with read-only and expand-on-load options, and returns true
 * only when the user closes it with OK. The text variant pre-fills a path and writes the chosen
 * path back only on OK.
 */
using System.Windows.Forms;
using System.ComponentModel;
internal sealed class DialogHelper2
{
	public DialogHelper2()
	{
	}
	public static bool ShowPrompt(bool readOnly, bool expandOnLoad)
	{
		bool result = false;
		TreePickerDialog dialog = new TreePickerDialog();
		dialog.ReadOnly = readOnly;
		dialog.ExpandAllOnLoad = expandOnLoad;
		if ((dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK))
		{
			result = true;
		}
		dialog.Dispose();
		return result;
	}
	public static bool ShowPromptForText(bool readOnly, bool expandOnLoad, ref string selectedPath)
	{
		bool result = false;
		TreePickerDialog dialog = new TreePickerDialog();
		dialog.ReadOnly = readOnly;
		dialog.ExpandAllOnLoad = expandOnLoad;
		dialog.SelectedPath = selectedPath;
		if ((dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK))
		{
			// On any other result the caller's string is left as passed in.
			selectedPath = dialog.SelectedPath;
			result = true;
		}
		// Dispose runs after SelectedPath is read, since ShowDialog does not dispose the form.
		dialog.Dispose();
		return result;
	}
}
