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
    /// The fields that a key made for this host carries, read from the host's id the way
    /// LicenseCodec reads a key.
    /// </summary>
    public static string hgg(string hostId)
    {
        return LicenseCodec.DecodeCodeFields(hostId, false);
    }
}
