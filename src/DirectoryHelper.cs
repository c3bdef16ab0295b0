using System;
using System.Windows.Forms;

public sealed class DirectoryHelper
{
    #region Constructor

    public DirectoryHelper()
    {

    }

    #endregion

    #region Methods

    /// <summary>
    /// Crear directorio
    /// </summary>
    /// <param name="path"></param>
    public static bool EnsureDirectoryExists(string path)
    {
        // Returns true if the folder already existed or was created. Any failure, including an
        // invalid path, is swallowed and reported as false.
        bool result = false;

        try
        {
            if (!System.IO.Directory.Exists(path)) System.IO.Directory.CreateDirectory(path);
            result = true;
        }
        catch (Exception) { }

        return result;
    }

    /// <summary>
    /// Agregar el separador final a la ruta si no lo tiene
    /// </summary>
    /// <param name="path"></param>
    public static string AppendDirectorySeparator(string path)
    {
        string result = path;
        // Throws on an empty string, since the last character is read without a length check.
        if (result[result.Length - 1].ToString() != StringTable.GetText(-399804155)) result += StringTable.GetText(-399804155);

        return result;
    }
    /// <summary>
    /// Escribir un archivo de prueba con la fecha actual en el directorio y borrarlo
    /// </summary>
    /// <param name="path"></param>
    public static bool WriteStartupRecord(string path)
    {
        bool result = false;
        LineFile file = new LineFile();

        try
        {
            // Adds the separator only when the path lacks one. An empty path throws here and is
            // reported as false.
            string filePath = path + (path[path.Length - 1].ToString() != StringTable.GetText(-399804155) ? StringTable.GetText(-399804155) : string.Empty) + StringTable.GetText(-399783919);
            file.fis.Add(System.DateTime.Now.ToString());
            file.Save(filePath);
            
            FileUtilities.DeleteFile(filePath);

            result = true;
        }
        catch (Exception) { }
        finally
        {
            file.Dispose();
        }

        return result;
    }

    #endregion


}
