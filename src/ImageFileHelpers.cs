/*
 * Static helpers for image files: building a string in the data folder from an id, previewing a
 * stored file in a modal form, copying a file or extracting it from a zip archive, and encoding
 * images into byte arrays.
 */
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

public sealed class ImageFileHelpers
{
	public ImageFileHelpers()
	{
	}

	public static string BuildTaggedString(int id, string prefix)
	{
		string result = string.Empty;
		// A negative id yields an empty string. Otherwise the data path, prefix, id and a
		// StringTable suffix are concatenated, so id 7 with prefix p gives the data path, p, 7 and
		// the suffix.
		if (id > -1)
		{
			object[] parts = new object[4];
			parts[0] = AppPaths.GetDataPath();
			parts[1] = prefix;
			parts[2] = id;
			parts[3] = StringTable.GetText(-399805903);
			result = string.Concat(parts);
		}
		return result;
	}

	// Methods
	public static void ShowImageDialog(Image image, string documentName, string path)
	{
		if (image != null)
		{
			// The preview loads the file at path, not the image argument; the image only decides
			// whether anything happens.
			if (File.Exists(path))
			{
				PrintPreviewForm2 form = new PrintPreviewForm2();
				form.sourcePath = path;
				form.documentName = documentName;
				form.PreviewBox.Load(path);
				form.ShowDialog();
				form.Dispose();
			}
			else
			{
				MessageBox.Show(StringTable.GetText(-399790637) + path + StringTable.GetText(-399790659), StringTable.GetText(-399778491), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
	}

	public static void CopyOrExtractFile(string source, string destination)
	{
		if (ArchiveChecker.IsZipFile(source))
		{
			ZipHelper.ExtractToFile(source, destination, false);
		}
		else
		{
			// File.Copy without overwrite throws when destination already exists.
			File.Copy(source, destination);
		}
	}

	public static void MarkRangeValues(string fileName, int sourceIndex, int targetIndex)
	{
		FileUtilities.CopyFile(AppPaths.ResolveFilePath(fileName, sourceIndex, false), AppPaths.ResolveFilePath(fileName, targetIndex, false), true);
	}

	public static byte[] PictureBoxToBmpBytes(PictureBox pictureBox)
	{
		MemoryStream stream = new MemoryStream();
		pictureBox.Image.Save(stream, ImageFormat.Bmp);
		byte[] bytes = stream.GetBuffer();
		return bytes;
	}

	public static byte[] ImageToBmpBytes(Image image)
	{
		MemoryStream stream = new MemoryStream();
		image.Save(stream, ImageFormat.Bmp);
		byte[] bytes = stream.GetBuffer();
		return bytes;
	}

	public static byte[] ImageToFormatBytes(Image image, ImageFormat format)
	{
		MemoryStream stream = new MemoryStream();
		image.Save(stream, format);
		byte[] bytes = stream.GetBuffer();
		return bytes;
	}
}
