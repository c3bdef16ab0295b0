/// <summary>
/// What the agenda's bookings share with the other kinds of record: the name of their settings
/// group and the code that files their pictures and attachments apart from the other kinds
/// (0 to 4 are taken by the other kinds).
/// </summary>
public sealed class TypeContainer2
{
    public sealed class ReservedTypeTwo
    {
        public static string GetTableName()
        {
            return StringTable.GetText(-399785619);
        }

        public static int GetAccessTag()
        {
            return 5;
        }

        /// <summary>
        /// Bookings are edited by every user; no user is limited to reading them.
        /// </summary>
        public static bool IsReadOnlyUser()
        {
            return false;
        }
    }
}
