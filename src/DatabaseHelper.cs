/*
 * Data access to SQLite through the single shared connection in ConnectionHolder.
 * InitializeDatabase points that connection at a file and opens it, and every other helper runs
 * its commands on it, so it has to be opened first. QueryRunner and SqlHelpers build SQL text with
 * bracketed table and column names, find a table's key column from its schema, and pass keys and
 * values as parameters. TableSession loads a statement into a DataSet, moves a current-row cursor
 * over the rows, edits them and writes them back through a command builder. DbQueries adds
 * connection checks, row counts, uniqueness tests, row copying and schema listings. Many one-line
 * members just forward to the method above them.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

public sealed partial class DatabaseHelper
{
	public static BuildVariant CurrentMode;

	/// <summary>
	/// Only the Local mode does any work: it builds a connection string around the mode path, opens
	/// the connection and runs one startup statement. Other modes do nothing. The result is never
	/// changed, so the method returns true unless a call throws.
	/// </summary>
	public static bool InitializeDatabase()
	{
		bool result = true;
		switch (CurrentMode)
		{
		case BuildVariant.Local:
			string path = AppPaths.GetModePath();
			// When the path is longer than two characters and starts with the two-character prefix
			// from the string table, that prefix is added once more in front of it.
			if (path.Length > 2 && path.Substring(0, 2) == StringTable.GetText(-399790103))
			{
				path = StringTable.GetText(-399790103) + path;
			}
			ConnectionHolder.SetConnectionString(StringTable.GetText(-399790112) + path + StringTable.GetText(-399790131));
			ConnectionHolder.Open();
			QueryRunner.ExecuteNonQuery(StringTable.GetText(-399790194));
			break;
		}
		return result;
	}

	public sealed partial class TableAdapter : IDisposable
	{
		private bool disposed;

		private SQLiteDataAdapter adapter;

		private SQLiteCommandBuilder commandBuilder;

		/// <summary>
		/// The adapter starts with empty text on the shared connection, and the real select text is
		/// set afterwards by SetCommandText.
		/// </summary>
		public TableAdapter(string sql)
		{
			adapter = new SQLiteDataAdapter(string.Empty, ConnectionHolder.Connection);
			commandBuilder = new SQLiteCommandBuilder();
			SetCommandText(sql);
		}

		~TableAdapter()
		{
			DisposeCore(false);
		}

		public void Dispose()
		{
			DisposeCore(true);
		}

		/// <summary>
		/// The builder is attached after the text is set, so the insert, update and delete commands
		/// it generates come from this select.
		/// </summary>
		private void SetCommandText(string sql)
		{
			adapter.SelectCommand.CommandText = sql;
			commandBuilder.DataAdapter = adapter;
		}

		/// <summary>
		/// A finalizer call passes false and only marks the object disposed, leaving the managed
		/// adapter and builder alone. An explicit Dispose releases them and suppresses the
		/// finalizer, and the disposed flag makes a second call do nothing.
		/// </summary>
		private void DisposeCore(bool disposing)
		{
			if (!disposed)
			{
				if (disposing)
				{
					commandBuilder.Dispose();
					adapter.Dispose();
					GC.SuppressFinalize(this);
				}
				disposed = true;
			}
		}
	}

	public sealed partial class QueryRunner
	{
		public QueryRunner()
		{
		}

		/// <summary>
		/// Runs a statement that returns no rows.
		/// </summary>
		public static void ExecuteNonQuery(string sql)
		{
			ExecuteNonQuery(ConnectionHolder.Connection, sql);
		}

		public static void ExecuteNonQuery(SQLiteConnection connection, string sql)
		{
			SQLiteCommand command = new SQLiteCommand(sql, connection);
			command.ExecuteNonQuery();
			command.Dispose();
		}

		public static void Execute(string sql) { ExecuteNonQuery(sql); }
		public static void dbExecute(string sql) { ExecuteNonQuery(sql); }

		/// <summary>
		/// The first value the statement returns, or null when it returns no row.
		/// </summary>
		public static object ExecuteScalar(string sql)
		{
			SQLiteCommand command = new SQLiteCommand(sql, ConnectionHolder.Connection);
			object value = command.ExecuteScalar();
			command.Dispose();
			return value;
		}


		/// <summary>
		/// The key column of a table, or of the rows a select returns (SQLite's rowid when the table
		/// declares none).
		/// </summary>
		public static string KeyColumn(SQLiteCommand command)
		{
			string key = null;
			// Only schema is read here: KeyInfo asks the provider to mark the key columns, and
			// SchemaOnly keeps rows from being fetched. The reader can be closed before the loop
			// because GetSchemaTable returns a separate DataTable.
			SQLiteDataReader reader = command.ExecuteReader(CommandBehavior.KeyInfo | CommandBehavior.SchemaOnly);
			DataTable schema = reader.GetSchemaTable();
			reader.Close();
			foreach (DataRow row in schema.Rows)
			{
				if (row["IsKey"] is bool && (bool)row["IsKey"])
				{
					key = row["ColumnName"].ToString();
					break;
				}
			}
			// The first column flagged IsKey wins, and when none is flagged the first column of
			// the result is used, for example a table with columns Name and Price and no key gives
			// Name.
			return key ?? schema.Rows[0]["ColumnName"].ToString();
		}

		public static string KeyColumn(string table)
		{
			SQLiteCommand command = new SQLiteCommand("SELECT * FROM [" + table + "]", ConnectionHolder.Connection);
			string key = KeyColumn(command);
			command.Dispose();
			return key;
		}

		/// <summary>
		/// Deletes the row of the table whose key is id.
		/// </summary>
		public static void DeleteById(string table, int id)
		{
			// Only the id is a parameter. The table name and the key column found from the schema
			// are put into the SQL text inside brackets.
			SQLiteCommand command = new SQLiteCommand("DELETE FROM [" + table + "] WHERE [" + KeyColumn(table) + "] = @id", ConnectionHolder.Connection);
			command.Parameters.AddWithValue("@id", id);
			command.ExecuteNonQuery();
			command.Dispose();
		}

		public static void DeleteRecord(string table, int id) { DeleteById(table, id); }
		public static void DeleteEntry(string table, int id) { DeleteById(table, id); }
		public static void Delete(string table, int id) { DeleteById(table, id); }
		public static void dbExecute(string table, int id) { DeleteById(table, id); }
		public static void ExecuteNonQuery(string table, int id) { DeleteById(table, id); }

		/// <summary>
		/// Deletes the rows of the table that match the condition.
		/// </summary>
		public static void DeleteWhere(string table, string where)
		{
			// The condition is put into the SQL text as it is, so it must already be valid SQL. An
			// empty condition leaves a bare WHERE.
			ExecuteNonQuery("DELETE FROM [" + table + "] WHERE " + where);
		}

		public static void DeleteRows(string table, string where) { DeleteWhere(table, where); }
		public static void Delete(string table, string where) { DeleteWhere(table, where); }
		public static void Execute(string table, string where) { DeleteWhere(table, where); }
		public static void dbExecute(string table, string where) { DeleteWhere(table, where); }

		/// <summary>
		/// Sets the columns of the rows that match the condition.
		/// </summary>
		public static void UpdateWhere(string table, string set, string where)
		{
			ExecuteNonQuery("UPDATE [" + table + "] SET " + set + " WHERE " + where);
		}

		/// <summary>
		/// The first value of the column in the matching rows, or null when no row matches. An
		/// empty condition or order is left out.
		/// </summary>
		public static object SelectValue(string column, string table, string where, string orderBy)
		{
			// A column, condition or order is put into the text as given, and only the table gets
			// brackets. For example, column Name, table Items, condition Id = 3 and an empty order
			// give SELECT Name FROM [Items] WHERE Id = 3.
			return ExecuteScalar("SELECT " + column + " FROM [" + table + "]" + (where != string.Empty ? " WHERE " + where : string.Empty) + (orderBy != string.Empty ? " ORDER BY " + orderBy : string.Empty));
		}

		public static object dbExecute(string column, string table, string where, string orderBy) { return SelectValue(column, table, where, orderBy); }

		/// <summary>
		/// The keys of the matching rows, sorted by the order column and then by key.
		/// </summary>
		private static List<int> ReadIds(string table, string where, string orderBy)
		{
			List<int> ids = new List<int>();
			string key = "[" + KeyColumn(table) + "]";
			// The key is always added as the last sort column, so rows that tie on the order still
			// come back in a fixed order. For example, orderBy Name and key Id give ORDER BY Name,
			// [Id], and an empty orderBy gives ORDER BY [Id].
			SQLiteCommand command = new SQLiteCommand("SELECT " + key + " FROM [" + table + "]" + (where != string.Empty ? " WHERE " + where : string.Empty) + " ORDER BY " + (orderBy != string.Empty ? orderBy + ", " : string.Empty) + key, ConnectionHolder.Connection);
			SQLiteDataReader reader = command.ExecuteReader();
			while (reader.Read())
			{
				// Each key is converted to int, so a key that is not numeric makes Convert throw.
				ids.Add(Convert.ToInt32(reader[0]));
			}
			reader.Close();
			command.Dispose();
			return ids;
		}

		/// <summary>
		/// The key of the first matching row, or -1.
		/// </summary>
		public static int FindId(string table, string where)
		{
			return GetFirstId(table, where, string.Empty);
		}


		/// <summary>
		/// The count is found by reading every matching key into a list and taking its length.
		/// </summary>
		public static int Count(string table, string where)
		{
			return ReadIds(table, where, string.Empty).Count;
		}

		/// <summary>
		/// The highest key of the matching rows, or -1.
		/// </summary>
		public static int GetLastId(string table, string where)
		{
			return GetLastId(table, where, string.Empty);
		}


		public static int GetFirstId(string table, string where, string orderBy)
		{
			List<int> ids = ReadIds(table, where, orderBy);
			// With no rows this returns -1; otherwise it returns the key that sorts first under
			// the order.
			return ids.Count > 0 ? ids[0] : -1;
		}

		public static int GetLastId(string table, string where, string orderBy)
		{
			List<int> ids = ReadIds(table, where, orderBy);
			return ids.Count > 0 ? ids[ids.Count - 1] : -1;
		}

		/// <summary>
		/// The key after id in the order; the last row stays where it is, and an id that is not
		/// found gives the first row.
		/// </summary>
		public static int GetNextId(string table, string where, string orderBy, int id)
		{
			List<int> ids = ReadIds(table, where, orderBy);
			int index = ids.IndexOf(id);
			// IndexOf gives -1 for an id that is not there, so Min(0, n - 1) picks index 0. The
			// last index n - 1 is capped at n - 1. For example, with ids 4, 7 and 9, id 7 gives 9,
			// id 9 gives 9 and id 5 gives 4.
			return ids.Count == 0 ? -1 : ids[Math.Min(index + 1, ids.Count - 1)];
		}

		/// <summary>
		/// The key before id in the order; the first row stays where it is, and an id that is not
		/// found gives the last row.
		/// </summary>
		public static int GetPreviousId(string table, string where, string orderBy, int id)
		{
			List<int> ids = ReadIds(table, where, orderBy);
			int index = ids.IndexOf(id);
			// With ids 4, 7 and 9, id 7 gives 4, id 4 gives 4 and id 5 (not found) gives 9. An
			// empty list gives -1.
			return ids.Count == 0 ? -1 : ids[index == -1 ? ids.Count - 1 : Math.Max(index - 1, 0)];
		}
	}

	public sealed partial class ConnectionHolder
	{
		public static string ConnectionString;

		/// <summary>
		/// Every helper in this file runs its commands on this one connection object. Its string
		/// changes through SetConnectionString and it is never replaced.
		/// </summary>
		public static SQLiteConnection Connection = new SQLiteConnection();

		public ConnectionHolder()
		{
		}

		public static SQLiteConnection Connection2
		{
			get { return Connection; }
		}

		/// <summary>
		/// Points the connection at another database; it is closed first.
		/// </summary>
		public static void SetConnectionString(string value)
		{
			// The connection is closed before the new string is set. Open has to be called
			// afterwards, because this method leaves the connection closed.
			Connection.Close();
			ConnectionString = value;
			Connection.ConnectionString = value;
		}

		public static void Open()
		{
			Connection.Open();
		}


		public static void Close()
		{
			Connection.Close();
		}

		public static void SaveNewRecord() { Close(); }

		public static bool IsConnected()
		{
			// Only the Open state counts as connected. States such as Connecting or Broken give
			// false.
			return Connection.State == ConnectionState.Open;
		}

		public static bool IsOpen() { return IsConnected(); }
		public static bool SeculrNomen() { return IsConnected(); }
	}

	public sealed partial class ReaderHolder : IDisposable
	{
		public StringCollection Commands;

		public SQLiteDataReader Reader;

		private bool disposed;

		/// <summary>
		/// The constructor's statement becomes the first line. More lines can be added to Commands
		/// before Open, and Open joins them with newlines.
		/// </summary>
		public ReaderHolder(string sql)
		{
			Commands = new StringCollection();
			Commands.Add(sql);
		}

		~ReaderHolder()
		{
			DisposeCore(false);
		}

		public void Dispose()
		{
			DisposeCore(true);
		}

		public void Open()
		{
			string[] lines = new string[Commands.Count];
			Commands.CopyTo(lines, 0);
			SQLiteCommand command = new SQLiteCommand(string.Join(Environment.NewLine, lines), ConnectionHolder.Connection);
			// The Reader stays open for the caller to read until Close or Dispose. Close requires
			// Open to have run first, because Reader is null until then.
			Reader = command.ExecuteReader();
			command.Dispose();
		}

		public void Execute() { Open(); }

		public void Close()
		{
			Reader.Close();
		}


		private void DisposeCore(bool disposing)
		{
			if (!disposed)
			{
				if (disposing)
				{
					if (Reader != null)
					{
						Reader.Dispose();
					}
					GC.SuppressFinalize(this);
				}
				disposed = true;
			}
		}
	}

	public sealed class SqlHelpers
	{
		public SqlHelpers()
		{
		}

		/// <summary>
		/// Reads one column of the row whose key is id; DBNull when there is no such row.
		/// </summary>
		public static object ReadField(string table, string column, int id)
		{
			// ExecuteScalar returns null when no row has the key, and that null becomes DBNull, so
			// a missing row and a NULL column look the same to the caller.
			SQLiteCommand command = new SQLiteCommand("SELECT [" + column + "] FROM [" + table + "] WHERE [" + QueryRunner.KeyColumn(table) + "] = @id", ConnectionHolder.Connection);
			command.Parameters.AddWithValue("@id", id);
			object value = command.ExecuteScalar();
			command.Dispose();
			return value ?? DBNull.Value;
		}

		public static object GetValue(string table, string column, int id) { return ReadField(table, column, id); }
		public static object GetFieldValue(string table, string column, int id) { return ReadField(table, column, id); }
		public static object dbValue(string table, string column, int id) { return ReadField(table, column, id); }
		public static object ExecuteScalar(string table, string column, int id) { return ReadField(table, column, id); }

		/// <summary>
		/// Writes one column of the row whose key is id.
		/// </summary>
		public static void WriteField(string table, string column, int id, object value)
		{
			SQLiteCommand command = new SQLiteCommand("UPDATE [" + table + "] SET [" + column + "] = @value WHERE [" + QueryRunner.KeyColumn(table) + "] = @id", ConnectionHolder.Connection);
			// A null value is passed as DBNull, so it writes SQL NULL into the column.
			command.Parameters.AddWithValue("@value", value ?? DBNull.Value);
			command.Parameters.AddWithValue("@id", id);
			command.ExecuteNonQuery();
			command.Dispose();
		}

		public static void SetValue(string table, string column, int id, object value) { WriteField(table, column, id, value); }
		public static void UpdateField(string table, string column, int id, object value) { WriteField(table, column, id, value); }
		public static void dbValue(string table, string column, int id, object value) { WriteField(table, column, id, value); }
		public static void ExecuteScalar(string table, string column, int id, object value) { WriteField(table, column, id, value); }

		/// <summary>
		/// The image stored in one column of the row whose key is id, or null when it holds none.
		/// </summary>
		public static Image GetImage(string table, string column, int id)
		{
			// The as cast gives null for DBNull or any value that is not a byte array. An empty
			// array also gives null rather than an image.
			byte[] bytes = ReadField(table, column, id) as byte[];
			return bytes != null && bytes.Length > 0 ? Image.FromStream(new MemoryStream(bytes)) : null;
		}


		public static bool ilf(string text)
		{
			// True only for a non-null text that has at least one character other than white
			// space. For example, "  " gives false and " a" gives true.
			return text != null && text.Trim() != string.Empty;
		}

		public static bool IsNotEmpty(string text) { return ilf(text); }
		public static bool IsValidValue(string text) { return ilf(text); }
	}

	public sealed partial class TableSession : IDisposable
	{
		public bool AutoUpdate;

		public bool IsLoaded;

		public bool IsDirty;

		private bool disposed;

		/// <summary>
		/// -1 means no table is loaded. Open sets it to 0 and Close sets it back to -1.
		/// </summary>
		public int CurrentRow = -1;

		/// <summary>
		/// These are the lines of the select statement. SetWhere and SetOrderBy swap single lines,
		/// and Open sends the whole text to the adapter.
		/// </summary>
		public LineFile Statements;

		public DataSet Results;

		public SQLiteDataAdapter Adapter;

		private SQLiteCommandBuilder commandBuilder;

		public TableSession()
		{
			AutoUpdate = true;
			Statements = new LineFile();
			Results = new DataSet();
			Adapter = new SQLiteDataAdapter(string.Empty, ConnectionHolder.Connection);
			commandBuilder = new SQLiteCommandBuilder();
		}

		public TableSession(string sql)
		{
			AutoUpdate = true;
			Statements = new LineFile();
			Results = new DataSet();
			Adapter = new SQLiteDataAdapter(string.Empty, ConnectionHolder.Connection);
			commandBuilder = new SQLiteCommandBuilder();
			Statements.fis.Add(sql);
		}

		~TableSession()
		{
			DisposeCore(false);
		}

		public void Dispose()
		{
			DisposeCore(true);
		}

		/// <summary>
		/// This caches the key column for Locate. It is cleared on every Open, so a changed
		/// statement makes the key be looked up again.
		/// </summary>
		private string keyColumn;

		/// <summary>
		/// Runs the statement lines and loads the rows into Results.Tables[0]; the first row becomes
		/// current. A table loaded before is refilled in place, so grids bound to it stay bound.
		/// </summary>
		public void Open()
		{
			Adapter.SelectCommand.CommandText = Statements.ToString();
			commandBuilder.DataAdapter = Adapter;
			// RefreshSchema drops the commands the builder made for the previous select, so Save
			// uses ones that match the new statement.
			commandBuilder.RefreshSchema();
			keyColumn = null;
			// The first Fill creates Tables[0]. Later loads clear that same table and fill it
			// again instead of adding a second one.
			if (Results.Tables.Count == 0)
			{
				Adapter.Fill(Results);
			}
			else
			{
				Results.Tables[0].Clear();
				Adapter.Fill(Results.Tables[0]);
			}
			CurrentRow = 0;
			// IsLoaded is the end flag, so after Open it is true only when no rows came back.
			IsLoaded = RowCount() == 0;
			IsDirty = false;
		}

		public void Execute() { Open(); }
		public void Load() { Open(); }
		public void Fill() { Open(); }
		public void LoadSchema() { Open(); }
		public void Reload() { Open(); }
		public void Refresh() { Open(); }
		public void RecordLoop() { Open(); }
		public void dbRecordsList() { Open(); }

		public void Close()
		{
			Results.Tables.Clear();
			CurrentRow = -1;
			IsLoaded = true;
		}

		public void RecordClose() { Close(); }
		public void dbRelease() { Close(); }

		/// <summary>
		/// Replaces the statement line that starts with WHERE by the given clause.
		/// </summary>
		public void SetWhere(string clause)
		{
			DbQueries.ReplaceStatementPrefix(Statements, "WHERE", clause);
		}

		public void Open(string clause) { SetWhere(clause); }
		public void SetFilter(string clause) { SetWhere(clause); }
		public void Execute(string clause) { SetWhere(clause); }

		/// <summary>
		/// Replaces the statement line that starts with ORDER BY by the given clause.
		/// </summary>
		public void SetOrderBy(string clause)
		{
			DbQueries.ReplaceStatementPrefix(Statements, "ORDER BY", clause);
		}


		private string GetClause(string keyword, bool withoutKeyword)
		{
			foreach (string line in Statements.fis)
			{
				if (line.TrimStart().ToUpper().StartsWith(keyword))
				{
					// The line is compared after trimming and upper-casing, so the keyword must be
					// passed in upper case. For example, "  where Id = 3" with withoutKeyword set
					// gives "Id = 3". When no line matches, the result is an empty string.
					return withoutKeyword ? line.TrimStart().Substring(keyword.Length).Trim() : line;
				}
			}
			return string.Empty;
		}

		/// <summary>
		/// The WHERE line of the statement, without the keyword when withoutKeyword is set.
		/// </summary>
		public string GetSql(bool withoutKeyword)
		{
			return GetClause("WHERE", withoutKeyword);
		}

		public string GetWhereClause() { return GetSql(false); }
		public string GetTableName() { return GetSql(false); }
		public string GetPrimaryKeyText() { return GetSql(false); }

		/// <summary>
		/// The ORDER BY line of the statement, without the keyword when withoutKeyword is set.
		/// </summary>
		public string GetOrderBy(bool withoutKeyword)
		{
			return GetClause("ORDER BY", withoutKeyword);
		}

		public string GetOrderByClause() { return GetOrderBy(false); }
		public string GetTitle() { return GetOrderBy(false); }
		public string GetExtraText() { return GetOrderBy(false); }

		public bool HasResults()
		{
			return Results.Tables.Count > 0;
		}

		public bool HasData() { return HasResults(); }

		public int RowCount()
		{
			// A session that was never opened, or was closed, has no table and counts as 0 rows.
			return Results.Tables.Count > 0 ? Results.Tables[0].Rows.Count : 0;
		}


		public bool IsEmpty()
		{
			return RowCount() == 0;
		}

		public bool IsEof() { return IsEmpty(); }
		public bool dbEof() { return IsEmpty(); }

		/// <summary>
		/// A column of the current row.
		/// </summary>
		public object GetValue(string column)
		{
			// This assumes Open has run and CurrentRow is in range. A row marked by Delete cannot
			// be read until Save.
			return Results.Tables[0].Rows[CurrentRow][column];
		}

		public object GetField(string column) { return GetValue(column); }
		public object GETDATABASEVALUE(string column) { return GetValue(column); }
		public object GetFieldValue(string column) { return GetValue(column); }
		public object getFieldValue(string column) { return GetValue(column); }

		/// <summary>
		/// Sets a column of the current row; Save writes the change. Null is stored as DBNull.
		/// </summary>
		public void SetValue(string column, object value)
		{
			Results.Tables[0].Rows[CurrentRow][column] = value ?? DBNull.Value;
			IsDirty = true;
		}

		public void SetField(string column, object value) { SetValue(column, value); }

		/// <summary>
		/// Moves to the next row; past the last one IsLoaded (the end flag) is set and the last row
		/// stays current.
		/// </summary>
		public void MoveNext()
		{
			// In a table of 3 rows, a call at row 2 leaves CurrentRow at 2 and sets the end flag.
			// An empty table sets the flag at once.
			if (CurrentRow < RowCount() - 1)
			{
				CurrentRow++;
			}
			else
			{
				IsLoaded = true;
			}
		}

		public void RecordMoveNext() { MoveNext(); }
		public void dbRecordsListNext() { MoveNext(); }

		public void MoveFirst()
		{
			CurrentRow = 0;
			IsLoaded = IsEmpty();
		}

		public void MoveLast()
		{
			// On an empty table this gives -1, and IsLoaded is set to true.
			CurrentRow = RowCount() - 1;
			IsLoaded = IsEmpty();
		}

		public void MovePrevious()
		{
			if (CurrentRow > 0)
			{
				CurrentRow--;
			}
			// The end flag is cleared on every call, even when CurrentRow is already 0 and does
			// not move.
			IsLoaded = false;
		}

		/// <summary>
		/// Appends an empty row and makes it current.
		/// </summary>
		public void AddNew()
		{
			DataTable table = Results.Tables[0];
			// The new row holds column defaults until values are set, and it is inserted only when
			// Save runs.
			table.Rows.Add(table.NewRow());
			CurrentRow = table.Rows.Count - 1;
			IsLoaded = false;
			IsDirty = true;
		}


		public void Delete()
		{
			// The row is only marked Deleted. It stays in Rows at the same index, so CurrentRow
			// still points at it, and Save then deletes it from the database.
			Results.Tables[0].Rows[CurrentRow].Delete();
			IsDirty = true;
		}


		/// <summary>
		/// Makes the row whose key is id current; false when there is none.
		/// </summary>
		public bool Locate(int id)
		{
			if (keyColumn == null)
			{
				// The key is read from the current select command's schema the first time Locate
				// runs after an Open.
				keyColumn = QueryRunner.KeyColumn(Adapter.SelectCommand);
			}
			DataTable table = Results.Tables[0];
			for (int i = 0; i < table.Rows.Count; i++)
			{
				DataRow row = table.Rows[i];
				// Rows marked for deletion and rows with no key yet, such as ones made by AddNew
				// before Save, are skipped. The search is a linear scan from the first row.
				if (row.RowState != DataRowState.Deleted && row[keyColumn] != DBNull.Value && Convert.ToInt32(row[keyColumn]) == id)
				{
					CurrentRow = i;
					IsLoaded = false;
					return true;
				}
			}
			return false;
		}

		public bool Find(int id) { return Locate(id); }

		/// <summary>
		/// Writes the added, changed and deleted rows to the database.
		/// </summary>
		public void Save()
		{
			// The adapter uses the builder's generated commands to insert, update or delete each
			// changed row of Tables[0]. Only after that does IsDirty go back to false.
			Adapter.Update(Results.Tables[0]);
			IsDirty = false;
		}

		public void Update() { Save(); }

		/// <summary>
		/// The loaded rows as XML, the table and data set named as given.
		/// </summary>
		public string GetXml(string tableName, string dataSetName, XmlWriteMode mode)
		{
			// The table and data set names are changed on the live DataSet and stay changed after
			// this call.
			Results.Tables[0].TableName = tableName;
			Results.DataSetName = dataSetName;
			StringWriter writer = new StringWriter();
			Results.WriteXml(writer, mode);
			return writer.ToString();
		}

		/// <summary>
		/// The loaded rows as XML without schema, in the given namespace.
		/// </summary>
		public string GetXml(string tableName, string dataSetName, string nameSpace)
		{
			// The namespace is stored on the DataSet, so later XML output keeps it too.
			Results.Namespace = nameSpace;
			return GetXml(tableName, dataSetName, XmlWriteMode.IgnoreSchema);
		}

		public bool Execute(string tableName, string dataSetName, XmlWriteMode mode)
		{
			return GetXml(tableName, dataSetName, mode).Length > 0;
		}

		private void DisposeCore(bool disposing)
		{
			if (!disposed)
			{
				if (disposing)
				{
					commandBuilder.Dispose();
					Adapter.Dispose();
					Results.Dispose();
					GC.SuppressFinalize(this);
				}
				disposed = true;
			}
		}
	}

	public sealed partial class CachedTableSession : IDisposable
	{
		public bool AutoUpdate;

		public bool IsLoaded;

		public bool IsDirty;

		private bool disposed;

		public int CurrentRow = -1;

		public LineFile Statements;

		public DataSet Results;

		public SQLiteDataAdapter Adapter;

		private SQLiteCommandBuilder commandBuilder;

		public CachedTableSession()
		{
			AutoUpdate = true;
			Statements = new LineFile();
			Results = new DataSet();
			Adapter = new SQLiteDataAdapter(string.Empty, ConnectionHolder.Connection);
			commandBuilder = new SQLiteCommandBuilder();
		}

		/// <summary>
		/// This uses the same setup as TableSession: a statement list, an empty DataSet and an
		/// adapter with a command builder on the shared connection, with the given SQL as the first
		/// statement line.
		/// </summary>
		public CachedTableSession(string sql)
		{
			AutoUpdate = true;
			Statements = new LineFile();
			Results = new DataSet();
			Adapter = new SQLiteDataAdapter(string.Empty, ConnectionHolder.Connection);
			commandBuilder = new SQLiteCommandBuilder();
			Statements.fis.Add(sql);
		}

		~CachedTableSession()
		{
			DisposeCore(false);
		}

		public void Dispose()
		{
			DisposeCore(true);
		}

		private void DisposeCore(bool disposing)
		{
			if (!disposed)
			{
				if (disposing)
				{
					commandBuilder.Dispose();
					Adapter.Dispose();
					Results.Dispose();
					GC.SuppressFinalize(this);
				}
				disposed = true;
			}
		}
	}

	public sealed class ReaderCommand : IDisposable
	{
		public string TableName;

		public SQLiteDataReader Reader;

		private bool disposed;

		public ReaderCommand(string tableName)
		{
			TableName = tableName;
		}

		public void Open()
		{
			SQLiteCommand sQLiteCommand = new SQLiteCommand();
			sQLiteCommand.Connection = ConnectionHolder.Connection;
			// The table name is appended to a fixed text from the string table. Reader stays open
			// until Close2 is called.
			sQLiteCommand.CommandText = StringTable.GetText(-399788990) + TableName;
			Reader = sQLiteCommand.ExecuteReader();
			sQLiteCommand.Dispose();
		}

		public void Close2()
		{
			Reader.Close();
		}

		~ReaderCommand()
		{
			DisposeCore(false);
		}

		public void Dispose()
		{
			DisposeCore(true);
		}

		protected void DisposeCore(bool disposing)
		{
			if (!disposed)
			{
				if (disposing)
				{
					GC.SuppressFinalize(this);
				}
				disposed = true;
			}
		}
	}

	public sealed class DbQueries
	{
		public DbQueries()
		{
		}

		public static bool TestConnection(bool showSuccess)
		{
			return TestConnectionWithMessage(ConnectionHolder.Connection, showSuccess);
		}

		/// <summary>
		/// Running a fixed statement on the connection tests it. An exception shows its message in
		/// an error box and gives false, and a success box appears only when showSuccess is set.
		/// </summary>
		public static bool TestConnectionWithMessage(SQLiteConnection connection, bool showSuccess)
		{
			bool result = true;
			try
			{
				QueryRunner.ExecuteNonQuery(connection, StringTable.GetText(-399791817));
			}
			catch (Exception ex)
			{
				result = false;
				MessageBox.Show(ex.Message, StringTable.GetText(-399779340), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			if (result && showSuccess)
			{
				MessageBox.Show(StringTable.GetText(-399791867), StringTable.GetText(-399814285), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			return result;
		}

		/// <summary>
		/// The rows are counted by loading the whole result into a TableSession, so every matching
		/// row is read into memory.
		/// </summary>
		public static int CountRows(string sqlExecute)
		{
			int result = 0;
			TableSession session = new TableSession();
			session.Statements.fis.Add(sqlExecute);
			session.Open();
			result = session.RowCount();
			session.Close();
			return result;
		}

		public static int CountTableRows(string sqlExecute)
		{
			return CountRows(StringTable.GetText(-399784040) + sqlExecute);
		}

		public static bool IsUniqueName(string sqlExecute)
		{
			return IsUniqueValue(sqlExecute, string.Empty);
		}

		public static bool IsUniqueValue(string sqlExecute, string sqlReset)
		{
			bool result = true;
			// The second statement is appended with a connector from the string table only when it
			// is not empty. The value counts as unique when the combined query returns no rows.
			if (CountRows(StringTable.GetText(-399784040) + sqlExecute + ((sqlReset != string.Empty) ? (StringTable.GetText(-399833158) + sqlReset) : string.Empty)) > 0)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// The row with key pk is copied into a new row that GetLastId inserts, and the new row's
		/// key is returned. Every column is copied except the one whose upper-cased name equals the
		/// string table entry, so that column keeps the new row's own value.
		/// </summary>
		public static int UpdateAndGetId(string table, int pk)
		{
			int num = -1;
			TableSession source = new TableSession();
			source.Statements.fis.Add(StringTable.GetText(-399790354) + table + StringTable.GetText(-399790348) + pk);
			source.Open();
			int num2 = GetLastId(table);
			TableSession target = new TableSession();
			target.Statements.fis.Add(StringTable.GetText(-399790354) + table + StringTable.GetText(-399790348) + num2);
			target.Open();
			for (int i = 0; i < source.Results.Tables[0].Columns.Count; i++)
			{
				string text = source.Results.Tables[0].Columns[i].ColumnName;
				if (text.ToUpper() != StringTable.GetText(-399790400))
				{
					target.SetValue(text, source.GetValue(text));
				}
			}
			target.Save();
			num = num2;
			source.Close();
			target.Close();
			return num;
		}

		/// <summary>
		/// An empty row is inserted and saved, and then the table is loaded again so the value the
		/// database gave it can be read from the last row. Any failure shows a message box and
		/// returns 0.
		/// </summary>
		public static int GetLastId(string table)
		{
			int result = 0;
			try
			{
				TableSession session = new TableSession();
				session.Statements.fis.Add(StringTable.GetText(-399784040) + table + StringTable.GetText(-399790373));
				session.Open();
				session.AddNew();
				session.Save();
				session.Close();
				session.Open();
				session.MoveLast();
				result = Convert.ToInt32(session.GetValue(StringTable.GetText(-399807019)));
				session.Close();
				session.Dispose();
			}
			catch (Exception ex)
			{
				MessageBox.Show(StringTable.GetText(-399823503) + ex.Message);
			}
			return result;
		}

		public static void ReplaceStatementPrefix(LineFile q, string find, string replace)
		{
			int num = 0;
			while (num < q.fis.Count)
			{
				// The IndexOf test comes first so Substring only runs on a line at least as long
				// as find. Unlike GetClause, leading spaces are not trimmed here, so an indented
				// line is not replaced. Every line that matches is replaced, not just the first
				// one.
				if (q.fis[num].ToUpper().IndexOf(find.ToUpper()) != -1 && q.fis[num].ToUpper().Substring(0, find.Length) == find.ToUpper())
				{
					q.fis[num] = replace;
				}
				num++;
			}
		}

		public static bool TableNameExists(string table)
		{
			bool result = false;
			string[] array = GetTableNames();
			foreach (string text in array)
			{
				// Names are compared exactly and are case sensitive.
				if (text == table)
				{
					result = true;
					break;
				}
			}
			return result;
		}

		public static bool IndexNameExists(string view)
		{
			bool result = false;
			string[] array = GetIndexNames();
			foreach (string text in array)
			{
				if (text == view)
				{
					result = true;
					break;
				}
			}
			return result;
		}

		public static bool ColumnExists(string table, string column)
		{
			bool result = false;
			string[] array = GetColumnNames(table);
			foreach (string text in array)
			{
				if (text == column)
				{
					result = true;
					break;
				}
			}
			return result;
		}

		public static string[] GetColumnNames(string table)
		{
			return ReadColumnNames(ConnectionHolder.Connection, table);
		}

		public static string[] ReadColumnNames(SQLiteConnection c, string table)
		{
			SQLiteCommand sQLiteCommand = new SQLiteCommand();
			sQLiteCommand.Connection = c;
			// One row comes back for each column, and its name is added to a string joined by a
			// separator from the string table and then split on '*'. A table with no columns gives
			// an array holding one empty string.
			sQLiteCommand.CommandText = StringTable.GetText(-399790428) + table + StringTable.GetText(-399804914);
			SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader();
			sQLiteCommand.Dispose();
			string text = string.Empty;
			while (sQLiteDataReader.Read())
			{
				if (text != string.Empty)
				{
					text += StringTable.GetText(-399813899);
				}
				text += sQLiteDataReader[StringTable.GetText(-399829365)].ToString();
			}
			sQLiteDataReader.Close();
			sQLiteDataReader.Dispose();
			return text.Split('*');
		}

		public static string[] GetTableNames()
		{
			return ReadTableNames(ConnectionHolder.Connection);
		}

		public static string[] ReadTableNames(SQLiteConnection c)
		{
			SQLiteCommand sQLiteCommand = new SQLiteCommand();
			sQLiteCommand.Connection = c;
			sQLiteCommand.CommandText = StringTable.GetText(-399790449);
			SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader();
			sQLiteCommand.Dispose();
			string text = string.Empty;
			while (sQLiteDataReader.Read())
			{
				if (text != string.Empty)
				{
					text += StringTable.GetText(-399813899);
				}
				text += sQLiteDataReader[StringTable.GetText(-399829365)].ToString();
			}
			sQLiteDataReader.Close();
			sQLiteDataReader.Dispose();
			return text.Split('*');
		}

		public static string[] GetIndexNames()
		{
			return ReadIndexNames(ConnectionHolder.Connection);
		}

		public static string[] ReadIndexNames(SQLiteConnection c)
		{
			SQLiteCommand sQLiteCommand = new SQLiteCommand();
			sQLiteCommand.Connection = c;
			sQLiteCommand.CommandText = StringTable.GetText(-399790523);
			SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader();
			sQLiteCommand.Dispose();
			string text = string.Empty;
			while (sQLiteDataReader.Read())
			{
				if (text != string.Empty)
				{
					text += StringTable.GetText(-399813899);
				}
				text += sQLiteDataReader[StringTable.GetText(-399829365)].ToString();
			}
			sQLiteDataReader.Close();
			sQLiteDataReader.Dispose();
			return text.Split('*');
		}

		public static string[] GetColumnDefinitions(string table)
		{
			return ReadColumnDefinitions(ConnectionHolder.Connection, table);
		}

		public static string[] ReadColumnDefinitions(SQLiteConnection c, string table)
		{
			SQLiteCommand sQLiteCommand = new SQLiteCommand();
			sQLiteCommand.Connection = c;
			sQLiteCommand.CommandText = StringTable.GetText(-399790428) + table + StringTable.GetText(-399804914);
			SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader();
			sQLiteCommand.Dispose();
			string text = string.Empty;
			while (sQLiteDataReader.Read())
			{
				if (text != string.Empty)
				{
					text += StringTable.GetText(-399813899);
				}
				// Each entry is a column name and its declared type joined by a separator from the
				// string table.
				text = text + sQLiteDataReader[StringTable.GetText(-399829365)].ToString() + StringTable.GetText(-399813939) + sQLiteDataReader[StringTable.GetText(-399790589)].ToString();
			}
			sQLiteDataReader.Close();
			sQLiteDataReader.Dispose();
			return text.Split('*');
		}

		public static string GetColumnValue(string table, string column)
		{
			return ArrayHelper.GetValue(GetColumnDefinitions(table), column);
		}

		public static Type GetColumnType(string table, string column)
		{
			return ReadColumnType(table, column, ConnectionHolder.Connection);
		}

		public static Type ReadColumnType(string table, string column, SQLiteConnection c)
		{
			Type result = typeof(string);
			// The column's entry comes from the definition list through GetColumnDefinitions on
			// the shared connection.
			string text = ArrayHelper.GetValue(GetColumnDefinitions(table), column);
			// The first text found in this order decides the type. The first two matches give
			// string, which is also the result when none match.
			if (text.IndexOf(StringTable.GetText(-399788494)) != -1)
			{
				result = typeof(string);
			}
			else if (text.IndexOf(StringTable.GetText(-399790572)) != -1)
			{
				result = typeof(string);
			}
			else if (text.IndexOf(StringTable.GetText(-399788049)) != -1)
			{
				result = typeof(DateTime);
			}
			else if (text.IndexOf(StringTable.GetText(-399788537)) != -1)
			{
				result = typeof(int);
			}
			else if (text.IndexOf(StringTable.GetText(-399788047)) != -1)
			{
				result = typeof(decimal);
			}
			else if (text.IndexOf(StringTable.GetText(-399788120)) != -1)
			{
				result = typeof(bool);
			}
			else if (text.IndexOf(StringTable.GetText(-399788109)) != -1)
			{
				result = typeof(byte);
			}
			return result;
		}

		public static bool IsNameReserved(string name)
		{
			// Every name gives false.
			bool result = false;
			return result;
		}
	}
}
