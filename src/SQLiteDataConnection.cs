using System.Data.Common;
using System.Data.SQLite;

namespace FastReport.Data
{
	/// <summary>
	/// The report connection type for the program's SQLite database, registered by MainForm2 so
	/// that report templates can read their tables from the local database.
	/// </summary>
	public sealed class SQLiteDataConnection : DataConnectionBase
	{
		public override DbConnection CreateConnection()
		{
			return new SQLiteConnection(ConnectionString);
		}

		public override DbDataAdapter GetAdapter(string selectCommand, DbConnection connection)
		{
			return new SQLiteDataAdapter(selectCommand, (SQLiteConnection)connection);
		}
	}
}
