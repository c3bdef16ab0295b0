/*
 * A custom-painted vertical list of GalleryItems. Each item is a rounded gradient box, laid out
 * top to bottom at a fixed size and spacing, with an image, a title and a subtitle placed at
 * offsets inside it. Mouse moves and clicks map the y coordinate back to an item index to set
 * hoverIndex and selectedIndex, and the Up and Down keys step the selection. Each appearance
 * setter stores its value and calls Refresh, and the index setters raise their change event and
 * repaint only when the value differs.
 */
using System;
using System.Threading;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Drawing.Drawing2D;

public sealed class ImageListControl : UserControl
{
	// Delegates
	public delegate void HoverIndexChangedHandler(object sender, ImageListControl.IndexChangedEventArgs e);

	public delegate void SelectedIndexChangedHandler(object sender, ImageListControl.IndexChangedEventArgs e);

	// Fields
	private StartupMarker.HoverState hoverState;

	private GalleryItems.GalleryItemCollection items;

	private bool showBackground;

	private LinearGradientMode backgroundGradientMode;

	/// <summary>
	/// Index of the selected item, -1 for none; it is written through SelectedIndex(int) so the
	/// event and the repaint happen.
	/// </summary>
	[Browsable(false)]
	private int selectedIndex;

	/// <summary>
	/// Index of the item under the mouse, -1 for none; OnMouseMove, OnMouseEnter and OnMouseLeave
	/// update it.
	/// </summary>
	[Browsable(false)]
	private int hoverIndex;

	private System.Drawing.Text.TextRenderingHint textRenderingHint;

	private StringTrimming textTrimming;

	/// <summary>
	/// Size of each item box. The default 100 by 90 with spacing 5 puts item n at Padding.Top + 95
	/// n.
	/// </summary>
	private Size itemSize;

	private int itemSpacing;

	private Color backgroundStartColor;

	private Color backgroundEndColor;

	/// <summary>
	/// Title, subtitle and image bounds are offsets inside an item box, not control coordinates.
	/// </summary>
	private Rectangle titleBounds;

	private Font titleFont;

	private Color titleColor;

	private Color titleHighlightColor;

	private Color shadowColor;

	private int titleShadowWidth;

	private Rectangle subtitleBounds;

	private Font subtitleFont;

	private Color subtitleColor;

	private Color subtitleHighlightColor;

	private Color subtitleShadowColor;

	private int subtitleShadowWidth;

	/// <summary>
	/// The default 48 by 48 at x 26 centres the image in the 100-pixel-wide item, leaving 26 pixels
	/// on each side.
	/// </summary>
	private Rectangle imageBounds;

	private ImageListControl.SelectedIndexChangedHandler selectedIndexChanged;

	private ImageListControl.HoverIndexChangedHandler hoverIndexChanged;

	/// <summary>
	/// Colours for a selected item; a hovered item uses them shifted through
	/// DrawingHelper.AdjustColorChannels.
	/// </summary>
	public Color highlightTopColor;

	public Color highlightBottomColor;

	public Color highlightBorderColor;

	// Methods
	public ImageListControl()
	{
		selectedIndex = -1;
		hoverIndex = -1;
		textRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		textTrimming = StringTrimming.EllipsisCharacter;
		itemSize = new Size(100, 90);
		itemSpacing = 5;
		backgroundStartColor = Color.Gainsboro;
		backgroundEndColor = Color.White;
		titleBounds = new Rectangle(5, 55, 100, 24);
		titleFont = new Font(StringTable.GetText(-399803699), 8f, FontStyle.Bold);
		titleColor = Color.Black;
		titleHighlightColor = Color.SteelBlue;
		shadowColor = Color.FromArgb(40, 0, 0, 0);
		titleShadowWidth = 1;
		subtitleBounds = new Rectangle(5, 70, 100, 24);
		subtitleFont = new Font(StringTable.GetText(-399803699), 8f, FontStyle.Bold);
		subtitleColor = Color.Black;
		subtitleHighlightColor = Color.SteelBlue;
		subtitleShadowColor = Color.FromArgb(40, 0, 0, 0);
		subtitleShadowWidth = 1;
		imageBounds = new Rectangle(26, 3, 48, 48);
		highlightTopColor = DrawingHelper.AdjustColorChannels(Color.FromArgb(235, 244, 254), 20);
		highlightBottomColor = DrawingHelper.AdjustColorChannels(Color.FromArgb(207, 228, 254), -20);
		highlightBorderColor = DrawingHelper.AdjustColorChannels(Color.FromArgb(241, 247, 254), -20);
		// All painting happens in OnPaint into a double buffer, and resizing repaints the whole
		// control. Selectable lets the control take focus so key presses arrive.
		SetStyle(ControlStyles.AllPaintingInWmPaint, true);
		SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
		SetStyle(ControlStyles.DoubleBuffer, true);
		SetStyle(ControlStyles.ResizeRedraw, true);
		SetStyle(ControlStyles.Selectable, true);
		SetStyle(ControlStyles.SupportsTransparentBackColor, true);
		SetStyle(ControlStyles.UserPaint, true);
		SuspendLayout();
		Name = StringTable.GetText(-399852195);
		Size = new Size(90, 90);
		ResumeLayout(false);
		// Created last. The collection calls Invalidate on this control whenever items are added.
		items = new GalleryItems.GalleryItemCollection(this);

		return;
	}

	public GalleryItems.GalleryItemCollection Items()
	{
		return items;
	}

	public void Items(GalleryItems.GalleryItemCollection value)
	{
		Refresh();
		return;
	}

	public int SelectedIndex()
	{
		return selectedIndex;
	}

	public void SelectedIndex(int value)
	{
		int oldIndex = selectedIndex;
		selectedIndex = value;
		// The event and repaint happen only on a change. No range check is made, so any value is
		// stored, and a value with no matching item highlights nothing.
		if (oldIndex != value)
		{
			RaiseSelectedIndexChanged(new IndexChangedEventArgs(oldIndex, value));
			Refresh();
		}
		return;
	}

	public int HoverIndex()
	{
		return hoverIndex;
	}

	public void HoverIndex(int value)
	{
		int oldIndex = hoverIndex;
		hoverIndex = value;
		// Same change-only rule as SelectedIndex(int).
		if (oldIndex != value)
		{
			RaiseHoverIndexChanged(new IndexChangedEventArgs(oldIndex, value));
			Refresh();
		}
		return;
	}

	public int ItemCount()
	{
		return items.Count;
	}

	public System.Drawing.Text.TextRenderingHint TextRenderingHint()
	{
		return textRenderingHint;
	}

	public void TextRenderingHint(System.Drawing.Text.TextRenderingHint value)
	{
		textRenderingHint = value;
		Refresh();
		return;
	}

	public StringTrimming TextTrimming()
	{
		return textTrimming;
	}

	public void TextTrimming(StringTrimming value)
	{
		textTrimming = value;
		Refresh();
		return;
	}

	public Size ItemSize()
	{
		return itemSize;
	}

	public void ItemSize(Size value)
	{
		itemSize = value;
		Refresh();
		return;
	}

	public int ItemSpacing()
	{
		return itemSpacing;
	}

	public void ItemSpacing(int value)
	{
		itemSpacing = value;
		Refresh();
		return;
	}

	public bool ShowBackground()
	{
		return showBackground;
	}

	public void ShowBackground(bool value)
	{
		showBackground = value;
		Refresh();
		return;
	}

	public Color BackgroundStartColor()
	{
		return backgroundStartColor;
	}

	public void BackgroundStartColor(Color value)
	{
		backgroundStartColor = value;
		Refresh();
		return;
	}

	public Color BackgroundEndColor()
	{
		return backgroundEndColor;
	}

	public void BackgroundEndColor(Color value)
	{
		backgroundEndColor = value;
		Refresh();
		return;
	}

	public LinearGradientMode BackgroundGradientMode()
	{
		return backgroundGradientMode;
	}

	public void BackgroundGradientMode(LinearGradientMode value)
	{
		backgroundGradientMode = value;
		Refresh();
		return;
	}

	public Rectangle TitleBounds()
	{
		return titleBounds;
	}

	public void TitleBounds(Rectangle value)
	{
		titleBounds = value;
		Refresh();
		return;
	}

	public Font TitleFont()
	{
		return titleFont;
	}

	public void TitleFont(Font value)
	{
		titleFont = value;
		Refresh();
		return;
	}

	public Color TitleColor()
	{
		return titleColor;
	}

	public void TitleColor(Color value)
	{
		titleColor = value;
		Refresh();
		return;
	}

	public Color TitleHighlightColor()
	{
		return titleHighlightColor;
	}

	public void TitleHighlightColor(Color value)
	{
		titleHighlightColor = value;
		Refresh();
		return;
	}

	public Color ShadowColor()
	{
		return shadowColor;
	}

	public void ShadowColor(Color value)
	{
		shadowColor = value;
		Refresh();
		return;
	}

	public int TitleShadowWidth()
	{
		return titleShadowWidth;
	}

	public void TitleShadowWidth(int value)
	{
		titleShadowWidth = value;
		Refresh();
		return;
	}

	public Rectangle SubtitleBounds()
	{
		return subtitleBounds;
	}

	public void SubtitleBounds(Rectangle value)
	{
		subtitleBounds = value;
		Refresh();
		return;
	}

	public Font SubtitleFont()
	{
		return subtitleFont;
	}

	public void SubtitleFont(Font value)
	{
		subtitleFont = value;
		Refresh();
		return;
	}

	public Color SubtitleColor()
	{
		return subtitleColor;
	}

	public void SubtitleColor(Color value)
	{
		subtitleColor = value;
		Refresh();
		return;
	}

	public Color SubtitleHighlightColor()
	{
		return subtitleHighlightColor;
	}

	public void SubtitleHighlightColor(Color value)
	{
		subtitleHighlightColor = value;
		Refresh();
		return;
	}

	public Color SubtitleShadowColor()
	{
		return subtitleShadowColor;
	}

	public void SubtitleShadowColor(Color value)
	{
		subtitleShadowColor = value;
		Refresh();
		return;
	}

	public int SubtitleShadowWidth()
	{
		return subtitleShadowWidth;
	}

	public void SubtitleShadowWidth(int value)
	{
		subtitleShadowWidth = value;
		Refresh();
		return;
	}

	public Rectangle ImageBounds()
	{
		return imageBounds;
	}

	public void ImageBounds(Rectangle value)
	{
		imageBounds = value;
		Refresh();
		return;
	}

	protected override void OnLoad(EventArgs e)
	{
		base.OnLoad(e);
		// Raises Resize once with the initial size when the control loads.
		OnResize(e);
		return;
	}

	protected override void OnResize(EventArgs e)
	{
		base.OnResize(e);
		return;
	}

	protected override void OnPaint(PaintEventArgs e)
	{
		e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
		e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
		// The hint on the Graphics is fixed here; the configurable TextRenderingHint() is passed
		// to TextPainter separately for item text.
		e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
		if (ShowBackground())
		{
			// The gradient is drawn only when ShowBackground is set.
			e.Graphics.FillRectangle(new LinearGradientBrush(ClientRectangle, BackgroundStartColor(), BackgroundEndColor(), BackgroundGradientMode()), ClientRectangle);
		}
		if (Items().Count > 0)
		{
			// Every item is drawn, including those below the visible area.
			for (int index = 0; index <= Items().Count - 1; index++)
			{
				DrawItem(e, index);
			}
		}
		return;
	}

	private void DrawItem(PaintEventArgs e, int index)
	{
		bool selected = false;
		if (index == SelectedIndex())
		{
			selected = true;
		}
		Rectangle itemBounds;
		Image image;
		Color topColor = Color.White;
		Color bottomColor = Color.LightGray;
		Color borderColor = Color.Gainsboro;
		// Items stack vertically at top = Padding.Top + (height + spacing) x index, so with the
		// defaults and no padding item 2 starts at y 190.
		itemBounds = new Rectangle(Padding.Left, Padding.Top + (ItemSize().Height + ItemSpacing()) * index, ItemSize().Width, ItemSize().Height);
		image = Items()[index].GetImage();
		// Hover shifts the highlight colours by 20 for the fill and by 10 for the border. The
		// selected check comes after it, so a selected item keeps the plain highlight colours even
		// while hovered.
		if (index == HoverIndex())
		{
			topColor = DrawingHelper.AdjustColorChannels(highlightTopColor, 20);
			bottomColor = DrawingHelper.AdjustColorChannels(highlightBottomColor, 20);
			borderColor = DrawingHelper.AdjustColorChannels(highlightBorderColor, 10);
		}
		if (selected)
		{
			topColor = highlightTopColor;
			bottomColor = highlightBottomColor;
			borderColor = highlightBorderColor;
		}
		DrawItemBackground(e, itemBounds, topColor, bottomColor, borderColor);

		if (image != null)
		{
			e.Graphics.DrawImage(image, itemBounds.Left + ImageBounds().Left, itemBounds.Top + ImageBounds().Top, ImageBounds().Width, ImageBounds().Height);
		}
		// Empty titles and subtitles are skipped. Each is drawn centred in its bounds, offset by
		// the item's top-left corner, in the highlight colour when the item is selected.
		if (Items()[index].GetTitle() != string.Empty)
		{
			TextPainter.DrawText(e.Graphics, Items()[index].GetTitle(), TitleFont(), (!selected) ? TitleColor() : TitleHighlightColor(), ShadowColor(), TitleShadowWidth(), new Rectangle(itemBounds.Left + TitleBounds().Left, itemBounds.Top + TitleBounds().Top, TitleBounds().Width, TitleBounds().Height), ContentAlignment.MiddleCenter, TextRenderingHint(), TextTrimming());
		}
		if (Items()[index].GetSubtitle() != string.Empty)
		{
			TextPainter.DrawText(e.Graphics, Items()[index].GetSubtitle(), SubtitleFont(), (!selected) ? SubtitleColor() : SubtitleHighlightColor(), SubtitleShadowColor(), SubtitleShadowWidth(), new Rectangle(itemBounds.Left + SubtitleBounds().Left, itemBounds.Top + SubtitleBounds().Top, SubtitleBounds().Width, SubtitleBounds().Height), ContentAlignment.MiddleCenter, TextRenderingHint(), TextTrimming());
		}
		return;
	}

	private void DrawItemBackground(PaintEventArgs e, Rectangle bounds, Color topColor, Color bottomColor, Color borderColor)
	{
		// Fill and border share a corner radius of 5, so the outline matches the filled shape.
		TextPainter.FillRoundedRect(e.Graphics, bounds, 5, new LinearGradientBrush(bounds, topColor, bottomColor, LinearGradientMode.Vertical), BorderFlags.All);
		TextPainter.DrawRoundedRect(e.Graphics, bounds, 5, new System.Drawing.Pen(borderColor), BorderFlags.All);
		return;
	}

	protected override void OnMouseDown(MouseEventArgs e)
	{
		base.OnMouseDown(e);
		// Integer division gives a candidate index, and the range test rejects the spacing gap and
		// positions past the list. With the defaults and no padding, y 200 gives 200 / 95 = 2,
		// lies inside 190 to 280 and selects item 2. y 187 gives 1 but lies past 185, in the gap,
		// and changes nothing. A y above Padding.Top truncates to 0 and fails the lower bound.
		int index = (e.Y - Padding.Top) / (ItemSize().Height + ItemSpacing());
		if (index < Items().Count && e.Y >= Padding.Top + index * ItemSize().Height + index * ItemSpacing() && e.Y <= Padding.Top + (index + 1) * ItemSize().Height + index * ItemSpacing())
		{
			SelectedIndex(index);
		}
		return;
	}

	protected override void OnMouseMove(MouseEventArgs e)
	{
		base.OnMouseMove(e);
		int index = (e.Y - Padding.Top) / (ItemSize().Height + ItemSpacing());
		// Same hit test as OnMouseDown. Any miss, including the gap between items, clears the
		// hover with -1.
		if (index < Items().Count && e.Y >= Padding.Top + index * ItemSize().Height + index * ItemSpacing() && e.Y <= Padding.Top + (index + 1) * ItemSize().Height + index * ItemSpacing())
		{
			HoverIndex(index);
		}
		else
		{
			HoverIndex(-1);
		}
		return;
	}

	protected override void OnMouseEnter(EventArgs e)
	{
		base.OnMouseEnter(e);
		hoverState = StartupMarker.HoverState.Hover;
		// Hover is cleared on entry and on exit; OnMouseMove sets it again once the pointer is
		// over an item.
		HoverIndex(-1);
		return;
	}

	protected override void OnMouseLeave(EventArgs e)
	{
		base.OnMouseLeave(e);
		hoverState = StartupMarker.HoverState.Normal;
		HoverIndex(-1);
		return;
	}

	protected override void OnKeyDown(KeyEventArgs e)
	{
		switch (e.KeyCode)
		{
		case Keys.Up:
			// Up stops at item 0 and Down at the last item. With no selection (-1), Up does
			// nothing and Down selects item 0; with no items, Down does nothing either.
			if (SelectedIndex() > 0)
			{
				SelectedIndex(SelectedIndex() - 1);
			}
			break;

		case Keys.Down:
			if (SelectedIndex() < Items().Count - 1)
			{
				SelectedIndex(SelectedIndex() + 1);
			}
			break;
		}
		base.OnKeyDown(e);
		return;
	}

	protected override bool ProcessDialogKey(Keys keyData)
	{
		// Keys taken by dialog key processing never reach OnKeyDown, so they are passed to it here.
		bool handled = base.ProcessDialogKey(keyData);
		if (handled) OnKeyDown(new KeyEventArgs(keyData));
		return handled;
	}

	public void AddSelectedIndexChangedHandler(ImageListControl.SelectedIndexChangedHandler handler)
	{
		// Lock-free add: the combined delegate is written only if the field still holds the value
		// it was built from. Otherwise the loop retries with the newer value, so concurrent adds
		// and removes are not lost.
		SelectedIndexChangedHandler current = selectedIndexChanged;
		ImageListControl.SelectedIndexChangedHandler previous;
		do
		{
			previous = current;
			SelectedIndexChangedHandler combined = (SelectedIndexChangedHandler)Delegate.Combine(previous, handler);
			current = Interlocked.CompareExchange(ref selectedIndexChanged, combined, previous);
		}
		while (!ReferenceEquals(current, previous));
		return;
	}

	public void RemoveSelectedIndexChangedHandler(ImageListControl.SelectedIndexChangedHandler handler)
	{
		// Same compare-and-swap loop as the add, using Delegate.Remove; removing a handler that
		// was never added leaves the list unchanged.
		SelectedIndexChangedHandler current = selectedIndexChanged;
		ImageListControl.SelectedIndexChangedHandler previous;
		do
		{
			previous = current;
			SelectedIndexChangedHandler reduced = (SelectedIndexChangedHandler)Delegate.Remove(previous, handler);
			current = Interlocked.CompareExchange(ref selectedIndexChanged, reduced, previous);
		}
		while (!ReferenceEquals(current, previous));
		return;
	}

	protected void RaiseSelectedIndexChanged(ImageListControl.IndexChangedEventArgs e)
	{
		// Handlers run synchronously on the caller's thread, before the setter repaints.
		if (selectedIndexChanged != null)
		{
			selectedIndexChanged(this, e);
		}
		return;
	}

	public void AddHoverIndexChangedHandler(ImageListControl.HoverIndexChangedHandler handler)
	{
		// Same compare-and-swap pattern as the selected-index handlers, applied to
		// hoverIndexChanged.
		HoverIndexChangedHandler current = hoverIndexChanged;
		ImageListControl.HoverIndexChangedHandler previous;
		do
		{
			previous = current;
			HoverIndexChangedHandler combined = (HoverIndexChangedHandler)Delegate.Combine(previous, handler);
			current = Interlocked.CompareExchange(ref hoverIndexChanged, combined, previous);
		}
		while (!ReferenceEquals(current, previous));
		return;
	}

	public void RemoveHoverIndexChangedHandler(ImageListControl.HoverIndexChangedHandler handler)
	{
		HoverIndexChangedHandler current = hoverIndexChanged;
		ImageListControl.HoverIndexChangedHandler previous;
		do
		{
			previous = current;
			HoverIndexChangedHandler reduced = (HoverIndexChangedHandler)Delegate.Remove(previous, handler);
			current = Interlocked.CompareExchange(ref hoverIndexChanged, reduced, previous);
		}
		while (!ReferenceEquals(current, previous));
		return;
	}

	protected void RaiseHoverIndexChanged(ImageListControl.IndexChangedEventArgs e)
	{
		if (hoverIndexChanged != null)
		{
			hoverIndexChanged(this, e);
		}
		return;
	}

	// Nested Types
	public sealed class IndexChangedEventArgs : EventArgs
	{
		// Fields
		private int oldIndex;

		/// <summary>
		/// Stored alongside the old index; only this new index is exposed through GetIndex.
		/// </summary>
		private int newIndex;

		// Methods
		public IndexChangedEventArgs(int oldIndex, int newIndex)
		{
			this.oldIndex = oldIndex;
			this.newIndex = newIndex;
		}

		/// <summary>
		/// The index after the change.
		/// </summary>
		public int GetIndex()
		{
			return newIndex;
		}
	}
}
