using System.Collections.Generic;
using System.Data.SQLite;

/// <summary>
/// Per-column settings kept in a database table: the rows whose nameColumn holds a field's name
/// are that field's columns, each with its own setting columns.
/// </summary>
public static class SettingsStore3
{
	/// <summary>
	/// The keys of the columns stored for the field name.
	/// </summary>
	public static List<string> dbListaColunas(string table, string nameColumn, string name)
	{
		List<string> keys = new List<string>();
		SQLiteCommand command = new SQLiteCommand("SELECT [" + DatabaseHelper.QueryRunner.KeyColumn(table) + "] FROM [" + table + "] WHERE [" + nameColumn + "] = @name", DatabaseHelper.ConnectionHolder.Connection);
		command.Parameters.AddWithValue("@name", name);
		SQLiteDataReader reader = command.ExecuteReader();
		while (reader.Read())
		{
			keys.Add(reader[0].ToString());
		}
		reader.Close();
		command.Dispose();
		return keys;
	}

	/// <summary>
	/// One setting of a column of the field, as text.
	/// </summary>
	public static string dbListaColunas(string table, string nameColumn, string name, string key, string setting)
	{
		SQLiteCommand command = new SQLiteCommand("SELECT [" + setting + "] FROM [" + table + "] WHERE [" + nameColumn + "] = @name AND [" + DatabaseHelper.QueryRunner.KeyColumn(table) + "] = @key", DatabaseHelper.ConnectionHolder.Connection);
		command.Parameters.AddWithValue("@name", name);
		command.Parameters.AddWithValue("@key", key);
		object value = command.ExecuteScalar();
		command.Dispose();
		return value == null ? string.Empty : value.ToString();
	}

	/// <summary>
	/// Stores one setting of a column of the field.
	/// </summary>
	public static void dbListaColunas(string table, string nameColumn, ref string name, string key, string setting, string value)
	{
		SQLiteCommand command = new SQLiteCommand("UPDATE [" + table + "] SET [" + setting + "] = @value WHERE [" + nameColumn + "] = @name AND [" + DatabaseHelper.QueryRunner.KeyColumn(table) + "] = @key", DatabaseHelper.ConnectionHolder.Connection);
		command.Parameters.AddWithValue("@value", value);
		command.Parameters.AddWithValue("@name", name);
		command.Parameters.AddWithValue("@key", key);
		command.ExecuteNonQuery();
		command.Dispose();
	}
}
