/*
 * Wraps OLE DB access around one static connection in ConnectionHolder, which every adapter built
 * here shares. TableDataSet carries most of the work. Statement lines collected in its LineFile
 * buffer are run by Open into an in-memory DataSet, a position field picks the current row, and
 * Save pushes edits back through commands the command builder derives from the select.
 * DatabaseUtilities builds counting, emptiness, insert-and-read-back and table-name queries on top
 * of TableDataSet and the connection schema. It also compacts the database file through a
 * late-bound COM object while the shared connection is closed.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Collections.Specialized;
using System.Reflection;
using System.Runtime.InteropServices;

public sealed partial class DataAccess
{
	// Nested Types
	public sealed partial class OleDbTableAdapter : IDisposable
	{
		// Fields
		private bool disposed;

		/// <summary>
		/// Created in the constructor with an empty select text that SetCommandText then fills in;
		/// it runs on the shared ConnectionHolder connection.
		/// </summary>
		private OleDbDataAdapter adapter;

		/// <summary>
		/// Derives the insert, update and delete commands for adapter once it is attached in
		/// SetCommandText.
		/// </summary>
		private OleDbCommandBuilder commandBuilder;

		// Methods
		public OleDbTableAdapter(string sql)
		{
			adapter = new OleDbDataAdapter(string.Empty, ConnectionHolder.connection);
			commandBuilder = new OleDbCommandBuilder();
			SetCommandText(sql);
		}

		/// <summary>
		/// On the finalizer path the object is only marked disposed; the adapter and builder are
		/// not touched.
		/// </summary>
		~OleDbTableAdapter()
		{
			DisposeCore(false);
		}

		public void Dispose()
		{
			DisposeCore(true);
			return;
		}

		private void SetCommandText(string sql)
		{
			adapter.SelectCommand.CommandText = sql;
			commandBuilder.DataAdapter = adapter;
			return;
		}

		/// <summary>
		/// Runs once. The adapter and builder are released only on the Dispose path, and
		/// SuppressFinalize there keeps the finalizer from running afterwards.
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
			return;
		}
	}

	/// <summary>
	/// Holds the single static OleDbConnection that every adapter in DataAccess is built on, so
	/// Open and Close act on it for the whole program.
	/// </summary>
	public sealed class ConnectionHolder
	{
		// Fields
		public static OleDbConnection connection = new OleDbConnection();

		public static string databasePath;

		public ConnectionHolder()
		{
			return;
		}

		public static void Open()
		{
			connection.Open();
			return;
		}

		public static void Close()
		{
			connection.Close();
			return;
		}

		public static void SaveRecord()
		{
			Close();
			return;
		}
	}

	public sealed partial class QueryReader : IDisposable
	{
		// Fields
		public StringCollection statements;

		/// <summary>
		/// Not assigned in this class; when a caller sets it, Dispose disposes it.
		/// </summary>
		public OleDbDataReader reader;

		private bool disposed;

		// Methods
		public QueryReader(string sql)
		{
			statements = new StringCollection();
			statements.Add(sql);
			return;
		}

		~QueryReader()
		{
			DisposeCore(false);
			return;
		}

		public void Dispose()
		{
			DisposeCore(true);
			return;
		}

		/// <summary>
		/// Runs once; the reader is disposed only on the Dispose path, and only when it has been
		/// set.
		/// </summary>
		private void DisposeCore(bool disposing)
		{
			if (!disposed)
			{
				if (disposing)
				{
					if (reader != null)
					{
						reader.Dispose();
					}
					GC.SuppressFinalize(this);
				}
				disposed = true;
			}
			return;
		}
	}


	public sealed partial class TableDataSet : IDisposable
	{
		// Fields
		public bool autoCommit;
		public bool hasChanges;
		public bool isLoaded;

		private bool disposed;

		/// <summary>
		/// Index of the current row in Tables[0]. -1 means no result is loaded, and Open sets it to
		/// 0.
		/// </summary>
		private int position;

		/// <summary>
		/// Statement lines that Open joins through ToString into the select command; callers add
		/// lines to fis before calling Open.
		/// </summary>
		public LineFile buffer;

		public DataSet dataSet;

		/// <summary>
		/// Select adapter on the shared connection; its command text is replaced on every Open.
		/// </summary>
		private OleDbDataAdapter adapter;

		private OleDbCommandBuilder commandBuilder;

		// Methods
		public TableDataSet()
		{
			autoCommit = true;
			position = -1;
			buffer = new LineFile();
			dataSet = new DataSet();
			adapter = new OleDbDataAdapter(string.Empty, ConnectionHolder.connection);
			commandBuilder = new OleDbCommandBuilder();
			return;
		}

		public TableDataSet(string sql)
		{
			autoCommit = true;
			position = -1;
			buffer = new LineFile();
			dataSet = new DataSet();
			adapter = new OleDbDataAdapter(string.Empty, ConnectionHolder.connection);
			commandBuilder = new OleDbCommandBuilder();
			buffer.fis.Add(sql);
			return;
		}

		~TableDataSet()
		{
			DisposeCore(false);
			return;
		}

		public void Dispose()
		{
			DisposeCore(true);
			return;
		}

		/// <summary>
		/// Runs the buffered statement lines and loads the rows; the first row becomes current.
		/// </summary>
		public void Open()
		{
			adapter.SelectCommand.CommandText = buffer.ToString();
			commandBuilder.DataAdapter = adapter;
			// RefreshSchema after the text change makes the builder derive new insert, update and
			// delete commands for this select instead of reusing ones built for an earlier query.
			commandBuilder.RefreshSchema();
			// Clearing first makes Fill create a new Tables[0] instead of merging rows into a
			// table left from an earlier Open.
			dataSet.Tables.Clear();
			adapter.Fill(dataSet);
			// Set to 0 even when no rows came back, so callers check RowCount before calling
			// GetValue.
			position = 0;
			return;
		}

		/// <summary>
		/// A column of the current row.
		/// </summary>
		public object GetValue(string column)
		{
			// The position must lie within 0 to RowCount() - 1 and the column must exist in the
			// loaded table.
			return dataSet.Tables[0].Rows[position][column];
		}

		public void Close()
		{
			// Drops the loaded rows, including any unsaved changes, and returns to the no-result
			// state.
			dataSet.Tables.Clear();
			position = -1;
			return;
		}

		public int RowCount()
		{
			// Returns 0 before Open or after Close, when no table exists.
			return dataSet.Tables.Count > 0 ? dataSet.Tables[0].Rows.Count : 0;
		}

		public void MoveLast()
		{
			// With no rows the position becomes -1.
			position = RowCount() - 1;
			return;
		}

		/// <summary>
		/// Appends an empty row and makes it current.
		/// </summary>
		public void AddNew()
		{
			// Needs a prior Open. The new row exists only in memory until Save.
			DataTable table = dataSet.Tables[0];
			table.Rows.Add(table.NewRow());
			position = table.Rows.Count - 1;
			return;
		}

		/// <summary>
		/// Writes the added, changed and deleted rows to the database.
		/// </summary>
		public void Save()
		{
			// The builder's update and delete commands need a key column in the select result;
			// inserts do not.
			adapter.Update(dataSet.Tables[0]);
			return;
		}

		/// <summary>
		/// Runs once; the adapter, builder and data set are released only on the Dispose path.
		/// </summary>
		private void DisposeCore(bool disposing)
		{
			if (!disposed)
			{
				if (disposing)
				{
					commandBuilder.Dispose();
					adapter.Dispose();
					dataSet.Dispose();
					GC.SuppressFinalize(this);
				}
				disposed = true;
			}
			return;
		}
	}

	public sealed partial class DataReaderHolder : IDisposable
	{
		// Fields
		public string sql;

		public OleDbDataReader reader;

		private bool disposed;

		public DataReaderHolder(string sql)
		{
			this.sql = sql;
			return;
		}

		~DataReaderHolder()
		{
			DisposeCore(false);
			return;
		}

		public void Dispose()
		{
			DisposeCore(true);
			return;
		}

		private void DisposeCore(bool disposing)
		{
			if (!disposed)
			{
				if (disposing)
				{
					if (reader != null)
					{
						reader.Dispose();
					}
					GC.SuppressFinalize(this);
				}
				disposed = true;
			}
			return;
		}
	}

	public sealed class DataTools
	{
		public DataTools()
		{
			return;
		}
	}

	public sealed class DataHelper
	{
		public DataHelper()
		{
			return;
		}
	}

	public sealed class DatabaseUtilities
	{
		// Constructors
		public DatabaseUtilities()
		{
			return;
		}

		// Methods
		public static bool CompactDatabaseToFile(string sourceConnection, string destinationPath, bool showMessage)
		{
			object[] arguments;
			bool success = true;
			// The COM object is created from a program identifier kept in StringTable, and below
			// it is called by method name through reflection.
			object engine = Activator.CreateInstance(Type.GetTypeFromProgID(StringTable.GetText(-399793308)));
			// The shared connection is closed before the work and reopened in the finally block
			// after both success and failure.
			ConnectionHolder.Close();
			// The compacted copy is written to a temporary path under the base path and then moved
			// over destinationPath.
			string tempPath = AppPaths.GetBasePath() + StringTable.GetText(-399793296);
			try
			{
				try
				{
					// Removes a leftover temporary file; File.Delete does nothing when the file is
					// missing.
					File.Delete(tempPath);
					object[] values = new object[2];
					values[0] = sourceConnection;
					// The second argument wraps tempPath between two pieces of StringTable text.
					values[1] = StringTable.GetText(-399793341) + tempPath + StringTable.GetText(-399793393);
					arguments = values;
					engine.GetType().InvokeMember(StringTable.GetText(-399793940), BindingFlags.InvokeMethod, null, engine, arguments);
					// File.Move fails when the target exists, so the destination is deleted first.
					// If compaction throws, the destination is left untouched.
					File.Delete(destinationPath);
					File.Move(tempPath, destinationPath);
				}
				catch (Exception ex)
				{
					// Any failure in the compact, delete or move is shown in a message box and
					// turns the result false instead of propagating.
					success = false;
					MessageBox.Show(ex.Message, StringTable.GetText(-399779340), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			finally
			{
				ConnectionHolder.Open();
				Marshal.ReleaseComObject(engine);
				engine = null;
			}
			// The completion message appears only on success, and only when showMessage is set.
			if (success && showMessage)
			{
				MessageBox.Show(StringTable.GetText(-399791867), StringTable.GetText(-399814285), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			return success;
		}

		public static int CountRows(string sql)
		{
			int count = 0;
			// The count is the number of rows Open loads into memory, not a count computed by the
			// database.
			DataAccess.TableDataSet table = new DataAccess.TableDataSet();
			table.buffer.fis.Add(sql);
			table.Open();
			count = table.RowCount();
			table.Close();
			return count;
		}

		public static int CountRowsFor(string tableName)
		{
			// The query is a StringTable prefix followed by the table name.
			return CountRows(StringTable.GetText(-399784040) + tableName);
		}

		public static bool HasNoRecords(string tableName)
		{
			return HasNoRecordsWhere(tableName, string.Empty);
		}

		public static bool HasNoRecordsWhere(string tableName, string condition)
		{
			bool empty = true;
			// An empty condition adds nothing; otherwise a StringTable joining text and the
			// condition are appended. For table T with an empty condition the query is the prefix
			// plus T, and the result is true only when that loads zero rows.
			if (CountRows(StringTable.GetText(-399784040) + tableName + (condition != string.Empty ? StringTable.GetText(-399833158) + condition : string.Empty)) > 0)
			{
				empty = false;
			}
			return empty;
		}

		public static int FindRowId(string tableName, int id)
		{
			int result = -1;
			return result;
		}

		public static int ReadIntegerField(string tableName)
		{
			int value = 0;
			try
			{
				DataAccess.TableDataSet table = new DataAccess.TableDataSet();
				table.buffer.fis.Add(StringTable.GetText(-399784040) + tableName);
				table.Open();
				// An empty row is appended and saved, then the table is reloaded so the value
				// comes from what the database stored. It is read from the last row in load order.
				table.AddNew();
				table.Save();
				table.Close();
				table.Open();
				table.MoveLast();
				value = Convert.ToInt32(table.GetValue(StringTable.GetText(-399807019)));
				table.Close();
				table.Dispose();
			}
			catch (Exception ex)
			{
				// On any failure the error text is shown and 0 is returned.
				MessageBox.Show(StringTable.GetText(-399823503) + ex.Message);
			}
			return value;
		}

		public static void ReplaceMatchingEntries(LineFile lines, string prefix, string replacement)
		{
			for (int index = 0; index < lines.fis.Count; index++)
			{
				// Both sides are upper-cased, so matching ignores case. A line containing the
				// prefix is at least as long as it, so the IndexOf test keeps Substring in range.
				// With prefix ab, line ABC=1 is replaced and line xab is not.
				if (lines.fis[index].ToUpper().IndexOf(prefix.ToUpper()) != -1 && lines.fis[index].ToUpper().Substring(0, prefix.Length) == prefix.ToUpper())
				{
					lines.fis[index] = replacement;
				}
			}
		}

		public static bool ContainsTableName(string tableName)
		{
			bool found = false;
			string[] names = GetTableNames();
			foreach (string name in names)
			{
				// Exact, case-sensitive comparison against each name that GetTableNames returns.
				if (name == tableName)
				{
					found = true;
					break;
				}
			}
			return found;
		}

		public static bool MatchesPattern(string text, string pattern)
		{
			bool result = false;
			return result;
		}

		public static string[] GetTableNames()
		{
			string names = string.Empty;
			// Reads the connection's schema collection named by StringTable and takes the third
			// column of each row as the table name.
			DataTable schema = ConnectionHolder.connection.GetSchema(StringTable.GetText(-399793926));
			int row;
			for (row = 0; row < schema.Rows.Count; row++)
			{
				// Names are joined with a StringTable separator, and the joined text is split on
				// '*' below.
				if (names != string.Empty)
				{
					names += StringTable.GetText(-399813899);
				}
				names += schema.Rows[row][2].ToString();
			}
			string joined = names;
			char[] separators = new char[1];
			separators[0] = '*';
			// With no schema rows the result is a one-element array holding an empty string, not
			// an empty array.
			return joined.Split(separators);
		}

	}
}
