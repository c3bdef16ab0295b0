/*
 * Deletes temp-folder files whose names come from query rows, maps a column type name to a .NET
 * type by substring matching, and splits dotted names after stripping two text tokens. The methods
 * are static and share no state. GetFirstPart and GetSecondPart strip the same tokens, so they
 * read a name the same way.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

public sealed class DataHelpers {
    public static void CleanupTempFiles() {
        // Each row gives a bare file name that is resolved against the user temp path.
        DatabaseHelper.ReaderHolder reader = new DatabaseHelper.ReaderHolder(StringTable.GetText(-399788385));
        reader.Open();
        try {
            while (reader.Reader.Read()) {
                string fileName = reader.Reader[StringTable.GetText(-399829051)].ToString();
                // An empty name is skipped, since the path would otherwise be the temp folder
                // itself.
                if (fileName != String.Empty) {
                    fileName = Path.GetTempPath() + fileName;
                    if (File.Exists(fileName)) {
                        // Clearing attributes first lets File.Delete remove read-only files.
                        File.SetAttributes(fileName, FileAttributes.Normal);
                        File.Delete(fileName);
                    }
                }
            }
        } catch (Exception) {
        }

        // An exception in the loop stops the remaining rows, but the empty catch swallows it, so
        // execution still reaches Close and Dispose.
        reader.Close();
        reader.Dispose();
    }

    /// <summary>
    /// Returns the first group whose table texts occur in the upper-cased name, in the order
    /// String, int, DateTime, decimal, bool, byte; a name matching none falls back to String.
    /// </summary>
    public static Type GetColumnType(string columnType) {
        Type type = typeof (String);
        if (columnType.ToUpper().IndexOf(StringTable.GetText(-399788481)) != -1 || columnType.ToUpper().IndexOf(StringTable.GetText(-399788494)) != -1) {
            type = typeof (String);
        } else if (columnType.ToUpper().IndexOf(StringTable.GetText(-399788537)) != -1 || columnType.ToUpper().IndexOf(StringTable.GetText(-399788523)) != -1) {
            type = typeof (int);
        } else if (columnType.ToUpper().IndexOf(StringTable.GetText(-399788049)) != -1 || columnType.ToUpper().IndexOf(StringTable.GetText(-399788036)) != -1) {
            type = typeof (DateTime);
        } else if (
            columnType.ToUpper().IndexOf(StringTable.GetText(-399788047)) != -1 || columnType.ToUpper().IndexOf(StringTable.GetText(-399788091)) != -1 ||
            columnType.ToUpper().IndexOf(StringTable.GetText(-399788069)) != -1) {
            type = typeof (decimal);
        } else if (columnType.ToUpper().IndexOf(StringTable.GetText(-399788120)) != -1 || columnType.ToUpper().IndexOf(StringTable.GetText(-399788098)) != -1) {
            type = typeof (bool);
        } else if (columnType.ToUpper().IndexOf(StringTable.GetText(-399788109)) != -1 || columnType.ToUpper().IndexOf(StringTable.GetText(-399788154)) != -1) {
            type = typeof (byte);
        }

        return type;
    }

    public static string GetFirstPart(string name) {
        string result = String.Empty;
        string cleaned = name.Replace(StringTable.GetText(-399832358), string.Empty).Replace(StringTable.GetText(-399817672), string.Empty);
        // For a cleaned x.y.z this yields x; a name without a dot comes back whole.
        result = cleaned.Split('.')[0];

        return result;
    }

    public static string GetSecondPart(string name) {
        string result = String.Empty;
        string cleaned = name.Replace(StringTable.GetText(-399832358), string.Empty).Replace(StringTable.GetText(-399817672), string.Empty);
        // For a cleaned x.y.z this yields y; a name with no dot makes index 1 out of range and
        // throws.
        result = cleaned.Split('.')[1];

        return result;
    }
}
