public sealed class MarkupBuilder
{
    /// <summary>
    /// Numbers each item from 1 in array order. An empty array yields only the opening and closing
    /// markup.
    /// </summary>
    public static string BuildList(string[] items)
    {
        string result = StringTable.GetText(-399813461);
        int number = 1;
        if (items.Length > 0)
        {
            foreach (string item in items)
            {
                result = result + StringTable.GetText(-399813446) + number.ToString() + StringTable.GetText(-399780300);
                result = result + StringTable.GetText(-399780338) + item + StringTable.GetText(-399780328);
                result += StringTable.GetText(-399779868);
                number++;
            }
        }
        result += StringTable.GetText(-399813597);
        return result;
    }

    /// <summary>
    /// Reads only columns 0 and 1 of each row. rows.Length counts every cell, so it is zero only
    /// when the array has no cells at all.
    /// </summary>
    public static string BuildTable(string[,] rows)
    {
        string result = StringTable.GetText(-399813461);
        int number = 1;
        if (rows.Length > 0)
        {
            // GetUpperBound(0) is the last row index, so a 3-row array visits rows 0, 1 and 2 and
            // numbers them 1 to 3.
            for (int row = 0; row <= rows.GetUpperBound(0); row++)
            {
                result = result + StringTable.GetText(-399813446) + number.ToString() + StringTable.GetText(-399780300);
                result = result + StringTable.GetText(-399780338) + rows[row, 0] + StringTable.GetText(-399780328);
                result = result + StringTable.GetText(-399779849) + rows[row, 1] + StringTable.GetText(-399779894);
                result += StringTable.GetText(-399779868);
                number++;
            }
        }
        result += StringTable.GetText(-399813597);
        return result;
    }

    /// <summary>
    /// Reads a numbered list made by BuildList or BuildTable (or the pickers that write the same
    /// markup) into its documents and item names; an empty text gives no items.
    /// </summary>
    private static string[] ListItems(string markup, out System.Xml.XmlDocument document)
    {
        document = new System.Xml.XmlDocument();
        if (markup == null || markup == string.Empty)
        {
            return new string[0];
        }
        System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(new System.IO.StringReader(markup));
        reader.XmlResolver = null;
        document.Load(reader);
        return XmlHelper.GetChildNames(document, StringTable.GetText(-399818678)) ?? new string[0];
    }

    /// <summary>
    /// The SQL expression of a column key in the column settings of a list, or the key itself when
    /// the settings give none.
    /// </summary>
    private static string ColumnExpression(string settingsXml, string key)
    {
        string expression = DataSetHelper.LookupValue(settingsXml, StringTable.GetText(-399805287), StringTable.GetText(-399814629), key);
        return expression == string.Empty ? key : expression;
    }

    /// <summary>
    /// Turns the saved search options of a list into SQL, using the column settings XML of that
    /// list for the expression behind each column key. Each method gives an empty string when
    /// the options are empty, so callers add nothing then.
    /// </summary>
    public sealed class BlankMarkerOne
    {
        /// <summary>
        /// The condition of the saved query rules, each rule being join word, column, operator and
        /// quoted value. The first rule's join word is written only when withFirstJoin is set,
        /// since the callers wrap the result in their own joining text.
        /// </summary>
        public static string ExtractValue(string settingsXml, string rulesXml, bool withFirstJoin)
        {
            string result = string.Empty;
            if (rulesXml == null || rulesXml == string.Empty)
            {
                return result;
            }
            System.Xml.XmlDocument document = new System.Xml.XmlDocument();
            System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(new System.IO.StringReader(rulesXml));
            reader.XmlResolver = null;
            document.Load(reader);
            string[] rules = XmlHelper.GetChildNames(document, StringTable.GetText(-399780121)) ?? new string[0];
            foreach (string rule in rules)
            {
                string path = StringTable.GetText(-399780106) + rule;
                string join = XmlHelper.GetValue(document, path + StringTable.GetText(-399780135)) == StringTable.GetText(-399833585)
                    ? StringTable.GetText(-399833585)
                    : StringTable.GetText(-399833565);
                if (result != string.Empty || withFirstJoin)
                {
                    result += " " + join + " ";
                }
                result += ColumnExpression(settingsXml, XmlHelper.GetValue(document, path + StringTable.GetText(-399818700)))
                    + " " + XmlHelper.GetValue(document, path + StringTable.GetText(-399780168))
                    + " '" + XmlHelper.GetValue(document, path + StringTable.GetText(-399780182)).Replace("'", "''") + "'";
            }
            return result;
        }

        /// <summary>
        /// The ORDER BY list of the saved sort columns, each with its saved direction, in the saved
        /// order; prefix goes before each expression.
        /// </summary>
        public static string ExtractValue(string settingsXml, string sortXml, string prefix)
        {
            System.Xml.XmlDocument document;
            string result = string.Empty;
            foreach (string item in ListItems(sortXml, out document))
            {
                string path = StringTable.GetText(-399818671) + item;
                if (result != string.Empty)
                {
                    result += ", ";
                }
                result += prefix + ColumnExpression(settingsXml, XmlHelper.GetValue(document, path + StringTable.GetText(-399818700)))
                    + " " + XmlHelper.GetValue(document, path + StringTable.GetText(-399781615));
            }
            return result.Trim();
        }

        /// <summary>
        /// The keyword condition: any of the saved keyword columns contains the text, in its own
        /// case or upper-cased. Empty when the text or the column list is empty.
        /// </summary>
        public static string ExtractCondition(string settingsXml, string keywordXml, string text)
        {
            System.Xml.XmlDocument document;
            string result = string.Empty;
            if (text == null || text.Trim() == string.Empty)
            {
                return result;
            }
            string value = text.Trim().Replace("'", "''");
            foreach (string item in ListItems(keywordXml, out document))
            {
                string expression = ColumnExpression(settingsXml, XmlHelper.GetValue(document, StringTable.GetText(-399818671) + item + StringTable.GetText(-399818700)));
                if (result != string.Empty)
                {
                    result += " OR ";
                }
                result += expression + " LIKE '%" + value + "%' OR " + expression + " LIKE '%" + value.ToUpper() + "%'";
            }
            return result;
        }
    }

    public sealed class BlankMarkerTwo
    {
        /// <summary>
        /// The column keys of a picker's saved selection, in their saved order.
        /// </summary>
        public static string[] GetSelectedColumnKeys(string selectedXml)
        {
            System.Xml.XmlDocument document;
            string[] items = ListItems(selectedXml, out document);
            string[] keys = new string[items.Length];
            for (int i = 0; i < items.Length; i++)
            {
                keys[i] = XmlHelper.GetValue(document, StringTable.GetText(-399818671) + items[i] + StringTable.GetText(-399818700));
            }
            return keys;
        }
    }
}
