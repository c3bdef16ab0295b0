using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Text box that shows a hint in the hint colour while it is empty and has no focus. The hint is
/// told apart from typed text by its colour, as SearchTextBox.Text reads it.
/// </summary>
public sealed class InputTextBox : TextBox
{
	private Color textColor = Color.Black;
	private bool hintEnabled;
	private Color hintColor = Color.LightGray;
	private string hintText = string.Empty;

	/// <summary>Colour of typed text.</summary>
	public void SetTextColor(Color value)
	{
		textColor = value;
	}

	/// <summary>Whether the hint is shown.</summary>
	public void SetHintEnabled(bool value)
	{
		hintEnabled = value;
	}

	/// <summary>Colour of the hint.</summary>
	public void SetHintColor(Color value)
	{
		hintColor = value;
	}

	/// <summary>Text of the hint.</summary>
	public void SetHintText(string value)
	{
		hintText = value;
	}

	public Color GetHintColor()
	{
		return hintColor;
	}

	protected override void OnEnter(EventArgs e)
	{
		// Entering clears the hint so that typing starts in an empty box with the text colour.
		if (hintEnabled && ForeColor == hintColor)
		{
			Text = string.Empty;
			ForeColor = textColor;
		}
		base.OnEnter(e);
	}

	protected override void OnLeave(EventArgs e)
	{
		base.OnLeave(e);
		if (hintEnabled && Text.Length == 0)
		{
			Text = hintText;
			ForeColor = hintColor;
		}
	}
}
