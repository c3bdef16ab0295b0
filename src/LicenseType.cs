/// <summary>
/// Lists four license kinds, with Freeware taking the zero default value.
/// </summary>
public enum LicenseType
{
    Freeware,
    Shareware,
    Interne,
    EndUserTool
}
