/// <summary>
/// Render cache kinds: MainForm2_Load picks Portable when the program runs in Application
/// (portable) mode and Default otherwise.
/// </summary>
public enum RenderCacheKind
{
    Default,
    Portable
}
