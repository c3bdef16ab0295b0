using System.IO;

/// <summary>
/// Tells a zip archive from other files by its first bytes.
/// </summary>
public sealed class ArchiveChecker
{
    /// <summary>
    /// True when the file starts with the zip local header signature "PK", 3, 4.
    /// </summary>
    public static bool IsZipFile(string path)
    {
        byte[] header = new byte[4];
        int read;
        using (FileStream stream = File.OpenRead(path))
        {
            read = stream.Read(header, 0, header.Length);
        }
        return read == 4 && header[0] == 0x50 && header[1] == 0x4B && header[2] == 3 && header[3] == 4;
    }
}
