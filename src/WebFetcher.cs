using System;
using System.IO;
using System.Net;
using System.Text;

public sealed class WebFetcher
{
    public WebFetcher()
    {
    }

    /// <summary>
    /// Tries the first method, then the second only when the first yields empty text; a failed
    /// request also yields empty text, so it triggers the retry. The reply is read as UTF-7
    /// unless another encoding is given.
    /// </summary>
    public static string Fetch(string url, Encoding encoding = null)
    {
        string result = string.Empty;
        result = WebFetcher.Fetch(url, StringTable.GetText(-399935969), encoding ?? Encoding.UTF7);
        if (result == string.Empty)
        {
            result = WebFetcher.Fetch(url, StringTable.GetText(-399935983), encoding ?? Encoding.UTF7);
        }
        return result;
    }

    public static string Fetch(string url, string httpMethod, Encoding encoding)
    {
        string str;
        string empty = string.Empty;
        try
        {
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
            httpWebRequest.Method = httpMethod;
            // Both limits are in milliseconds, so connecting and each read each wait at most five
            // seconds.
            httpWebRequest.Timeout = 5000;
            httpWebRequest.ReadWriteTimeout = 5000;
            httpWebRequest.KeepAlive = false;
            string method = httpWebRequest.Method;
            StreamReader streamReader = new StreamReader(httpWebRequest.GetResponse().GetResponseStream(), encoding);
            empty = streamReader.ReadToEnd();
            if (streamReader != null)
            {
                streamReader.Close();
            }
            streamReader.Dispose();
        }
        catch (Exception)
        {
            // Any failure, including a timeout or error status, returns whatever text was read so
            // far, normally empty.
            str = empty;
            return str;
        }
        str = empty;
        return str;
    }
}
