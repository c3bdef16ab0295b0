/// <summary>
/// The SQL pieces of the item queries.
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

            /// <summary>
            /// The amount of an item, quantity times price, with the alias it is listed under.
            /// </summary>
            public static string GetExpression()
            {
                return "(" + StringTable.GetText(-399877549) + " * " + StringTable.GetText(-399877600) + ")" + StringTable.GetText(-399882010);
            }
        }
    }
    public sealed class ReservedMarker
    {
        public ReservedMarker()
        {
        }

        /// <summary>
        /// The FROM clause of the item queries, the same as the item editor's.
        /// </summary>
        public static string GetClause()
        {
            return StringTable.GetText(-399874561);
        }
    }
    public sealed class ReservedTag
    {
        public ReservedTag()
        {
        }
    }
}
