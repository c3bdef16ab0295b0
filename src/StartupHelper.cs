public sealed class StartupHelper
{
	public static void RunStartup()
	{
		// Hands ResolutionCatalog.Separator to the shell, which opens it with its associated
		// handler.
		ShellLauncher.OpenWithShell(ResolutionCatalog.Separator);
	}
}
