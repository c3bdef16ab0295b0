/// <summary>
/// Static wrappers that show TreePathDialog modally, passing view-only and expand-all flags, an
/// image index (0 by default) and a starting path (empty by default). True is returned, and the
/// path ref is updated to the dialog's selection, only when the dialog returns OK; the dialog is
/// then disposed.
/// </summary>
internal sealed class InputPrompts
{
	public static bool PromptText(bool isViewOnly, bool expandAll)
	{
		string path = string.Empty;
		return InputPrompts.PromptText(isViewOnly, expandAll, 0, ref path);
	}

	public static bool PromptText(bool isViewOnly, bool expandAll, ref string path)
	{
		return InputPrompts.PromptText(isViewOnly, expandAll, 0, ref path);
	}

	public static bool PromptText(bool isViewOnly, bool expandAll, int imageIndex)
	{
		string path = string.Empty;
		return InputPrompts.PromptText(isViewOnly, expandAll, imageIndex, ref path);
	}

	public static bool PromptText(bool isViewOnly, bool expandAll, int imageIndex, ref string path)
	{
		bool result = false;
		TreePathDialog dialog = new TreePathDialog();
		dialog.IsViewOnly = isViewOnly;
		dialog.ExpandAllOnLoad = expandAll;
		dialog.SelectedPath = path;
		dialog.NodeImageIndex = imageIndex;
		if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
		{
			result = true;
			path = dialog.SelectedPath;
		}
		dialog.Dispose();
		return result;
	}
}
