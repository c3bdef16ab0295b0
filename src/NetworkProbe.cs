/*
 * Offers two static network checks: a fetch compared with an expected reply, and a DNS lookup
 * turned into address strings.
 */
using System.Net;

public sealed class NetworkProbe
{
	public NetworkProbe()
	{
	}

	public static bool CheckStatusOk()
	{
		bool result = true;
		string b = WebFetcher.Fetch(StringTable.GetText(-399935792));
		bool flag = b == StringTable.GetText(-399935842);
		if (flag)
		{
			result = true;
		}
		else
		{
			result = false;
		}
		return result;
	}

	public static string[] ResolveHostAddresses(string host)
	{
		string[] array = null;
		IPAddress[] addressList = Dns.Resolve(host).AddressList;
		// With no addresses the method returns null rather than an empty array.
		bool flag = addressList.Length > 0;
		if (flag)
		{
			array = new string[addressList.Length];
			for (int i = 0; i < addressList.Length; i++)
			{
				array[i] = addressList[i].ToString();
			}
		}
		return array;
	}
}
