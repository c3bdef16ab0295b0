/// <summary>
/// Holds two nested types that have nothing but empty constructors.
/// </summary>
public sealed class ReservedTypes
{
    public ReservedTypes()
    {
    }

    public sealed class ReservedTypeOne
    {
        public ReservedTypeOne()
        {
        }
    }

    public sealed class ReservedTypeTwo
    {
        public ReservedTypeTwo()
        {
        }
    }
}
