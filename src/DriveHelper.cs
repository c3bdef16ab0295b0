using System;
using System.IO;

public sealed class DriveHelper
{
    public DriveHelper()
    {
    }
    #region Unidades
    /// <summary>
    /// Prefers a fixed drive path. If that drive is absent, it falls back to the root of the
    /// Windows system directory.
    /// </summary>
    public static string GetSystemDrivePath()
    {
        string path = StringTable.GetText(-399783446);
        if (IsDriveAvailable(StringTable.GetText(-399783428)) == false)
        {
            path = Path.GetPathRoot(Environment.SystemDirectory);
        }
        return path;
    }
    /// <summary>
    /// Verificar Disco Duro
    /// </summary>
    /// <param name="sDrive">Letra de la unidad a verificar</param>
    public static bool IsDriveAvailable(string sDrive)
    {
        Boolean bExists = false;

        // Buscar la unidad entre las unidades lógicas
        if (ArrayHelper.JoinLines(Environment.GetLogicalDrives()).IndexOf(sDrive) == -1)
        {
            bExists = false;
        }
        else
        {
            bExists = true;
        }
        return bExists;
    }
    #region Que unidad es
    /// <summary>
    /// Queries WMI for the drive. Get throws if the object is not found. The numeric property value
    /// is cast straight to System.IO.DriveType, so the two numberings must match.
    /// </summary>
    public static System.IO.DriveType GetDriveType(string Drive)
    {
        DriveType driveType = DriveType.Unknown;
        System.Management.ManagementObject disk = new System.Management.ManagementObject(StringTable.GetText(-399783436) + Drive + StringTable.GetText(-399783471));
        //Obtener informacion del disco duro
        disk.Get();
        driveType = (DriveType)Convert.ToInt32(disk.Properties[StringTable.GetText(-399783512)].Value);
        //Liberar recursos
        disk.Dispose();
        //Retornar
        return driveType;
    }
    #endregion
    /// <summary>
    /// Determinar si la unidad es removible, un USB por ejemplo
    /// </summary>
    /// <returns></returns>
    public static bool IsRemovableDrive(string Drive)
    {
        bool disco = false;
        if (GetDriveType(Drive) == DriveType.Removable)
        {
            disco = true;
        }
        return disco;
    }
    #endregion
}
