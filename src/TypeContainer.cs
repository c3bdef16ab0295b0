using System.Windows.Forms;

/// <summary>
/// Holds no members; only its two nested types are declared.
/// </summary>
public sealed class TypeContainer
{
    public TypeContainer()
    {
    }

    public sealed class FirstNested
    {
        public FirstNested()
        {
        }
    }

    public sealed class SecondNested
    {
        public SecondNested()
        {
        }
    }
}
