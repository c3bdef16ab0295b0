/// <summary>
/// Status that TextParser.GetFileStatus gives a value; zero for a value that is not an integer.
/// </summary>
public enum FileStatus
{
    Numeric = 1
}
