public sealed class Markers
{
    /// <summary>
    /// Has no members; instances are told apart only by their type.
    /// </summary>
    public sealed class Marker
    {
        public Marker()
        {
        }
    }
}
