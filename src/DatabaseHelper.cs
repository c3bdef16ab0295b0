using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

public sealed partial class DatabaseHelper
{
	public static BuildVariant CurrentMode;

	public static bool InitializeDatabase()
	{
		bool result = true;
		switch (CurrentMode)
		{
		case BuildVariant.Local:
			string path = AppPaths.GetModePath();
			if (path.Length > 2 && path.Substring(0, 2) == StringTable.GetText(-399790103))
			{
				path = StringTable.GetText(-399790103) + path;
			}
			ConnectionHolder.iky(StringTable.GetText(-399790112) + path + StringTable.GetText(-399790131));
			ConnectionHolder.iky();
			QueryRunner.ikr(StringTable.GetText(-399790194));
			break;
		}
		return result;
	}

	public sealed partial class TableAdapter : IDisposable
	{
		private bool disposed;

		private SQLiteDataAdapter adapter;

		private SQLiteCommandBuilder commandBuilder;

		public TableAdapter(string e)
		{
			adapter = new SQLiteDataAdapter(string.Empty, ConnectionHolder.Connection);
			commandBuilder = new SQLiteCommandBuilder();
			ikp(e);
		}

		~TableAdapter()
		{
			ikp(false);
		}

		public void Dispose()
		{
			ikp(true);
		}
	}

	public sealed partial class QueryRunner
	{
		public QueryRunner()
		{
		}
	}

	public sealed partial class ConnectionHolder
	{
		public static string ConnectionString;

		public static SQLiteConnection Connection = new SQLiteConnection();

		public ConnectionHolder()
		{
		}
	}

	public sealed partial class ReaderHolder : IDisposable
	{
		public StringCollection Commands;

		public SQLiteDataReader Reader;

		private bool disposed;

		public ReaderHolder(string e)
		{
			Commands = new StringCollection();
			Commands.Add(e);
		}

		~ReaderHolder()
		{
			ild(false);
		}

		public void Dispose()
		{
			ild(true);
		}
	}

	public sealed class SqlHelpers
	{
		public SqlHelpers()
		{
		}
	}

	public sealed partial class TableSession : IDisposable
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

		public TableSession()
		{
			AutoUpdate = true;
			Statements = new LineFile();
			Results = new DataSet();
			Adapter = new SQLiteDataAdapter(string.Empty, ConnectionHolder.Connection);
			commandBuilder = new SQLiteCommandBuilder();
		}

		public TableSession(string e)
		{
			AutoUpdate = true;
			Statements = new LineFile();
			Results = new DataSet();
			Adapter = new SQLiteDataAdapter(string.Empty, ConnectionHolder.Connection);
			commandBuilder = new SQLiteCommandBuilder();
			Statements.fis.Add(e);
		}

		~TableSession()
		{
			pzr(false);
		}

		public void Dispose()
		{
			pzr(true);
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

		public CachedTableSession(string e)
		{
			AutoUpdate = true;
			Statements = new LineFile();
			Results = new DataSet();
			Adapter = new SQLiteDataAdapter(string.Empty, ConnectionHolder.Connection);
			commandBuilder = new SQLiteCommandBuilder();
			Statements.fis.Add(e);
		}

		~CachedTableSession()
		{
			qae(false);
		}

		public void Dispose()
		{
			qae(true);
		}
	}

	public sealed class ReaderCommand : IDisposable
	{
		public string TableName;

		public SQLiteDataReader Reader;

		private bool disposed;

		public ReaderCommand(string e)
		{
			TableName = e;
		}

		public void Open()
		{
			SQLiteCommand sQLiteCommand = new SQLiteCommand();
			sQLiteCommand.Connection = ConnectionHolder.Connection;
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

		protected void DisposeCore(bool e)
		{
			if (!disposed)
			{
				if (e)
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

		public static bool TestConnection(bool e)
		{
			return TestConnectionWithMessage(ConnectionHolder.Connection, e);
		}

		public static bool TestConnectionWithMessage(SQLiteConnection e, bool s)
		{
			bool result = true;
			try
			{
				QueryRunner.ikr(e, StringTable.GetText(-399791817));
			}
			catch (Exception ex)
			{
				result = false;
				MessageBox.Show(ex.Message, StringTable.GetText(-399779340), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			if (result && s)
			{
				MessageBox.Show(StringTable.GetText(-399791867), StringTable.GetText(-399814285), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			return result;
		}

		public static int CountRows(string sqlExecute)
		{
			int result = 0;
			TableSession session = new TableSession();
			session.Statements.fis.Add(sqlExecute);
			session.ilp();
			result = session.pzl();
			session.ilq();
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
			if (CountRows(StringTable.GetText(-399784040) + sqlExecute + ((sqlReset != string.Empty) ? (StringTable.GetText(-399833158) + sqlReset) : string.Empty)) > 0)
			{
				result = false;
			}
			return result;
		}

		public static int UpdateAndGetId(string table, int pk)
		{
			int num = -1;
			TableSession source = new TableSession();
			source.Statements.fis.Add(StringTable.GetText(-399790354) + table + StringTable.GetText(-399790348) + pk);
			source.ilp();
			int num2 = GetLastId(table);
			TableSession target = new TableSession();
			target.Statements.fis.Add(StringTable.GetText(-399790354) + table + StringTable.GetText(-399790348) + num2);
			target.ilp();
			for (int i = 0; i < source.Results.Tables[0].Columns.Count; i++)
			{
				string text = source.Results.Tables[0].Columns[i].ColumnName;
				if (text.ToUpper() != StringTable.GetText(-399790400))
				{
					target.ilp(text, source.pzo(text));
				}
			}
			target.ima();
			num = num2;
			source.ilq();
			target.ilq();
			return num;
		}

		public static int GetLastId(string table)
		{
			int result = 0;
			try
			{
				TableSession session = new TableSession();
				session.Statements.fis.Add(StringTable.GetText(-399784040) + table + StringTable.GetText(-399790373));
				session.ilp();
				session.ilx();
				session.ima();
				session.ilq();
				session.ilp();
				session.ilw();
				result = Convert.ToInt32(session.pzo(StringTable.GetText(-399807019)));
				session.ilq();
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
				text = text + sQLiteDataReader[StringTable.GetText(-399829365)].ToString() + StringTable.GetText(-399813939) + sQLiteDataReader[StringTable.GetText(-399790589)].ToString();
			}
			sQLiteDataReader.Close();
			sQLiteDataReader.Dispose();
			return text.Split('*');
		}

		public static string GetColumnValue(string table, string column)
		{
			return ArrayHelper.fhy(GetColumnDefinitions(table), column);
		}

		public static Type GetColumnType(string table, string column)
		{
			return ReadColumnType(table, column, ConnectionHolder.Connection);
		}

		public static Type ReadColumnType(string table, string column, SQLiteConnection c)
		{
			Type result = typeof(string);
			string text = ArrayHelper.fhy(GetColumnDefinitions(table), column);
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
			bool result = false;
			return result;
		}
	}
}
