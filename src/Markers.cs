public sealed class Markers
{
    public sealed class Marker
    {
        public Marker()
        {
        }

        /// <summary>
        /// What the deletion of a record in a lookup list does to the rows that refer to it: No,
        /// Personal and Information leave them alone, Restrict refuses the deletion while they
        /// exist, ResetReferences resets them and Cascade deletes them.
        /// </summary>
        public enum RecordScope
        {
            No,
            Personal,
            Information,
            Restrict,
            ResetReferences,
            Cascade
        }
    }
}
