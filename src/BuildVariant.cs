/// <summary>
/// Where the program keeps its database (DatabaseHelper.CurrentMode). Standard, Standalone and
/// Local name the same local mode, Portable and Network the same second mode: AppPaths and the
/// backup code pick the same subfolder for each pair, and InitializeDatabase opens the local file
/// in the mode the main window sets.
/// </summary>
public enum BuildVariant
{
	None = -1,
	Standard = 0,
	Standalone = 0,
	Local = 0,
	Portable = 1,
	Network = 1,
	Modif = 2,
	Ajout = 3
}
