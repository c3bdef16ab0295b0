/*
 * Loads an XML string into a DataSet and returns one field from the first row of a single named
 * table where any enabled flag column holds true. Each boolean parameter turns on the test for one
 * flag column, so with all four false the result is an empty string.
 */
using System;
using System.Xml;
using System.IO;
using System.Data;

public sealed class XmlRowFilter
{
    public static string ExtractFirstMatch(string xmlDetail, string fieldname, bool checkDefaultHost, bool checkDefaultHostWithAttachHost, bool checkMapHost, bool checkMapHostWithAttachHost)
    {
        string iVal = string.Empty;

        DataSet ds = new DataSet();
        XmlTextReader reader = new XmlTextReader(new StringReader(xmlDetail));
        // With no resolver, external resources the XML refers to are not fetched while it is read.
        reader.XmlResolver = null;
        ds.ReadXml(reader);

        for (int i = 0; i <= ds.Tables[StringTable.GetText(-399813435)].Rows.Count - 1; i++)
        {
            // Once a match gives a non-empty value, later rows are skipped, so the first match
            // wins. A match whose field is empty lets the search go on.
            if (iVal == string.Empty)
            {
                if (
                    (checkDefaultHost && Convert.ToBoolean(ds.Tables[StringTable.GetText(-399813435)].Rows[i][StringTable.GetText(-399866670)])) ||
                    (checkDefaultHostWithAttachHost && Convert.ToBoolean(ds.Tables[StringTable.GetText(-399813435)].Rows[i][StringTable.GetText(-399815362)])) ||
                    (checkMapHost && Convert.ToBoolean(ds.Tables[StringTable.GetText(-399813435)].Rows[i][StringTable.GetText(-399817282)])) ||
                    (checkMapHostWithAttachHost && Convert.ToBoolean(ds.Tables[StringTable.GetText(-399813435)].Rows[i][StringTable.GetText(-399817314)]))
                   )
                {
                    iVal = ds.Tables[StringTable.GetText(-399813435)].Rows[i][fieldname].ToString();
                }
            }
        }
        ds.Dispose();

        return iVal;
    }
}
