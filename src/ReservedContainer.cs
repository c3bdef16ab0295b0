/// <summary>
/// These nested types declare no members; they exist only as names to refer to.
/// </summary>
public sealed class ReservedContainer
{
    // Methods
    public ReservedContainer()
    {
    }

    // Nested Types
    public sealed class ReservedGroup
    {
        public ReservedGroup()
        {
        }
        public sealed class ReservedLeaf
        {
            public ReservedLeaf()
            {
            }
        }
    }
    public sealed class ReservedMarker
    {
        public ReservedMarker()
        {
        }
    }
    public sealed class ReservedTag
    {
        public ReservedTag()
        {
        }
    }
}
