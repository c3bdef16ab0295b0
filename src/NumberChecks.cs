using System;

public sealed class NumberChecks
{
	public NumberChecks()
	{
	}

	/// <summary>
	/// Tests the lowest bit, which also works for negatives in two's complement. For example, -3
	/// &amp; 1 is 1, so -3 is odd.
	/// </summary>
	public static bool IsEven(int value)
	{
		return (value & 1) == 0;
	}

	/// <summary>
	/// Convert.ToInt32 rounds to the nearest even integer, and the difference is tested for zero.
	/// For example, 2.5 rounds to 2, leaving 0.5, so the result is true, while 4.0 gives false.
	/// Values outside the int range throw OverflowException.
	/// </summary>
	public static bool HasFractionalPart(decimal value)
	{
		bool result = false;
		decimal original = value;
		int whole = Convert.ToInt32(value);
		decimal difference = original - (decimal)whole;
		if (difference != new decimal(0))
		{
			result = true;
		}
		return result;
	}

	public sealed class NumericRangeHelper
	{
		public NumericRangeHelper()
		{
		}
	}

	public sealed class StringTables
	{
		public StringTables()
		{
		}

		/// <summary>
		/// Ten entries, indexed by a digit from 0 to 9.
		/// </summary>
		private static string[] unitWords = new string[]
		{
			StringTable.GetText(-399782735),
			StringTable.GetText(-399782779),
			StringTable.GetText(-399782753),
			StringTable.GetText(-399782765),
			StringTable.GetText(-399782810),
			StringTable.GetText(-399782796),
			StringTable.GetText(-399782840),
			StringTable.GetText(-399782819),
			StringTable.GetText(-399782831),
			StringTable.GetText(-399782875)
		};
		/// <summary>
		/// Index 0 is empty, so a zero digit contributes no word.
		/// </summary>
		private static string[] tenWords = new string[]
		{
			string.Empty,
			StringTable.GetText(-399782855),
			StringTable.GetText(-399782899),
			StringTable.GetText(-399782912),
			StringTable.GetText(-399782890),
			StringTable.GetText(-399782426),
			StringTable.GetText(-399782412),
			StringTable.GetText(-399782453),
			StringTable.GetText(-399782437),
			StringTable.GetText(-399782485)
		};
		/// <summary>
		/// As with tenWords, index 0 is empty for a zero digit.
		/// </summary>
		private static string[] hundredWords = new string[]
		{
			string.Empty,
			StringTable.GetText(-399782469),
			StringTable.GetText(-399782516),
			StringTable.GetText(-399782525),
			StringTable.GetText(-399782511),
			StringTable.GetText(-399782559),
			StringTable.GetText(-399782544),
			StringTable.GetText(-399782544),
			StringTable.GetText(-399782592),
			StringTable.GetText(-399782592)
		};
		/// <summary>
		/// Seven entries, used in order of increasing scale.
		/// </summary>
		private static string[] scaleWords = new string[]
		{
			StringTable.GetText(-399782612),
			StringTable.GetText(-399782624),
			StringTable.GetText(-399782601),
			StringTable.GetText(-399782646),
			StringTable.GetText(-399782629),
			StringTable.GetText(-399785237),
			StringTable.GetText(-399785221)
		};
		private static string separatorWord = StringTable.GetText(-399785270);
		private static string[] firstPair = new string[]
		{
			StringTable.GetText(-399785252),
			StringTable.GetText(-399785263)
		};
		private static string[] secondPair = new string[]
		{
			StringTable.GetText(-399785307),
			StringTable.GetText(-399785285)
		};

		/// <summary>
		/// Words of 0 to 999: hundreds, tens and units, the separator word between tens and units.
		/// </summary>
		private static string GroupWords(int number)
		{
			int hundreds = number / 100;
			int tens = number % 100 / 10;
			int units = number % 10;
			string result = hundreds > 0 ? hundredWords[hundreds] : string.Empty;
			if (tens > 0)
			{
				result = (result + " " + tenWords[tens]).Trim();
			}
			if (units > 0 || number == 0)
			{
				result = (result + (tens > 0 ? " " + separatorWord + " " : " ") + unitWords[units]).Trim();
			}
			return result;
		}

		/// <summary>
		/// Words of a whole number below a thousand millions: millions, thousands and the rest, each
		/// group followed by its scale word (the singular one for exactly one million).
		/// </summary>
		private static string NumberWords(long number)
		{
			int millions = (int)(number / 1000000);
			int thousands = (int)(number / 1000 % 1000);
			int rest = (int)(number % 1000);
			string result = string.Empty;
			if (millions > 0)
			{
				result = GroupWords(millions) + " " + scaleWords[millions == 1 ? 1 : 2];
			}
			if (thousands > 0)
			{
				result = (result + " " + GroupWords(thousands) + " " + scaleWords[0]).Trim();
			}
			if (rest > 0 || number == 0)
			{
				result = (result + " " + GroupWords(rest)).Trim();
			}
			return result;
		}

		/// <summary>
		/// An amount in words: the whole part with its unit word, then the hundredths with theirs,
		/// each unit in the singular for exactly one.
		/// </summary>
		public static string ConvertirNumerosALetras(decimal amount)
		{
			long whole = (long)decimal.Truncate(amount);
			int cents = (int)decimal.Round((amount - whole) * 100);
			return NumberWords(whole) + " " + firstPair[whole == 1 ? 0 : 1] + " " + NumberWords(cents) + " " + secondPair[cents == 1 ? 0 : 1];
		}
	}

	public sealed class NumericFormatHelper
	{
		public NumericFormatHelper()
		{
		}

		/// <summary>
		/// Counts one more of the actions that are limited while the saved code is invalid; true
		/// once more than AppConfig.Limit of them were counted.
		/// </summary>
		public static bool IsOverLimit()
		{
			AppConfig.Counter++;
			return AppConfig.Counter > AppConfig.Limit;
		}
	}
}
