using System.Windows.Forms;
using System.Windows;
using System.Data.OleDb;
using System.Security.Cryptography;
using Microsoft.Win32;



/// <summary>
/// Holder types carry no members; only their names and nesting distinguish them.
/// </summary>
public sealed class ViewTypes
{
	public sealed class ItemHolderOne
	{
	}
	public sealed class ItemHolderTwo
	{
	}
	public sealed class ItemHolderThree
	{
	}
	public sealed class NestedHost
	{
		public sealed class InnerHost
		{
			public sealed class DeepestHost
			{
			}
		}
	}
}
