/// <summary>
/// Holds one static RenderCacheKind value that any code can read or replace.
/// </summary>
public sealed class RenderCacheHolder
{
	public static RenderCacheKind SharedCache;
}
