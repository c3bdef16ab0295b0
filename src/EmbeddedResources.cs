using System.Reflection;

public static class EmbeddedResources
{
    private static Assembly assembly = Assembly.GetExecutingAssembly();

    /// <summary>
    /// Manifest names start with the assembly name with spaces replaced by underscores, so "My App"
    /// looks up "My_App.name".
    /// </summary>
    private static string resourcePrefix = assembly.GetName().Name.Replace(' ', '_');

    public static System.IO.Stream GetResourceStream(string name)
    {
        return assembly.GetManifestResourceStream(resourcePrefix + '.' + name);
    }

    public static System.Drawing.Image LoadImage(string name)
    {
        // When no resource matches, the stream is null and Image.FromStream throws. The stream is
        // not disposed here because the image needs it while it is alive.
        return System.Drawing.Image.FromStream(EmbeddedResources.GetResourceStream(name));
    }
}
