/*
 * Stores and reads per-ID multi-line text in a SQLite translations table, building each SQL string
 * from StringTable.GetText pieces, checked table and column names, and the numeric ID. Writes go
 * through SaveLines, which checks the column name, calls InsertIfMissing so the update has a row
 * to hit, then joins the trimmed lines into one escaped value. ReadLines also ensures the row
 * first, then splits the stored value back into lines, and EditLines chains ReadLines, a modal
 * dialog and SaveLines. LoadLines gathers one column from every matching row of any named table.
 * ImportFile feeds each key of a file through SaveLines under ID -1.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using System.Data.SQLite;
using System.Linq;
using FastReport;
using System.IO;

public sealed class SqliteStore
{
    public static bool IsInitialized;

    /// <summary>
    /// Insert a translations row for the ID if none exists
    /// </summary>
    public static bool InsertIfMissing(int id)
    {
        bool inserted = false;
        SQLiteConnection connection = new SQLiteConnection(DatabaseHelper.ConnectionHolder.ConnectionString);
        SQLiteCommand command = new SQLiteCommand(StringTable.GetText(-399790226) + id.ToString());
        // The command runs on the shared DatabaseHelper.ConnectionHolder connection; the local
        // connection is opened and closed around it.
        command.Connection = DatabaseHelper.ConnectionHolder.Connection;
        connection.Open();
        // A count of zero means no row exists for the ID, so the insert text is run and the method
        // returns true; otherwise nothing is written and it returns false.
        if (Convert.ToInt16(command.ExecuteScalar().ToString()) == 0)
        {
            command.CommandText = StringTable.GetText(-399790251) + id.ToString() + StringTable.GetText(-399804914);
            command.ExecuteNonQuery();
            inserted = true;
        }
        connection.Close();
        connection.Dispose();

        return inserted;
    }

    /// <summary>
    /// Save multi-line text to translations DB - creates a texteditor
    /// </summary>
    public static bool EditLines(string column, int id)
    {
        bool saved = false;
        LinesEditorDialog dialog = new LinesEditorDialog();
        // ReadLines also creates the row when it is missing, so even a cancelled dialog can leave
        // a new empty row behind.
        dialog.LinesTextBox.Lines = ReadLines(column, id);
        // Only OK saves; any other result leaves the stored text untouched and returns false.
        if (dialog.ShowDialog() == DialogResult.OK)
        {
            //The user clicked Yes, continue the process.
            SaveLines(column, id, dialog.LinesTextBox.Lines);
            saved = true;
        }
        dialog.Dispose();
        return saved;
    }

    /// <summary>
    /// Save multi-line text to translations DB
    /// </summary>
    public static void SaveLines(string column, int id, string[] lines)
    {
        try
        {
            // The column name is concatenated into the SQL, so it is checked first; a rejected
            // name throws, and the catch below shows it in a message box instead of passing it on.
            RequireIdentifier(column);
            InsertIfMissing(id);
            SQLiteConnection connection = new SQLiteConnection(DatabaseHelper.ConnectionHolder.ConnectionString);
            // Lines are trimmed, joined into one value and quote-escaped before concatenation; the
            // ID goes in as its decimal text.
            SQLiteCommand command = new SQLiteCommand(StringTable.GetText(-399790331) + column + StringTable.GetText(-399790872) + StringHelper.EscapeQuotes(ArrayHelper.JoinLines(ArrayHelper.TrimLines(lines))) + StringTable.GetText(-399790877) + id.ToString());
            command.Connection = DatabaseHelper.ConnectionHolder.Connection;
            connection.Open();
            command.ExecuteNonQuery();
            connection.Close();
            connection.Dispose();
        }
        catch (Exception ex)
        {
            MessageBox.Show(StringTable.GetText(-399823503) + ex.Message);
        }
    }

    /// <summary>
    /// Get multiple values from Translation file
    /// </summary>
    public static string[] LoadLines(string table, string column, int id)
    {
        string text = string.Empty;
        SQLiteCommand command = new SQLiteCommand();
        command.Connection = DatabaseHelper.ConnectionHolder.Connection;
        try
        {
            RequireIdentifier(column);
            RequireIdentifier(table);
            command.CommandText = StringTable.GetText(-399814597) + column + StringTable.GetText(-399833177) + table + StringTable.GetText(-399784090) + id.ToString();
            SQLiteDataReader reader = command.ExecuteReader();
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    // NULL and empty values are skipped; every other value is appended after a
                    // separator string, so non-empty text always starts with that separator.
                    if (reader[column] != System.DBNull.Value && reader[column].ToString() != string.Empty)
                    {
                        text = text + StringTable.GetText(-399803696) + reader[column].ToString();
                    }
                }
            }
            reader.Close();
            command.Dispose();
        }
        catch (Exception ex)
        {
            MessageBox.Show(StringTable.GetText(-399823503) + ex.Message);
        }
        // Each separator is replaced and the text split on every character of the replacement, so
        // a match yields an empty first element; with no rows, or after an error, the result is a
        // single empty string.
        return text.Replace(StringTable.GetText(-399803696), StringTable.GetText(-399829348)).Split((StringTable.GetText(-399829348)).ToCharArray());
    }

    /// <summary>
    /// Get multi-line text from translations DB
    /// </summary>
    public static string[] ReadLines(string column, int id)
    {
        string text = string.Empty;
        SQLiteCommand command = new SQLiteCommand();
        command.Connection = DatabaseHelper.ConnectionHolder.Connection;
        try
        {
            RequireIdentifier(column);
            InsertIfMissing(id);
            command.CommandText = StringTable.GetText(-399825996) + column + StringTable.GetText(-399790904) + id.ToString();
            SQLiteDataReader reader = command.ExecuteReader();
            // Read runs before the HasRows check, and only the first row's value is used.
            reader.Read();
            if (reader.HasRows)
            {
                text = StringTable.GetText(-399803696) + reader[column].ToString();
            }
            reader.Close();
            command.Dispose();
        }
        catch (Exception ex)
        {
            MessageBox.Show(StringTable.GetText(-399823503) + ex.Message);
        }
        return ArrayHelper.CleanLines(text.Replace(StringTable.GetText(-399803696), StringTable.GetText(-399829348)).Split((StringTable.GetText(-399829348)).ToCharArray()));
    }

    /// <summary>
    /// Import multi-line texts from a file into translations DB
    /// </summary>
    public static bool ImportFile(string path)
    {
        bool imported = false;
        // The import only runs when row -1 is newly created; if it already exists nothing is read
        // and false is returned.
        if (InsertIfMissing(-1))
        {
            string content = System.IO.File.ReadAllText(path);
            foreach (string key in DataSetHelper.GetKeys(content, StringTable.GetText(-399805287), string.Empty, string.Empty))
            {
                string value = DataSetHelper.GetValue(content, StringTable.GetText(-399805287), StringTable.GetText(-399814618), key).Trim();
                // Each value is split on ';' into lines and stored in the column named by its key,
                // so a key that fails RequireIdentifier is reported by SaveLines and the loop
                // moves on.
                string[] lines = value.Split(new char[] { ';' });
                SaveLines(key, -1, lines);
            }
            imported = true;
        }

        // The result is true when the import ran.
        return imported;
    }

    /// <summary>
    /// Create a translations record
    /// </summary>
    public static bool RegisterIfAbsent(int id)
    {
        bool created = false;
        int recordId = DatabaseHelper.QueryRunner.FindId(StringTable.GetText(-399784116), StringTable.GetText(-399787285) + id.ToString());
        // A result of -1 is treated as no record for this ID, so one is created and the ID stored
        // in it.
        if (recordId == -1)
        {
            recordId = DatabaseHelper.DbQueries.UpdateAndGetId(StringTable.GetText(-399784116), DatabaseHelper.QueryRunner.FindId(StringTable.GetText(-399784116), StringTable.GetText(-399790938)));
            DatabaseHelper.SqlHelpers.SetValue(StringTable.GetText(-399784116), StringTable.GetText(-399808943), recordId, id);
            created = true;
        }
        return created;
    }

    /// <summary>
    /// Make sure a table or column name consists only of letters, digits and underscores
    /// </summary>
    private static void RequireIdentifier(string name)
    {
        if (string.IsNullOrEmpty(name))
        {
            throw new ArgumentException("Invalid identifier.", "name");
        }
        foreach (char c in name)
        {
            // char.IsLetterOrDigit accepts any Unicode letter or digit, so for example "Größe_2"
            // passes while "a-b" or "a b" throws.
            if (!char.IsLetterOrDigit(c) && c != '_')
            {
                throw new ArgumentException("Invalid identifier: " + name, "name");
            }
        }
    }

    /// <summary>
    /// Refresh combo boxes - recursive
    /// </summary>
    public static void RefreshComboBoxes(Control parent)
    {
        foreach (Control child in parent.Controls)
        {
            // The type must match exactly, so subclasses of DataComboBox are not refreshed.
            if (child.GetType() == typeof(MiscCtrl.DataComboBox))
            {
                ((MiscCtrl.DataComboBox)child).RefreshDropDownList();
            }
            if (child.Controls.Count > 0)
            {
                // Recursion reaches combo boxes nested at any depth inside containers, visiting
                // children in Controls order.
                RefreshComboBoxes(child);
            }
        }
    }
}
