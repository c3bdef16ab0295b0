/*
 * Static helpers that collect *.json files under a folder and conditionally run a package
 * uninstall. InstallPackage first resolves a folder through GetSystemFolder and asks
 * ContainsMatchingFile whether a file matching the name and version is already there. When none is
 * found and the application's archive exists, the package zip and the files it lists are copied to
 * the temp folder. It then writes and runs a .cmd script that calls Setup.exe /uninstall on the
 * package. In development builds both the check and the install do nothing, and failures appear as
 * message boxes rather than exceptions.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;

public sealed class SetupInstaller {

  public SetupInstaller() {
  }

  /// <summary>
  /// Recurses depth first, subfolders before the current folder, so deeper files come first. Only
  /// bare names are stored, so equal names in two folders both appear.
  /// </summary>
  public static void CollectFileNames(System.IO.DirectoryInfo directory, LineFile names) {
    System.IO.DirectoryInfo[] subDirectories = directory.GetDirectories();

    foreach (System.IO.DirectoryInfo subDirectory in subDirectories) {
      CollectFileNames(subDirectory, names);
    }

    System.IO.FileInfo[] files = directory.GetFiles("*.json");
    foreach (System.IO.FileInfo file in files) {
      names.fis.Add(file.Name);
    }
  }

  /// <summary>
  /// Same traversal order as CollectFileNames, but stores full paths, which lets the name check
  /// below also match folder names.
  /// </summary>
  public static void CollectFilePaths(System.IO.DirectoryInfo directory, LineFile paths) {
    System.IO.DirectoryInfo[] subDirectories = directory.GetDirectories();

    foreach (System.IO.DirectoryInfo subDirectory in subDirectories) {
      CollectFilePaths(subDirectory, paths);
    }

    System.IO.FileInfo[] files = directory.GetFiles("*.json");
    foreach (System.IO.FileInfo file in files) {
      paths.fis.Add(file.FullName);
    }
  }

  public static string GetSystemFolder() {
    string folder = string.Empty;
    // Verificar se exite variavel COMMONPROGRAMFILES
    if (System.Environment.GetEnvironmentVariables().Contains("COMMONPROGRAMFILES")) {
      folder = Path.Combine(System.Environment.GetEnvironmentVariable("COMMONPROGRAMFILES"), @"Microsoft Shared\VSTO\10.0\VSTOInstaller.exe");
    }
    else {
        folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.System).Replace(StringTable.GetText(-399781955), StringTable.GetText(-399781968))
                                                                                        .Replace(StringTable.GetText(-399781987), string.Empty);
    }
    return folder;
  }

  public static bool ContainsMatchingFile(string version, string name, System.IO.DirectoryInfo directory) {
    bool found = true;
    // A development build reports a match straight away, so nothing is scanned.
    if (!BuildHelper.IsDevelopmentBuild()) {
      found = false;
      LineFile paths = new LineFile();
      CollectFilePaths(directory, paths);
      for (int index = 0;index<paths.fis.Count;index++) {
        // This is a case-insensitive substring test against the whole path.
        if (paths.fis[index].ToUpper().IndexOf(name.ToUpper())!=-1) {
          // Compares the five characters from index 1 onward. For example, "10.0.31" and "10.0.39"
          // both give "0.0.3" and match, while "10.0.45" does not. A version shorter than six
          // characters throws.
          if (FileUtilities.GetFileVersion(paths.fis[index]).Substring(1,5)==version.Substring(1,5)) {
            found = true;
          }
        }
      }
      paths.Dispose();
    }
    return found;
  }

  public static void InstallPackage(string folder, string name, string version, string package) {
    if(!BuildHelper.IsDevelopmentBuild()){
      LineFile names = new LineFile();
      try {
        string systemFolder = GetSystemFolder();
        // If the resolved folder does not exist, GetDirectories throws, and the outer catch shows
        // the message.
        CollectFileNames(new System.IO.DirectoryInfo(systemFolder), names);
        bool copied = true;
        if(!ContainsMatchingFile(version, name, new System.IO.DirectoryInfo(systemFolder))){
          // Without the archive in the application directory, nothing is copied and an error
          // message is shown instead.
          if (System.IO.File.Exists(PathService.GetAppDirectory() + "\\Bridalio.zip")){
            copied = FileUtilities.CopyFile(PathService.GetAppDirectory() + "\\Bridalio.zip",  System.IO.Path.GetTempPath() + "ProcessTempZip\\", true);
            copied = FileUtilities.CopyFile(PathService.GetAppDirectory() + "\\Bridalio.zip\\Bridalio\\OMS\\"+folder+"\\" + package+".zip", System.IO.Path.GetTempPath()+package+".zip", true);
            if (copied) {
              LineFile packageFiles = new LineFile();
              try {
                // After pja on the copied zip, each entry from ToArray is copied from the same
                // archive folder into temp, and any failed copy clears copied so the script is not
                // run.
                packageFiles.pja(System.IO.Path.GetTempPath() + package + ".zip");
                for (int index = 0;index<packageFiles.ToArray().Length;index++) {
                  if(!FileUtilities.CopyFile(PathService.GetAppDirectory() + "\\Bridalio.zip\\Bridalio\\OMS\\"+folder+"\\" + packageFiles.ToArray()[index],System.IO.Path.GetTempPath() + packageFiles.ToArray()[index], true)){
                    copied = false;
                  }
                }
              }
              finally {
                // Disposed in finally so the list is released even when a copy throws.
                packageFiles.Dispose();
              }
            }

            if (copied) {
              LineFile script = new LineFile();
              // Write the string to a file.
              script.fis.Add(@"@ECHO OFF" + System.IO.Path.GetTempPath());
              script.fis.Add(@"Setup.exe /uninstall " + package + ".zip");
              // GetTempPath ends with a separator, so a package named "Tools" gives a file named
              // "ToolsunInstall.cmd" directly in temp.
              script.Save(System.IO.Path.GetTempPath() + package + "unInstall.cmd");
              script.Dispose();

              Process process = new Process();
              // Configure the process using the StartInfo properties.
              process.StartInfo.WorkingDirectory = System.IO.Path.GetTempPath();
              // FileName is relative and WorkingDirectory is temp, where the script and the copied
              // package files were placed.
              process.StartInfo.FileName = package + "unInstall.cmd";
              try
              {
                process.Start();
                // This blocks the calling thread until the script exits, then calls
                // UiHelper.PumpMessagesAndWait with 3000.
                process.WaitForExit();
                process.Close();
                UiHelper.PumpMessagesAndWait(3000);
              }
              catch(Exception x)
              {
                // Failures to start or wait on the script are shown to the user, and the method
                // returns normally.
                MessageBox.Show(x.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
              }
            }
          }
          else {
            MessageBox.Show(StringTable.GetText(-399782678), "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
        }
      }
      catch (Exception x) {
        // Any exception from the whole install block ends up here, and the finally still disposes
        // names.
        MessageBox.Show(x.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      finally{
        names.Dispose();
      }
    }
  }

  /// <summary>
  /// A nested type with no fields or methods beyond its constructor.
  /// </summary>
  public sealed class InstallOptions {
    public InstallOptions() {
    }
  }
}
