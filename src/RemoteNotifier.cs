/*
 * Fetches an XML document from a fixed address with a synchronous request and loads it into a
 * DataSet. If the first table has rows, it shows a named column of the first row in a message box.
 * Any failure is shown as a message box instead of being thrown.
 */
using System;

using System.Windows.Forms;

using System.Net;

using System.Data;

using System.IO;

using System.Text;

using System.Xml;

public sealed class RemoteNotifier
{
    public static string FetchRemoteMessage()
    {
        string result = string.Empty;
        // A new container is created on each call, so no cookies carry over between calls.
        System.Net.CookieContainer cookies = new System.Net.CookieContainer();
        System.Net.HttpWebResponse response = null;
        System.IO.StreamReader reader = null;
        try
        {
            // The request blocks the calling thread, so pending window messages are processed
            // before and after it.
            System.Windows.Forms.Application.DoEvents();
            System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(StringTable.GetText(-399935856));
            request.CookieContainer = cookies;
            response = (System.Net.HttpWebResponse)request.GetResponse();
            reader = new System.IO.StreamReader(response.GetResponseStream(), System.Text.Encoding.UTF8);
            System.Windows.Forms.Application.DoEvents();
            System.Data.DataSet data = new System.Data.DataSet();
            XmlReaderSettings settings = new XmlReaderSettings();
            // DTDs are rejected and no resolver is set, so no external entities are fetched. A DTD
            // in the response raises an exception, which is reported by the catch below.
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;
            using (XmlReader xmlReader = XmlReader.Create(reader, settings))
            {
                data.ReadXml(xmlReader);
            }
            // Throws if the XML produced no tables. A missing column on the next line also throws,
            // and both cases end up in the catch.
            if (data.Tables[0].Rows.Count > 0)
            {
                System.Windows.Forms.MessageBox.Show(data.Tables[0].Rows[0][StringTable.GetText(-399935986)].ToString());
            }
            for (int i = 0; i < data.Tables[0].Rows.Count; i++)
            {
                System.Windows.Forms.Application.DoEvents();
            }
            data.Dispose();
        }
        catch (System.Exception ex)
        {
            System.Windows.Forms.MessageBox.Show(ex.Message);
        }
        finally
        {
            // Both objects are null-checked because the failure may happen before either one is
            // assigned.
            if (response != null)
            {
                response.Close();
            }
            if (reader != null)
            {
                reader.Close();
            }
        }
        return result;
    }
}
