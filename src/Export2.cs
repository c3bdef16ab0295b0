/// <summary>
/// Nests the export file formats, PDF, image and Excel, beside a zero-valued None.
/// </summary>
public static class Export2
{
    public enum FileFormat
    {
        None,
        Pdf,
        Image,
        Excel
    }
}
