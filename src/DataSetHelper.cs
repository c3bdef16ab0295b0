using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml;

/// <summary>
/// Lookups in the XML text of a DataSet: a row is found by the value of its key column.
/// </summary>
public static class DataSetHelper
{
	private static DataSet ReadDataSet(string xml)
	{
		DataSet dataSet = new DataSet();
		XmlTextReader reader = new XmlTextReader(new StringReader(xml));
		// No resolver, so entities and DTDs named in the text are not fetched.
		reader.XmlResolver = null;
		dataSet.ReadXml(reader);
		return dataSet;
	}

	/// <summary>
	/// The valueColumn of the first row whose keyColumn holds key, or an empty string.
	/// </summary>
	public static string LookupValue(string xml, string keyColumn, string valueColumn, string key)
	{
		foreach (DataTable table in ReadDataSet(xml).Tables)
		{
			if (table.Columns.Contains(keyColumn) && table.Columns.Contains(valueColumn))
			{
				foreach (DataRow row in table.Rows)
				{
					if (row[keyColumn].ToString() == key)
					{
						return row[valueColumn].ToString();
					}
				}
			}
		}
		return string.Empty;
	}

	public static string GetValue(string xml, string keyColumn, string valueColumn, string key) { return LookupValue(xml, keyColumn, valueColumn, key); }

	/// <summary>
	/// The values of a column in every row, or only in the rows whose filterColumn holds
	/// filterValue when a filter column is given.
	/// </summary>
	public static string[] GetKeys(string xml, string column, string filterColumn, string filterValue)
	{
		List<string> values = new List<string>();
		foreach (DataTable table in ReadDataSet(xml).Tables)
		{
			if (table.Columns.Contains(column) && (filterColumn == string.Empty || table.Columns.Contains(filterColumn)))
			{
				foreach (DataRow row in table.Rows)
				{
					if (filterColumn == string.Empty || row[filterColumn].ToString() == filterValue)
					{
						values.Add(row[column].ToString());
					}
				}
			}
		}
		return values.ToArray();
	}


	/// <summary>
	/// Whether any row holds key in one of its columns.
	/// </summary>
	public static bool ContainsKey(string xml, string key)
	{
		foreach (DataTable table in ReadDataSet(xml).Tables)
		{
			foreach (DataRow row in table.Rows)
			{
				foreach (object value in row.ItemArray)
				{
					if (value.ToString() == key)
					{
						return true;
					}
				}
			}
		}
		return false;
	}
}
