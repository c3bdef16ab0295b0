/*
 * Resolves the folders and files the program reads and writes. Most are the executable's
 * directory, with any development-build fragments removed, plus a string-table suffix. Many
 * getters call DirectoryHelper.EnsureDirectoryExists before returning, so asking for a path can
 * create folders. GetFolderForKind picks the per-user base folder by FolderKind and may write
 * BuildHelper project files into the folders it creates. When a custom directory cannot be
 * created, it switches AppConfig to the Root kind and warns the user. ReadFolderKind reads a
 * stored kind from a settings file beside the executable.
 */
using System;
using System.IO;
using System.Windows.Forms;

public sealed partial class                     PathService
{
	public 										PathService()
	{
	}

	/// <summary>
	/// Ensures the folder exists on every call, so callers can write into it at once.
	/// </summary>
	public static string                        GetTempDirectory()
	{
		string path                             = Path.GetTempPath() + StringTable.GetText(-399804100);
		DirectoryHelper.EnsureDirectoryExists(path);
		return path;
	}

	/// <summary>
	/// Replace removes every occurrence of each development fragment, so a development run resolves
	/// to the directory the fragment was cut out of. The appended suffix is the same entry
	/// GetFolderForKind checks for at the end of its result, and callers concatenate names straight
	/// onto it.
	/// </summary>
	public static string                        GetAppDirectory()
	{
		string path                         = Path.GetDirectoryName(Application.ExecutablePath);

		if (BuildHelper.IsDevelopmentBuild())
		{
			path                            = Path.GetDirectoryName(Application.ExecutablePath).Replace(StringTable.GetText(-399804274), String.Empty).Replace(StringTable.GetText(-399804263), String.Empty);
		}

		return path + StringTable.GetText(-399804155);
	}

	/// <summary>
	/// Passes create as true, so each call may create the per-kind folders and their project files,
	/// and may run the fallback in GetFolderForKind.
	/// </summary>
	public static string                        GetDefaultFolder()
	{
		return GetFolderForKind(AppConfig.DefaultLaunchMode, AppConfig.Prefix, true);
	}

	public static string                        GetFolderOrDefault(bool create)
	{
		return GetFolderForKind(AppConfig.DefaultLaunchMode, AppConfig.Prefix, create);
	}

	/// <summary>
	/// Starts from the executable directory. A development build overrides every kind and returns
	/// the stripped directory. None and LocalApplicationData match no branch, so they keep the
	/// plain executable directory. The directory argument is read only for the Directory kind, and
	/// every result is made to end with the suffix entry.
	/// </summary>
	public static string                        GetFolderForKind(FolderKind kind, string directory, bool create)
	{
		string path                         = Path.GetDirectoryName(Application.ExecutablePath);

		if (BuildHelper.IsDevelopmentBuild())
		{
			path                            = Path.GetDirectoryName(Application.ExecutablePath).Replace(StringTable.GetText(-399804274), String.Empty).Replace(StringTable.GetText(-399804263), String.Empty);
		}
		else if (kind == FolderKind.Application)
		{
			path                            = GetAppDirectory();
		}
		else if (kind == FolderKind.Documents)
		{
			// Documents and Root build two levels: a parent folder and a product-named folder
			// inside it. With create set, each level is ensured and gets a project file, the outer
			// one with no subfolder name and the inner one with AppInfo.ProductFolder.
			path                            = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + StringTable.GetText(-399804131);

			if (create)
			{
				DirectoryHelper.EnsureDirectoryExists(path);
				BuildHelper.CreateProjectFile(path, String.Empty);
			}

			// The product name plus suffix goes through StringHelper.ReplaceCharsWithMarker before
			// it becomes a folder name, in every branch and in ModelCache alike.
			path                            = path + StringHelper.ReplaceCharsWithMarker(AppInfo.ProductName + StringTable.GetText(-399804155));

			if (create)
			{
				DirectoryHelper.EnsureDirectoryExists(path);
				BuildHelper.CreateProjectFile(path, AppInfo.ProductFolder);
			}
		}
		else if (kind == FolderKind.Root)
		{
			// Same two-level layout as Documents, rooted at the system drive path.
			path                            = DriveHelper.GetSystemDrivePath() + StringTable.GetText(-399802637);

			if (create)
			{
				DirectoryHelper.EnsureDirectoryExists(path);
				BuildHelper.CreateProjectFile(path, String.Empty);
			}

			path                            = path + StringHelper.ReplaceCharsWithMarker(AppInfo.ProductName + StringTable.GetText(-399804155));

			if (create)
			{
				DirectoryHelper.EnsureDirectoryExists(path);
				BuildHelper.CreateProjectFile(path, AppInfo.ProductFolder);
			}
		}
		else if (kind == FolderKind.Directory)
		{
			// The directory must be non-empty: the last-character check indexes Length - 1, which
			// throws for an empty string, and a null argument throws before that.
			path                            = directory;
			char chr = path[path.Length - 1];

			if (chr.ToString() != StringTable.GetText(-399804155))
			{
				path                        = path + StringTable.GetText(-399804155);
			} 
			
			path                            = path + StringHelper.ReplaceCharsWithMarker(AppInfo.ProductName + StringTable.GetText(-399804155));

			if (create)
			{
				// This is the only branch that reads the result of EnsureDirectoryExists. A false
				// result switches to the Root layout instead of returning a path that does not
				// exist.
				bool created = DirectoryHelper.EnsureDirectoryExists(path);

				if (!created)
				{
					string missingPath      = path;

					// Storing Root in AppConfig and the config group makes later calls,
					// GetDefaultFolder included, resolve to the Root layout rather than retry the
					// failed directory.
					AppConfig.DefaultLaunchMode     = FolderKind.Root;
					AppConfig.ConfigGroup.UpdateConnection(FolderKind.Root);

					path                    = DriveHelper.GetSystemDrivePath() + StringTable.GetText(-399802637);

					if (create)
					{
						DirectoryHelper.EnsureDirectoryExists(path);
						BuildHelper.CreateProjectFile(path, String.Empty);
					}

					path                    = path + StringHelper.ReplaceCharsWithMarker(AppInfo.ProductName + StringTable.GetText(-399804155));

					if (create)
					{
						DirectoryHelper.EnsureDirectoryExists(path);
						BuildHelper.CreateProjectFile(path, AppInfo.ProductFolder);
					}

					// The warning's owner is a new TopMost form so the box shows above other
					// windows. Its text names both the path that failed and the fallback path.
					Form msg                = new Form();
					msg.TopMost             = true;
					MessageBox.Show(msg, StringTable.GetText(-399802714) + missingPath + StringTable.GetText(-399802767) + path, StringTable.GetText(-399802827), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}			
				else
				{
					// On success only the product-level project file is written; the caller's own
					// directory gets none.
					BuildHelper.CreateProjectFile(path, AppInfo.ProductFolder);
				}
			}
		}

		char lastCharacterPath                          = path[path.Length - 1];
		if (lastCharacterPath.ToString() != StringTable.GetText(-399804155))
		{
			path                                        = path + StringTable.GetText(-399804155);
		} 
		
		return path;
	}

	/// <summary>
	/// GetDefaultFolder runs first even when its result is replaced, so its folder creation and any
	/// fallback to Root happen before DefaultLaunchMode is tested. After a fallback, the test sees
	/// Root and the default folder is kept. For the Directory kind, the Documents layout is built
	/// and always created.
	/// </summary>
	public static string                        GetPersonalFolder()
	{
		string path                         = GetDefaultFolder();

		if (AppConfig.DefaultLaunchMode == FolderKind.Directory)
		{
			path                            = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + StringTable.GetText(-399804131);
			DirectoryHelper.EnsureDirectoryExists(path);
			BuildHelper.CreateProjectFile(path, String.Empty);

			path                            = path + StringHelper.ReplaceCharsWithMarker(AppInfo.ProductName + StringTable.GetText(-399804155));
			DirectoryHelper.EnsureDirectoryExists(path);
			BuildHelper.CreateProjectFile(path, AppInfo.ProductFolder);
		}

		return path;
	}

	public static string                        GetFolderWithSubfolders()
	{
		return GetFolderPath(AppConfig.DefaultLaunchMode, AppConfig.Prefix);
	}

	/// <summary>
	/// Builds on GetFolderForKind with create set, then ensures the subfolder and four children.
	/// When GetOsSuffix returns an empty string, the last call simply ensures the subfolder again.
	/// </summary>
	public static string                        GetFolderPath(FolderKind kind, string directory)
	{
		string path                         = GetFolderForKind(kind, directory, true) + StringTable.GetText(-399803640);

		DirectoryHelper.EnsureDirectoryExists(path);
		DirectoryHelper.EnsureDirectoryExists(path + StringTable.GetText(-399802874));
		DirectoryHelper.EnsureDirectoryExists(path + StringTable.GetText(-399802859));
		DirectoryHelper.EnsureDirectoryExists(path + StringTable.GetText(-399802391));
		DirectoryHelper.EnsureDirectoryExists(path + GetOsSuffix());

		return path;
	}

	/// <summary>
	/// The first marker found in the upper-cased OS version picks the suffix, so the first test
	/// wins when both occur. When neither occurs, the result is empty.
	/// </summary>
	public static string                        GetOsSuffix()
	{
		string path                         = string.Empty;

		if (AppInfo.OsVersion.ToUpper().IndexOf(StringTable.GetText(-399802397)) > -1)
		{
			path                            = StringTable.GetText(-399802380);
		}
		else if (AppInfo.OsVersion.ToUpper().IndexOf(StringTable.GetText(-399802422)) > -1)
		{
			path                            = StringTable.GetText(-399802404);
		}

		return path;
	}

	/// <summary>
	/// The folder under the default folder is created on every call, yet the ModelCache directory
	/// is returned instead whenever it already exists. The cache directory itself is never created
	/// here.
	/// </summary>
	public static string                        GetModelDirectory()
	{
		string path                                 = GetDefaultFolder() + StringTable.GetText(-399802414);
		DirectoryHelper.EnsureDirectoryExists(path);

		if (System.IO.Directory.Exists(ModelFolders.ModelCache.GetDirectory()))
		{
			path                            = ModelFolders.ModelCache.GetDirectory();
		}

		return path;
	}

	/// <summary>
	/// In a development build, the existence of one file beside the application keeps the release
	/// name; otherwise a second name is used.
	/// </summary>
	public static string                        GetExecutablePath()
	{
		string path                         = GetAppDirectory() + StringTable.GetText(-399804216);

		if (BuildHelper.IsDevelopmentBuild())
		{
			if (File.Exists(GetAppDirectory() + StringTable.GetText(-399802464)))
			{
				path                            = GetAppDirectory() + StringTable.GetText(-399804216);
			}
			else
			{
				path                            = GetAppDirectory() + StringTable.GetText(-399802492);
			}
		}

		return path;
	}

	public static string                        GetLogsFolder()
	{
		string path                                 = GetDefaultFolder() + StringTable.GetText(-399802478);
		DirectoryHelper.EnsureDirectoryExists(path);

		return path;
	}

	/// <summary>
	/// A release build uses one fixed name. A development build uses a first name when that folder
	/// already exists and a second one otherwise. The chosen folder is then created if missing.
	/// GetConfigFolder and GetCacheFolder follow the same pattern with their own entries.
	/// </summary>
	public static string                        GetDataFolder()
	{
		string path                         = GetAppDirectory() + StringTable.GetText(-399802528);
		if (BuildHelper.IsDevelopmentBuild())
		{
			if (Directory.Exists(GetAppDirectory() + StringTable.GetText(-399802556)))
			{
				path                        = GetAppDirectory() + StringTable.GetText(-399802556);
			}
			else
			{
				path                        = GetAppDirectory() + StringTable.GetText(-399802537);
			}
		}
		DirectoryHelper.EnsureDirectoryExists(path);

		return path;
	}

	public static string                        GetConfigFolder()
	{
		string path                         = GetAppDirectory() + StringTable.GetText(-399802562);

		if (BuildHelper.IsDevelopmentBuild())
		{
			if (Directory.Exists(GetAppDirectory() + StringTable.GetText(-399803579)))
			{
				path                        = GetAppDirectory() + StringTable.GetText(-399803579);
			}
			else
			{
				path                        = GetAppDirectory() + StringTable.GetText(-399802620);
			}
		}

		DirectoryHelper.EnsureDirectoryExists(path);

		return path;
	}

	public static string                        GetCacheFolder()
	{
		string path                         = GetAppDirectory() + StringTable.GetText(-399802607);

		if (BuildHelper.IsDevelopmentBuild())
		{
			if (Directory.Exists(GetAppDirectory() + StringTable.GetText(-399803137)))
			{
				path                        = GetAppDirectory() + StringTable.GetText(-399803137);
			}
			else
			{
				path                        = GetAppDirectory() + StringTable.GetText(-399803152);
			}
		}

		DirectoryHelper.EnsureDirectoryExists(path);

		return path;
	}

	public static string                        GetTemplatesFolder()
	{
		string path                         = GetAppDirectory() + StringTable.GetText(-399803171);
		// Unlike GetDataFolder, the alternative name is used only in a release build, and only
		// when that folder already exists. GetBaseFolder and GetImportFolder follow this pattern.
		if (!BuildHelper.IsDevelopmentBuild() && Directory.Exists(GetAppDirectory() + StringTable.GetText(-399803218)))
		{
			path                            = GetAppDirectory() + StringTable.GetText(-399803218);
		}
		DirectoryHelper.EnsureDirectoryExists(path);

		return path;
	}

	public static string                        GetBaseFolder()
	{
		string path                         = GetAppDirectory();
		if (!BuildHelper.IsDevelopmentBuild() && Directory.Exists(GetAppDirectory() + StringTable.GetText(-399803252)))
		{
			path                            = GetAppDirectory() + StringTable.GetText(-399803252);
		}
		DirectoryHelper.EnsureDirectoryExists(path);

		return path;
	}

	/// <summary>
	/// Same choice as GetDataFolder, but the folder is not ensured, so the returned path may not
	/// exist. Its development entries are the two that GetUserFolder uses, so both resolve to one
	/// folder in a development run.
	/// </summary>
	public static string                        GetExportFolder()
	{
		string path                         = GetAppDirectory() + StringTable.GetText(-399803566);

		if (BuildHelper.IsDevelopmentBuild())
		{
			if (Directory.Exists(GetAppDirectory() + StringTable.GetText(-399804165)))
			{
				path                        = GetAppDirectory() + StringTable.GetText(-399804165);
			}
			else
			{
				path                        = GetAppDirectory() + StringTable.GetText(-399803234);
			}
		}

		return path;
	}

	public static string                        GetImportFolder()
	{
		string path                         = GetAppDirectory() + StringTable.GetText(-399803289);
		if (!BuildHelper.IsDevelopmentBuild() && Directory.Exists(GetAppDirectory() + StringTable.GetText(-399803270)))
		{
			path                            = GetAppDirectory() + StringTable.GetText(-399803270);
		}
		DirectoryHelper.EnsureDirectoryExists(path);

		return path;
	}

	public static string                        GetSharedFolder()
	{
		// The default is a string-table value on its own, not joined to the application directory.
		string path                         = StringTable.GetText(-399803326);
		if (!BuildHelper.IsDevelopmentBuild() && Directory.Exists(GetAppDirectory() + StringTable.GetText(-399803339)))
		{
			path                            = GetAppDirectory() + StringTable.GetText(-399803339);
		}
		DirectoryHelper.EnsureDirectoryExists(path);

		return path;
	}

	public static string                        GetSharedSubfolder()
	{
		return GetSharedFolder() + StringTable.GetText(-399803363);
	}

	public static string                        GetUserFolder()
	{
		// In a release build this sits under GetDefaultFolder, so it can trigger the per-kind
		// folder creation and fallback described there.
		string path                         = GetDefaultFolder() + StringTable.GetText(-399804165);

		if (BuildHelper.IsDevelopmentBuild())
		{
			if (Directory.Exists(GetAppDirectory() + StringTable.GetText(-399804165)))
			{
				path                        = GetAppDirectory() + StringTable.GetText(-399804165);
			}
			else
			{
				path                        = GetAppDirectory() + StringTable.GetText(-399803234);
			}
		}
		DirectoryHelper.EnsureDirectoryExists(path);

		return path;
	}

	public static string                        GetUpdateFolder()
	{
		string path                         = GetAppDirectory() + StringTable.GetText(-399803376);
		DirectoryHelper.EnsureDirectoryExists(path);

		return path;
	}

	/// <summary>
	/// Returns the given kind unless the settings file exists and its key holds one of three
	/// recognised values, which map to Application, Documents or Root. A null value or any other
	/// value leaves the argument unchanged, so Directory can never come from this file.
	/// </summary>
	public static FolderKind                    ReadFolderKind(FolderKind kind)
	{
		FolderKind result                   = kind;
		string configFile                   = GetAppDirectory() + StringTable.GetText(-399802906);

		if (File.Exists(configFile))
		{
			LineFile settings               = new LineFile(configFile);
			string value                    = settings.GetValue(StringTable.GetText(-399802896));
			if (value != null)
			{
				if (value == StringTable.GetText(-399802914))
				{
					result                  = FolderKind.Application;
				}
				else if (value == StringTable.GetText(-399802968))
				{
					result                  = FolderKind.Documents;
				}
				else if (value == StringTable.GetText(-399802952))
				{
					result                  = FolderKind.Root;
				}
			}

			settings.Dispose();
		}

		return result;
	}

	public sealed partial class 				ModelFolders
	{
		public 									ModelFolders()
		{
		}

		public sealed partial class 			ModelCache
		{
			public 								ModelCache()
			{
			}

			/// <summary>
			/// The product's folder under the user's local application data.
			/// </summary>
			public static string 				GetDirectory()
			{
				// Mirrors the product folder of the Documents layout, but under
				// LocalApplicationData, and creates nothing.
				return Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + StringTable.GetText(-399804131) + StringHelper.ReplaceCharsWithMarker(AppInfo.ProductName + StringTable.GetText(-399804155));
			}
		}
	}

    /// <summary>
    /// GetFolderForKind has branches for Application, Documents, Root and Directory; the other two
    /// values get the executable directory.
    /// </summary>
    public enum                                 FolderKind
    {
        None                                    = 0,
        Application                             = 1,
        Documents                               = 2,
        Root                                    = 3,
        Directory                               = 4,
        LocalApplicationData                    = 5
    }
}//class 
