/*
 * Wraps file-system tasks as static helpers: reading a file version, deleting and copying files,
 * appending a log line and clearing a temp subfolder. Most of them turn exceptions into a false
 * return and show the exception message in an error box titled with a StringTable text, so they
 * need a context where a Windows Forms message box can appear. ClearCacheFolder instead fails
 * silently. The helpers share no state.
 */
using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

public sealed class FileUtilities
{
    /// <summary>
    /// Returns an empty string, never null, when the file is missing or has no version resource.
    /// </summary>
    public static string GetFileVersion(string path) {
        string version = string.Empty;
        if (File.Exists(path)) {
            version = FileVersionInfo.GetVersionInfo(path).FileVersion ?? string.Empty;
        }
        return version;
    }

    public static bool DeleteFilesMatching(string folder, string pattern) {
        bool result = true;
        try {
            // Only the top level of folder is searched. If a delete throws partway through, the
            // files already deleted stay deleted and the method returns false.
            if (Directory.GetFiles(folder, pattern, SearchOption.TopDirectoryOnly) is var files && files != null) {
                foreach (var file in files) {
                    File.Delete(file);
                }
            }
        } catch (Exception ex) {
            result = false;
            MessageBox.Show(ex.Message, StringTable.GetText(-399779340), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        return result;
    }

    public static bool DeleteFile(string path) {
        bool result = false;
        try {
            if (File.Exists(path)) {
                File.Delete(path);
            }
            // A missing file counts as success, so true means the file is absent afterwards.
            result = true;
        } catch (Exception ex) {
            MessageBox.Show(ex.Message, StringTable.GetText(-399779340), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        return result;
    }

    public static bool CopyFile(string source, string target, bool overwrite) {
        bool result = true;
        try {
            if (File.Exists(source)) {
                // When target exists and overwrite is false, the copy is skipped and the method
                // still returns true. False comes only from a missing source or an exception.
                if (!File.Exists(target) || overwrite) {
                    File.Copy(source, target, overwrite);
                }
            } else {
                result = false;
            }
        } catch (Exception ex) {
            result = false;
            MessageBox.Show(ex.Message, StringTable.GetText(-399779340), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        return result;
    }

    public static bool CopyFilesMatching(string sourceFolder, string targetFolder, string pattern, bool overwrite) {
        bool result = true;
        try {
            if (Directory.GetFiles(sourceFolder, pattern, SearchOption.TopDirectoryOnly) is var files && files != null) {
                foreach (string file in files) {
                    // The target path is targetFolder plus the file name with no separator added,
                    // so targetFolder must end with one; for example "C:\out\" and "a.txt" give
                    // "C:\out\a.txt".
                    if (!File.Exists(targetFolder + Path.GetFileName(file)) || overwrite) {
                        File.Copy(file, targetFolder + Path.GetFileName(file), overwrite);
                    }
                }
            }
        } catch (Exception ex) {
            result = false;
            MessageBox.Show(ex.Message, StringTable.GetText(-399779340), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        return result;
    }

    public static void AppendTimestampedLogEntry(string path, string message) {
        LineFile file = new LineFile();
        // An empty file is saved first so that Load has a file to read.
        if (!File.Exists(path)) {
            file.Save(path);
        }
        file.Load(path);
        StringCollection lines = file.Lines;
        // Eleven pieces are joined into one line: the short date, then hour, minute, second and
        // millisecond, each formatted with a StringTable format and separated by StringTable
        // texts, and finally the message.
        var parts = new string[11];
        parts[0] = System.DateTime.Now.ToShortDateString();
        parts[1] = StringTable.GetText(-399803011);
        parts[2] = System.DateTime.Now.Hour.ToString(StringTable.GetText(-399803724));
        parts[3] = StringTable.GetText(-399777923);
        parts[4] = System.DateTime.Now.Minute.ToString(StringTable.GetText(-399803724));
        parts[5] = StringTable.GetText(-399777923);
        parts[6] = System.DateTime.Now.Second.ToString(StringTable.GetText(-399803724));
        parts[7] = StringTable.GetText(-399777923);
        parts[8] = System.DateTime.Now.Millisecond.ToString(StringTable.GetText(-399828628));
        parts[9] = StringTable.GetText(-399783496);
        parts[10] = message;
        lines.Add(string.Concat(parts));
        file.Save(path);
        file.Dispose();
    }

    public static bool ClearCacheFolder(string subFolder) {
        bool result = false;
        try {
            string folder = PathService.GetTempDirectory();
            // A non-empty subFolder is appended directly to the temp path and created if needed;
            // an empty one makes the method clear the temp folder itself.
            if (subFolder != string.Empty) {
                folder += subFolder;
                DirectoryHelper.EnsureDirectoryExists(folder);
            }
            if (Directory.GetFiles(folder, StringTable.GetText(-399783502), SearchOption.TopDirectoryOnly) is var files && files != null) {
                foreach (string file in files) {
                    File.Delete(file);
                }
            }
            result = true;
        } catch (Exception) {
            result = false;
        }
        return result;
    }
}
