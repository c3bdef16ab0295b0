/*
 * Builds the application's folder and file paths by appending fixed StringTable suffixes to a base
 * folder from PathService. Every getter recomputes its value on each call. GetModePath picks the
 * database file location from the current build variant.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.IO;

sealed public class AppPaths
{
		public static string GetBasePath()
		{
				return PathService.GetFolderWithSubfolders();
		}
		public static string GetCachePath()
		{
				return AppPaths.GetBasePath() + StringTable.GetText(-399802380);
		}
		public static string GetConfigPath()
		{
				return AppPaths.GetBasePath() + StringTable.GetText(-399802404);
		}
		public static string GetDataPath()
		{
				return AppPaths.GetBasePath() + StringTable.GetText(-399803494);
		}
		public static string GetTempPath()
		{
				return AppPaths.GetBasePath() + StringTable.GetText(-399803524);
		}
		public static string GetBackupPath()
		{
				return AppPaths.GetBasePath() + StringTable.GetText(-399803579);
		}
		public static string GetRootPath()
		{
				return PathService.GetModelDirectory();
		}
		/// <summary>
		/// Standard uses the same suffix key as GetCachePath and Portable the same as
		/// GetConfigPath; any other mode leaves the result as an empty string.
		/// </summary>
		public static string GetModePath()
		{
				string strNombreArchivo = System.String.Empty;
				switch (DatabaseHelper.CurrentMode)
				{
						case BuildVariant.Standard:
								strNombreArchivo = AppPaths.GetBasePath() + StringTable.GetText(-399802380) + AppInfo.DatabaseFileName;
								break;
						case BuildVariant.Portable:
								strNombreArchivo = AppPaths.GetBasePath() + StringTable.GetText(-399802404) + AppInfo.DatabaseFileName;
								break;
				}
				return strNombreArchivo;
		}
		/// <summary>
		/// Concatenates data path, strTabla, intId and a fixed suffix, so table "X" with id 5 gives
		/// the data path, then "X5", then the suffix. A missing file yields an empty string only
		/// when boolUsarId is true; otherwise the path comes back even if no file exists.
		/// </summary>
		public static string ResolveFilePath(string strTabla, int intId, bool boolUsarId)
		{
				string _strRutaDocumento = AppPaths.GetDataPath() + strTabla + intId.ToString() + StringTable.GetText(-399805903);
				if (!File.Exists(_strRutaDocumento))
				{
						if (boolUsarId)
						{
								_strRutaDocumento = System.String.Empty;
						}
				}
				return _strRutaDocumento;
		}
}
