using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Drop-down list of the named colours, each drawn as a swatch with its name. A colour that is
/// not in the list is added when it is selected.
/// </summary>
public sealed class ColorComboBox : ComboBox
{
	public delegate void SelectionChangedHandler(object sender, EventArgs e);

	private SelectionChangedHandler selectionChanged;

	private Color borderColor = Color.Black;

	private bool dropListEnabled = true;

	public ColorComboBox()
	{
		this.DrawMode = DrawMode.OwnerDrawFixed;
		this.DropDownStyle = ComboBoxStyle.DropDownList;
		foreach (KnownColor known in Enum.GetValues(typeof(KnownColor)))
		{
			Color color = Color.FromKnownColor(known);
			if (!color.IsSystemColor && color.A == 255)
			{
				this.Items.Add(color);
			}
		}
	}

	public Color GetBorderColor()
	{
		return this.borderColor;
	}

	public void SetBorderColor(Color value)
	{
		this.borderColor = value;
		this.Invalidate();
	}

	public bool IsDropListEnabled()
	{
		return this.dropListEnabled;
	}

	/// <summary>
	/// With the list off the box only shows the colour; it is then chosen another way, such as
	/// the colour dialog of ColorPickerControl.
	/// </summary>
	public void SetDropListEnabled(bool value)
	{
		this.dropListEnabled = value;
	}

	public Color GetSelectedColor()
	{
		return this.SelectedItem is Color ? (Color)this.SelectedItem : Color.Empty;
	}

	public void SetSelectedColor(Color value)
	{
		for (int i = 0; i < this.Items.Count; i++)
		{
			if (((Color)this.Items[i]).ToArgb() == value.ToArgb())
			{
				this.SelectedIndex = i;
				return;
			}
		}
		this.SelectedIndex = this.Items.Add(value);
	}

	public void AddSelectionChangedHandler(SelectionChangedHandler handler)
	{
		this.selectionChanged = (SelectionChangedHandler)Delegate.Combine(this.selectionChanged, handler);
	}

	public void RemoveSelectionChangedHandler(SelectionChangedHandler handler)
	{
		this.selectionChanged = (SelectionChangedHandler)Delegate.Remove(this.selectionChanged, handler);
	}

	protected override void OnSelectedIndexChanged(EventArgs e)
	{
		base.OnSelectedIndexChanged(e);
		if (this.selectionChanged != null)
		{
			this.selectionChanged(this, e);
		}
	}

	protected override void OnDropDown(EventArgs e)
	{
		base.OnDropDown(e);
		if (!this.dropListEnabled)
		{
			this.BeginInvoke(new MethodInvoker(delegate { this.DroppedDown = false; }));
		}
	}

	protected override void OnDrawItem(DrawItemEventArgs e)
	{
		e.DrawBackground();
		if (e.Index >= 0)
		{
			Color color = (Color)this.Items[e.Index];
			Rectangle swatch = new Rectangle(e.Bounds.Left + 2, e.Bounds.Top + 2, 24, e.Bounds.Height - 5);
			using (SolidBrush brush = new SolidBrush(color))
			{
				e.Graphics.FillRectangle(brush, swatch);
			}
			using (Pen pen = new Pen(this.borderColor))
			{
				e.Graphics.DrawRectangle(pen, swatch);
			}
			TextRenderer.DrawText(e.Graphics, color.IsNamedColor ? color.Name : ColorTranslator.ToHtml(color), e.Font, new Point(swatch.Right + 4, e.Bounds.Top + 1), e.ForeColor);
		}
		e.DrawFocusRectangle();
		base.OnDrawItem(e);
	}
}
