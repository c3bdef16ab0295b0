using System;

/// <summary>
/// The page texts of the translations store (SqliteStore): one text per key and record, -1 being
/// the texts shared by all records.
/// </summary>
public static class PageDatabase
{
	/// <summary>
	/// Set once MainForm2 has created and filled the store on start.
	/// </summary>
	public static bool isInitialized;

	/// <summary>
	/// The text of the key for the record, its lines joined.
	/// </summary>
	public static string ReadPage(string key, int id)
	{
		return string.Join(Environment.NewLine, SqliteStore.ReadLines(key, id));
	}

	/// <summary>
	/// Gives the record its own row of texts in the store when it has none yet.
	/// </summary>
	public static void CloneRecord(int id)
	{
		SqliteStore.InsertIfMissing(id);
	}
}
