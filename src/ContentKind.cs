/// <summary>
/// Tells chart content from query content, with None as the zero default value.
/// </summary>
public enum ContentKind
{
    None,
    Chart,
    Query
}
