/*
 * Recognises a development run from the executable path and writes small line-based project files.
 * IsDevelopmentBuild is true when either of two string-table fragments occurs anywhere in
 * Application.ExecutablePath. CreateProjectFile fills four LineFile sections and builds the second
 * one from the subfolder argument.
 */
using System;
using System.IO;
using System.Windows.Forms;

public sealed class                             BuildHelper
{
	public 										BuildHelper()
	{
	}

	public static bool                          IsDevelopmentBuild()
	{
	    if (Application.ExecutablePath.IndexOf(StringTable.GetText(-399804274)) != -1 || Application.ExecutablePath.IndexOf(StringTable.GetText(-399804263)) != -1)
		{
			return true;
		}

		return false;
	}

	public static void                          CreateProjectFile(string folder, string subFolder)
	{
		LineFile ini                    = new LineFile();
		ini.Sections.Add(StringTable.GetText(-399804314));

		string line;
		line                            = StringTable.GetText(-399804335);
		if (subFolder == String.Empty)
		{
			line                        += StringTable.GetText(-399804405);
		}
		else
		{
			line                        = line + StringTable.GetText(-399803924) + subFolder + StringTable.GetText(-399803911);
		}
		line                            += StringTable.GetText(-399803956);

		ini.Sections.Add(line);
		ini.Sections.Add(StringTable.GetText(-399803999));
		ini.Sections.Add(StringTable.GetText(-399804008));

		// An existing file is never overwritten, so repeated folder lookups that call this method
		// leave earlier project files as they are.
		if (!File.Exists(folder + StringTable.GetText(-399804042)))
			ini.Save(folder + StringTable.GetText(-399804042));

		ini.Dispose();
	}
}//class
