using System;
using System.Globalization;
using System.Windows.Forms;

/// <summary>
/// Text box for a decimal value shown with a fixed number of decimals and a symbol after it.
/// Typed text that reads as a number becomes the value; on leaving the box the value is shown
/// formatted again. The Up and Down keys add or take away the increment. When the range is used
/// the value is held between Minimum and Maximum.
/// The designers of the program set the same settings under several names; each name below is
/// one of them.
/// </summary>
public sealed class DecimalTextBox : TextBox
{
	private decimal value;
	private decimal minimum;
	private decimal maximum;
	private decimal increment = 1m;
	private int decimalPlaces = 2;
	private bool allowNegative = true;
	private bool useRange;
	private bool useGrouping;
	private string symbol = string.Empty;
	private bool formatting;

	public decimal GetValue()
	{
		return value;
	}

	/// <summary>
	/// Shows the value formatted; with the range in use it is first held between Minimum and
	/// Maximum.
	/// </summary>
	public void SetValue(decimal newValue)
	{
		if (useRange)
		{
			newValue = Math.Max(minimum, Math.Min(maximum, newValue));
		}
		value = newValue;
		formatting = true;
		Text = FormatValue();
		formatting = false;
	}

	private string FormatValue()
	{
		string text = value.ToString((useGrouping ? "N" : "F") + decimalPlaces, CultureInfo.CurrentCulture);
		return symbol.Length == 0 ? text : text + " " + symbol;
	}

	public decimal Valor() { return GetValue(); }
	public void Valor(decimal newValue) { SetValue(newValue); }
	public decimal DecValue() { return GetValue(); }
	public void DecValue(decimal newValue) { SetValue(newValue); }

	/// <summary>Whether a minus sign may be typed.</summary>
	public void SetAllowNegative(bool allow) { allowNegative = allow; }
	public void AllowOnlyNumbers(bool allow) { SetAllowNegative(allow); }

	/// <summary>Whether the value is held between Minimum and Maximum.</summary>
	public void SetUseRange(bool use) { useRange = use; }
	public void SetMinusAllowed(bool use) { SetUseRange(use); }
	public void SetAllowZero(bool use) { SetUseRange(use); }
	public void SetAllowEmpty(bool use) { SetUseRange(use); }
	public void SetIncreaseDecreaseButtons(bool use) { SetUseRange(use); }

	/// <summary>Whether the shown value groups its thousands.</summary>
	public void SetUseGrouping(bool use) { useGrouping = use; }
	public void SetReadOnly(bool use) { SetUseGrouping(use); }
	public void SetTipoRedondeo(bool use) { SetUseGrouping(use); }

	public void SetMinimum(decimal limit) { minimum = limit; }
	public void SetMaximum(decimal limit) { maximum = limit; }
	public void SetMaximumNumberValue(decimal limit) { SetMaximum(limit); }
	public void SetIncrement(decimal step) { increment = step; }
	public void SetDecimalPlaces(int places) { decimalPlaces = places; }

	/// <summary>Symbol shown after the value, such as the currency symbol.</summary>
	public void SetSuffix(string text) { symbol = text ?? string.Empty; }
	public void SetSymbol(string text) { SetSuffix(text); }
	public void SetCurrencySymbol(string text) { SetSuffix(text); }
	public void SetTipoFormato(string text) { SetSuffix(text); }

	/// <summary>Sets the text; text that reads as a number becomes the value.</summary>
	public void SetValueText(string text) { Text = text; }
	public void SetFormat(string text) { SetValueText(text); }
	public void SetThousandsSeparator(string text) { SetValueText(text); }
	public void SetMascara(string text) { SetValueText(text); }
	public void SetTextFormat(string text) { SetValueText(text); }

	protected override void OnTextChanged(EventArgs e)
	{
		decimal typed;
		string text = symbol.Length == 0 ? Text : Text.Replace(symbol, string.Empty);
		if (!formatting && decimal.TryParse(text.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out typed))
		{
			value = typed;
		}
		base.OnTextChanged(e);
	}

	protected override void OnKeyPress(KeyPressEventArgs e)
	{
		NumberFormatInfo format = CultureInfo.CurrentCulture.NumberFormat;
		string key = e.KeyChar.ToString();
		bool allowed = char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) || key == format.NumberDecimalSeparator
			|| key == format.NumberGroupSeparator || (allowNegative && key == format.NegativeSign);
		e.Handled = !allowed;
		base.OnKeyPress(e);
	}

	protected override void OnKeyDown(KeyEventArgs e)
	{
		if (!ReadOnly && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down))
		{
			decimal next = e.KeyCode == Keys.Up ? value + increment : value - increment;
			SetValue(allowNegative ? next : Math.Max(0m, next));
			e.Handled = true;
		}
		base.OnKeyDown(e);
	}

	protected override void OnLeave(EventArgs e)
	{
		SetValue(value);
		base.OnLeave(e);
	}
}
