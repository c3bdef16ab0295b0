using System;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Drawing;

public static class ResourceLoader
{
	/// <summary>
	/// Resource names are looked up in this assembly only, so images in other assemblies cannot be
	/// reached from here.
	/// </summary>
	private static Assembly executingAssembly = System.Reflection.Assembly.GetExecutingAssembly();
	/// <summary>
	/// Spaces in the assembly name become underscores to match the prefix given to embedded
	/// resource names.
	/// </summary>
	private static string assemblyName = executingAssembly.GetName().Name.Replace(' ', '_');
	
	/// <summary>
	/// icon Embedded Resource를 .Net Resource로 사실화 시킨다.
	/// </summary>
	/// <returns>icon 파일에 대한 resource</returns>
	public static Stream GetResourceStream(string name)
	{
		
		Stream resourceStream = executingAssembly.GetManifestResourceStream(assemblyName + '.' + name);
		return resourceStream;
	}

	public static Image LoadResourceImage(string name)
	{
		return Image.FromStream(GetResourceStream(name));
	}

	public static bool HasResource(string name)
	{
		bool hasResource = false;
		string[] resourceNames = Assembly.GetExecutingAssembly().GetManifestResourceNames();
		foreach (string resourceName in resourceNames)
		{
			// The match is a substring test, so a name found inside a longer resource name also
			// counts; every name is scanned even after a match.
			if (resourceName.IndexOf(name) != -1) hasResource = true;
		}
		return hasResource;
	}
}
