using System;
using System.Globalization;

/// <summary>
/// Asks the product's service for the latest published version. The service's reply holds the
/// version number on its first line and the download address on the second.
/// </summary>
public sealed partial class ActivationService
{
    public struct ActivationResult
    {
        public double LatestVersion;
        public string dwb;

        public void Reset()
        {
            this.LatestVersion = 0;
            this.dwb = string.Empty;
        }
    }

    /// <summary>
    /// Returns the service's reply, or an empty text when the network check fails.
    /// </summary>
    public static string Query(string address)
    {
        string reply = string.Empty;
        if (NetworkProbe.CheckStatusOk())
        {
            reply = WebFetcher.Fetch(address);
        }
        return reply;
    }

    /// <summary>
    /// Reads a reply of Query into result; a reply without a version number leaves it unchanged.
    /// </summary>
    public static void Query(string reply, ref ActivationResult result)
    {
        string[] lines = reply.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
        double version;
        if (lines.Length > 0 && double.TryParse(lines[0].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out version))
        {
            result.LatestVersion = version;
            result.dwb = lines.Length > 1 ? lines[1].Trim() : string.Empty;
        }
    }
}
