using System;
using System.Security.Cryptography;
using System.Text;

/// <summary>
/// Identifies this user on this computer for the licence: four groups of five hexadecimal
/// digits taken from a hash of the user and machine names.
/// </summary>
public sealed class HostIdentity
{
    public static string GetHostId()
    {
        byte[] hash;
        using (SHA1 sha = SHA1.Create())
        {
            hash = sha.ComputeHash(Encoding.UTF8.GetBytes(Environment.UserName + Environment.MachineName));
        }
        string hex = BitConverter.ToString(hash).Replace("-", string.Empty);
        return hex.Substring(0, 5) + "-" + hex.Substring(5, 5) + "-" + hex.Substring(10, 5) + "-" + hex.Substring(15, 5);
    }

    /// <summary>
    /// The fields that a key made for this host carries, in the layout LicenseCodec decodes a key
    /// into: the product's two-digit prefix and four digits of the host id as the version, the
    /// next five digits as the value. A hexadecimal digit counts as its value modulo 10.
    /// </summary>
    public static string hgg(string hostId)
    {
        string digits = string.Empty;
        foreach (char c in hostId.Replace("-", string.Empty))
        {
            digits = digits + (Convert.ToInt32(c.ToString(), 16) % 10).ToString();
        }
        return StringTable.GetText(-399937754) + AppInfo.ServiceAddress.Substring(0, 2) + digits.Substring(0, 4) + StringTable.GetText(-399937629) + digits.Substring(4, 5) + StringTable.GetText(-399937761) + StringTable.GetText(-399938306) + StringTable.GetText(-399938339);
    }
}
