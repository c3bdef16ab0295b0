using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// A small calendar leaf: a square in the month colour with the day of PreviewingDate written
/// on it in the row colour.
/// </summary>
public sealed class DayTile : UserControl
{
	private DateTime previewingDate = DateTime.Now;
	private Color monthBackColor = Color.SteelBlue;
	private Color rowColor = Color.White;

	public DayTile()
	{
		SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint, true);
	}

	public DateTime PreviewingDate
	{
		get { return previewingDate; }
		set { previewingDate = value; Invalidate(); }
	}

	public Color MonthBackColor
	{
		get { return monthBackColor; }
		set { monthBackColor = value; Invalidate(); }
	}

	public Color RowColor
	{
		get { return rowColor; }
		set { rowColor = value; Invalidate(); }
	}

	protected override void OnPaint(PaintEventArgs e)
	{
		base.OnPaint(e);
		Rectangle rect = new Rectangle(0, 0, Width - 1, Height - 1);
		e.Graphics.FillRectangle(new SolidBrush(MonthBackColor), rect);
		StringFormat format = new StringFormat();
		format.Alignment = StringAlignment.Center;
		format.LineAlignment = StringAlignment.Center;
		e.Graphics.DrawString(PreviewingDate.Day.ToString(), Font, new SolidBrush(RowColor), rect, format);
	}
}
