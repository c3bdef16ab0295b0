/// <summary>
/// Holds no state; both it and its nested class only construct.
/// </summary>
public sealed class EmptyHolder
{
    public EmptyHolder()
    {
    }

    public sealed class NestedEmptyHolder
    {
        public NestedEmptyHolder()
        {
        }
    }
}
