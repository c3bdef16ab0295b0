// Stand-in for the FastReport report engine (a renderer; not rebuilt): its data connection base
// class and the registry of connection types. Only the members the program's files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace FastReport.Data
{
	/// <summary>
	/// A connection type that report templates can name. A subclass opens its own kind of
	/// database; the engine fills one table per select command through it.
	/// </summary>
	public abstract class DataConnectionBase
	{
		public string ConnectionString = string.Empty;

		public abstract DbConnection CreateConnection();

		public abstract DbDataAdapter GetAdapter(string selectCommand, DbConnection connection);

		public DataTable FillTable(string tableName, string selectCommand)
		{
			DataTable table = new DataTable(tableName);
			using (DbConnection connection = CreateConnection())
			using (DbDataAdapter adapter = GetAdapter(selectCommand, connection))
			{
				adapter.Fill(table);
			}
			return table;
		}
	}
}

namespace FastReport.Utils
{
	public enum UIStyle
	{
		VisualStudio2005,
		Office2007Blue,
		Office2010Silver
	}

	public static class RegisteredObjects
	{
		private static readonly List<Type> connections = new List<Type>();

		public static void AddConnection(Type connectionType)
		{
			if (!connections.Contains(connectionType))
			{
				connections.Add(connectionType);
			}
		}

		internal static Type FindConnection(string name)
		{
			return connections.Find(type => type.Name == name);
		}
	}
}
