/*
 * Uses SharpZipLib to zip one file or a list of files, to unzip entries into one file, or to unzip
 * a whole archive into a folder, optionally showing a ProgressForm. Each method creates the form
 * first, disposes it in a finally and returns true on success. Errors are caught: three methods
 * show them in a message box, and ExtractAll turns them into false silently. Data moves through a
 * 10240-byte buffer, with Application.DoEvents between chunks so the form can repaint. Extraction
 * reads the archive twice: once to count entries, once to write them.
 */
using System;
using System.IO;
using System.Windows.Forms;

public sealed class ZipHelper
{
    public ZipHelper()
    {
    }

    /// <summary>
    /// Compression sur d'un seul fichier
    /// </summary>
    public static bool CompressFile(string sourceFile, string zipFile, int level, bool showProgress)
    {
        // Set to true at the start of the try and reset to false by the catch, so any exception
        // while opening, reading or writing gives false.
        bool functionReturnValue = false;
        ProgressForm MyProgress;
        // The form is created even when showProgress is false. Its bars are still updated below,
        // but the form is never shown, and the finally disposes it either way.
        MyProgress = new ProgressForm();
        try
        {
            functionReturnValue = true;
            int Size;
            byte[] buffer;
            if (showProgress == true)
            {
                MyProgress.Text = "Compression du / des fichier(s)...";
                MyProgress.titleLabel.Visible = true;
                MyProgress.messageLabel.Visible = true;
                MyProgress.detailLabel.Visible = false;
                MyProgress.totalPanel.Visible = true;
                MyProgress.leftButton.Visible = false;
                MyProgress.filePanel.Visible = false;
                MyProgress.fileNameLabel.Visible = false;
                MyProgress.rightButton.Visible = false;
                MyProgress.totalProgressBar.Minimum = 0;
                MyProgress.totalProgressBar.Value = 0;
                MyProgress.Show();
                MyProgress.Refresh();
            }

            ICSharpCode.SharpZipLib.Zip.ZipOutputStream s;
            // File.Create overwrites an existing archive of that name. The zip stream owns the
            // file stream, so closing and disposing it also releases the file.
            s = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(File.Create(zipFile));
            try
            {
                s.SetLevel(level);   // 0 - store only to 9 - means best compression
                buffer = new byte[10240];

                ICSharpCode.SharpZipLib.Zip.ZipEntry entry;
                // Only the file name goes into the entry, so the archive holds one entry with no
                // folders. The entry is stamped with the current time rather than the source
                // file's time.
                entry = new ICSharpCode.SharpZipLib.Zip.ZipEntry(Path.GetFileName(sourceFile));
                entry.DateTime = DateTime.Now;
                s.PutNextEntry(entry);

                using (FileStream fsIn = File.OpenRead(sourceFile))
                {
                    MyProgress.totalProgressBar.Minimum = 0;
                    // The maximum is one tick per full buffer plus one. A 25000-byte file gives a
                    // maximum of 3 while the loop reads 10240, 10240, 4520 and then 0, so the
                    // guard stops the fourth tick at the maximum.
                    MyProgress.totalProgressBar.Maximum = (int)(fsIn.Length / buffer.Length) + 1;
                    MyProgress.totalProgressBar.Value = 0;

                    do
                    {
                        if (MyProgress.totalProgressBar.Value < MyProgress.totalProgressBar.Maximum)
                        {
                            MyProgress.totalProgressBar.Value = MyProgress.totalProgressBar.Value + 1;
                        }
                        Size = fsIn.Read(buffer, 0, buffer.Length);
                        // The last pass reads 0 bytes and writes nothing, then the while condition
                        // ends the loop.
                        s.Write(buffer, 0, Size);
                        Application.DoEvents();
                        MyProgress.Refresh();
                    } while (Size > 0);
                }

                // Finish completes the archive by writing its central directory before Close
                // releases the file.
                s.Finish();
                s.Close();
            }
            finally
            {
                s.Dispose();
            }
        }
        catch (Exception e)
        {
            functionReturnValue = false;
            MessageBox.Show(e.Message, "Décompression du fichier", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        finally
        {
            MyProgress.Dispose();
        }

        return functionReturnValue;
    }

    /// <summary>
    /// Compression d'une liste de fichiers
    /// </summary>
    public static bool CompressFiles(string[] files, int level, string zipFile, bool showProgress)
    {
        bool functionReturnValue = false;
        ProgressForm MyProgress;
        MyProgress = new ProgressForm();
        try
        {
            functionReturnValue = true;
            string[] filenames;
            filenames = files;

            if (showProgress == true)
            {
                MyProgress.Text = "Compression de fichier(s)...";
                MyProgress.titleLabel.Visible = true;
                MyProgress.messageLabel.Visible = true;
                MyProgress.detailLabel.Visible = false;
                MyProgress.totalPanel.Visible = true;
                MyProgress.leftButton.Visible = false;
                MyProgress.filePanel.Visible = true;
                MyProgress.fileNameLabel.Visible = true;
                MyProgress.rightButton.Visible = false;
                MyProgress.totalProgressBar.Minimum = 0;
                // The overall bar counts files and ticks once as each file starts, while
                // fileProgressBar counts buffers within the current file.
                MyProgress.totalProgressBar.Maximum = filenames.Length;
                MyProgress.totalProgressBar.Value = 0;
                MyProgress.Show();
                MyProgress.Refresh();
            }

            ICSharpCode.SharpZipLib.Zip.ZipOutputStream s;
            s = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(File.Create(zipFile));
            try
            {
                s.SetLevel(level);   // 0 - store only to 9 - means best compression
                byte[] buffer;
                buffer = new byte[10240];

                // Entries use only file names, so two inputs with the same name in different
                // folders give two entries with the same name.
                foreach (string file in filenames)
                {
                    if (showProgress == true)
                    {
                        if (MyProgress.totalProgressBar.Value < MyProgress.totalProgressBar.Maximum)
                        {
                            MyProgress.totalProgressBar.Value = MyProgress.totalProgressBar.Value + 1;
                        }
                        MyProgress.fileNameLabel.Text = "Fichier : " + Path.GetFileName(file);
                        Application.DoEvents();
                        MyProgress.Refresh();
                    }

                    ICSharpCode.SharpZipLib.Zip.ZipEntry entry;
                    entry = new ICSharpCode.SharpZipLib.Zip.ZipEntry(Path.GetFileName(file));
                    entry.DateTime = DateTime.Now;
                    s.PutNextEntry(entry);

                    FileStream fs;
                    // Opened per file and closed in the finally, so a failure on one file still
                    // releases it before the catch ends the whole operation with false. The
                    // archive file created so far stays on disk.
                    fs = File.OpenRead(file);

                    int Size;

                    try
                    {
                        MyProgress.fileProgressBar.Minimum = 0;
                        // Reset for each file, so the per-file bar restarts from zero at each new
                        // entry.
                        MyProgress.fileProgressBar.Maximum = (int)(fs.Length / buffer.Length) + 1;
                        MyProgress.fileProgressBar.Value = 0;

                        do
                        {
                            if (MyProgress.fileProgressBar.Value < MyProgress.fileProgressBar.Maximum)
                            {
                                MyProgress.fileProgressBar.Value = MyProgress.fileProgressBar.Value + 1;
                            }
                            Size = fs.Read(buffer, 0, buffer.Length);
                            s.Write(buffer, 0, Size);
                            Application.DoEvents();
                        } while (Size > 0);
                    }
                    finally
                    {
                        fs.Close();
                    }
                }

                s.Finish();
                s.Close();
            }
            finally
            {
                s.Dispose();
            }
        }

        catch (Exception e)
        {
            functionReturnValue = false;
            MessageBox.Show(e.Message, "Décompression du fichier", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        finally
        {
            MyProgress.Dispose();
        }

        // on vient de terminer une longue operation, lance un petit signal sympathique
        if (functionReturnValue)
        {
            if (showProgress == true)
            {
                MessageBox.Show("La compression est terminée !", "Compression de l'archive", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        return functionReturnValue;
    }

    /// <summary>
    /// Décompression d'un seul fichier
    /// </summary>
    public static bool ExtractToFile(string zipFile, string targetFile, bool showProgress)
    {
        bool functionReturnValue = false;
        ProgressForm MyProgress;
        MyProgress = new ProgressForm();
        try
        {
            functionReturnValue = true;
            int Conte;
            Conte = 0;

            ICSharpCode.SharpZipLib.Zip.ZipInputStream s;
            // The first pass only counts entries to set the progress maximum. The stream is then
            // closed and the archive reopened, since the zip input stream reads forward only.
            s = new ICSharpCode.SharpZipLib.Zip.ZipInputStream(File.OpenRead(zipFile));
            try
            {
                while ((s.GetNextEntry() != null))
                {
                    Conte = Conte + 1;
                }
            }
            finally
            {
                s.Close();
            }

            if (showProgress == true)
            {
                MyProgress.Text = "Décompression fichier(s)...";
                MyProgress.titleLabel.Visible = true;
                MyProgress.messageLabel.Visible = true;
                MyProgress.detailLabel.Visible = false;
                MyProgress.totalPanel.Visible = true;
                MyProgress.leftButton.Visible = false;
                MyProgress.filePanel.Visible = false;
                MyProgress.fileNameLabel.Visible = false;
                MyProgress.rightButton.Visible = false;
                MyProgress.totalProgressBar.Minimum = 0;
                // This entry count is the maximum only until the first entry starts; the loop
                // below resets the maximum per entry to a buffer count.
                MyProgress.totalProgressBar.Maximum = Conte;
                MyProgress.totalProgressBar.Value = 0;
                MyProgress.Show();
                MyProgress.Refresh();
            }
            s = new ICSharpCode.SharpZipLib.Zip.ZipInputStream(File.OpenRead(zipFile));
            try
            {
                ICSharpCode.SharpZipLib.Zip.ZipEntry theEntry;
                while ((theEntry = s.GetNextEntry()) != null)
                {

                    // With a non-empty target, every entry, directories included, recreates the
                    // same file, so targetFile ends up with only the last entry's data. With an
                    // empty target nothing is written, and the call still returns true.
                    if (targetFile != string.Empty)
                    {
                        FileStream streamWriter;
                        streamWriter = File.Create(targetFile);
                        try
                        {
                            int size;
                            size = 10240;
                            byte[] data;
                            data = new byte[10240];
                            MyProgress.totalProgressBar.Minimum = 0;
                            // Sized from the entry's uncompressed length. SharpZipLib reports -1
                            // when the header does not carry that length, and -1 / 10240 truncates
                            // to 0, giving a maximum of 1.
                            MyProgress.totalProgressBar.Maximum = (int)(theEntry.Size / data.Length) + 1;
                            MyProgress.totalProgressBar.Value = 0;
                            MyProgress.totalProgressBar.Refresh();
                            Application.DoEvents();
                            while (true)
                            {
                                if (MyProgress.totalProgressBar.Value < MyProgress.totalProgressBar.Maximum)
                                {
                                    MyProgress.totalProgressBar.Value = MyProgress.totalProgressBar.Value + 1;
                                }
                                // Read returns decompressed bytes of the current entry only and 0
                                // at its end, which breaks the loop before writing.
                                size = s.Read(data, 0, data.Length);
                                if (size <= 0)
                                {
                                    break;
                                }
                                streamWriter.Write(data, 0, size);
                                Application.DoEvents();
                            }
                        }
                        finally
                        {
                            streamWriter.Close();
                        }
                    }
                }
            }
            finally
            {
                s.Close();
            }
        }
        catch (Exception e)
        {
            functionReturnValue = false;
            MessageBox.Show(e.Message, "Décompression du fichier", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        finally
        {
            MyProgress.Dispose();
        }
        return functionReturnValue;
    }

    /// <summary>
    /// Décompression d'une archive entière
    /// </summary>
    public static bool ExtractAll(string zipFile, string targetDirectory, bool showProgress)
    {
        bool functionReturnValue = false;
        functionReturnValue = true;
        // Runs outside the try, so a failure creating the target folder throws to the caller
        // instead of returning false.
        if (!Directory.Exists(targetDirectory))
        {
            Directory.CreateDirectory(targetDirectory);
        }
        ProgressForm MyProgress;
        MyProgress = new ProgressForm();
        try
        {
            int Conte;
            Conte = 0;

            ICSharpCode.SharpZipLib.Zip.ZipInputStream s;
            s = new ICSharpCode.SharpZipLib.Zip.ZipInputStream(File.OpenRead(zipFile));
            try
            {
                while ((s.GetNextEntry() != null))
                {
                    Conte = Conte + 1;
                }
            }
            finally
            {
                s.Close();
            }

            if (showProgress == true)
            {
                MyProgress.Text = "Décompression de fichier(s)...";
                MyProgress.titleLabel.Visible = true;
                MyProgress.messageLabel.Visible = true;
                MyProgress.detailLabel.Visible = false;
                MyProgress.totalPanel.Visible = true;
                MyProgress.leftButton.Visible = false;
                MyProgress.filePanel.Visible = true;
                MyProgress.fileNameLabel.Visible = true;
                MyProgress.rightButton.Visible = false;
                MyProgress.totalProgressBar.Minimum = 0;
                MyProgress.totalProgressBar.Maximum = Conte;
                MyProgress.totalProgressBar.Value = 0;
                MyProgress.Show();
                MyProgress.Refresh();
            }

            // Resolved once so each entry's path can be checked against it. Entry paths append the
            // entry name directly to targetDirectory, so that argument needs a trailing separator.
            // For example, "C:\out" with entry "a.txt" gives "C:\outa.txt", which fails the check
            // and is skipped.
            string rootPath = Path.GetFullPath(targetDirectory);

            s = new ICSharpCode.SharpZipLib.Zip.ZipInputStream(File.OpenRead(zipFile));
            try
            {
                ICSharpCode.SharpZipLib.Zip.ZipEntry theEntry;

                while ((theEntry = s.GetNextEntry()) != null)
                {
                    // Entries whose full path lies outside the root are skipped with no progress
                    // or error. With root "C:\out\", entry "docs/a.txt" passes, while "../x.txt"
                    // resolves to "C:\x.txt" and is skipped.
                    if (!IsInsideRoot(rootPath, targetDirectory + theEntry.Name))
                    {
                        continue;
                    }

                    // Both bars are driven here: the overall bar ticks once per kept entry, and
                    // the file bar ticks per buffer of that entry.
                    MyProgress.fileProgressBar.Value = 0;
                    if (MyProgress.totalProgressBar.Value < MyProgress.totalProgressBar.Maximum)
                    {
                        MyProgress.totalProgressBar.Value = MyProgress.totalProgressBar.Value + 1;
                    }
                    MyProgress.fileNameLabel.Text = "Fichier : " + Path.GetFileName(theEntry.Name);
                    Application.DoEvents();
                    MyProgress.Refresh();

                    string directoryName;
                    directoryName = Path.GetDirectoryName(theEntry.Name);
                    string fileName;
                    fileName = Path.GetFileName(theEntry.Name);

                    // Creates the entry's folders before the file so nested names like
                    // "docs/sub/a.txt" can be written; CreateDirectory does nothing when the
                    // folder exists. A top-level name has an empty folder part and skips this.
                    if (directoryName.Length > 0)
                    {
                        Directory.CreateDirectory(targetDirectory + directoryName);
                    }

                    // Directory entries such as "docs/" have an empty file name, so they only
                    // create their folder.
                    if (fileName != string.Empty)
                    {
                        FileStream streamWriter;
                        // File.Create overwrites any existing file of the same name.
                        streamWriter = File.Create(targetDirectory + theEntry.Name);
                        try
                        {
                            int size;
                            size = 10240;
                            byte[] data;
                            data = new byte[10240];
                            MyProgress.fileProgressBar.Minimum = 0;
                            MyProgress.fileProgressBar.Maximum = (int)(theEntry.Size / data.Length) + 1;
                            MyProgress.fileProgressBar.Value = 0;
                            MyProgress.fileProgressBar.Refresh();
                            Application.DoEvents();
                            while (true)
                            {
                                if (MyProgress.fileProgressBar.Value < MyProgress.fileProgressBar.Maximum)
                                {
                                    MyProgress.fileProgressBar.Value = MyProgress.fileProgressBar.Value + 1;
                                }
                                size = s.Read(data, 0, data.Length);
                                if (size <= 0)
                                {
                                    break;
                                }
                                streamWriter.Write(data, 0, size);
                                Application.DoEvents();
                            }
                        }
                        finally
                        {
                            streamWriter.Close();
                        }
                    }
                }
            }
            finally
            {
                s.Close();
            }
        }

        catch (Exception)
        {
            functionReturnValue = false;
        }

        finally
        {
            MyProgress.Dispose();
        }
        return functionReturnValue;
    }

    /// <summary>
    /// Resolves path to an absolute form and checks, ignoring case, that it starts with rootPath
    /// plus a trailing separator. The separator stops "C:\outside\a" from matching root "C:\out".
    /// The length test rejects the root itself, so "C:\out\" is not inside "C:\out".
    /// </summary>
    private static bool IsInsideRoot(string rootPath, string path)
    {
        string fullPath = Path.GetFullPath(path);
        if (!rootPath.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal))
        {
            rootPath = rootPath + Path.DirectorySeparatorChar;
        }
        return fullPath.Length > rootPath.Length
            && fullPath.StartsWith(rootPath, StringComparison.OrdinalIgnoreCase);
    }
}
