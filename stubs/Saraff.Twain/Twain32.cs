// Stand-in for the Saraff.Twain scanner driver library (a device; not rebuilt, no registry serves
// it). It opens no TWAIN source manager and reports no scanner source, so the program's scan
// code takes its "no source" path. Only the members the program's files call.
using System;

namespace Saraff.Twain
{
	public enum TwCountry
	{
		FRANCE
	}

	public enum TwLanguage
	{
		FRENCH
	}

	/// <summary>
	/// The TWAIN source manager. There is no driver on this machine: opening it finds no source.
	/// </summary>
	public sealed class Twain32 : IDisposable
	{
		public TwCountry Country { get; set; }

		public TwLanguage Language { get; set; }

		public bool DisableAfterAcquire { get; set; }

		public bool IsTwain2Enable { get; set; }

		public void OpenDSM()
		{
		}

		public void CloseDSM()
		{
		}

		/// <summary>
		/// Number of sources the open manager lists: none, as no driver is installed.
		/// </summary>
		public int SourcesCount
		{
			get { return 0; }
		}

		public string GetSourceProductName(int index)
		{
			// No source has a product name: every index is out of range.
			throw new ArgumentOutOfRangeException("index");
		}

		public void Dispose()
		{
			CloseDSM();
		}
	}
}

// The namespace ImagePicker imports; it uses none of its types.
namespace Twain
{
}
