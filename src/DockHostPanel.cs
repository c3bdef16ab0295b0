using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// How the grip in the middle of a DockHostPanel is drawn: Default draws it, None leaves the bar
/// plain (the grip still works).
/// </summary>
public enum PanelBorderMode
{
	Default,
	None
}

/// <summary>
/// A splitter with a grip in its middle. Clicking the grip hides the control it is bound to, or
/// shows it again, sliding it in steps when animations are on. Dragging elsewhere on the bar
/// resizes as a plain splitter does while the control is shown.
/// </summary>
public sealed class DockHostPanel : Splitter
{
	private const int GripLength = 80;
	private int animationDelay = 20;
	private int animationStep = 20;
	private Border3DStyle borderStyle3D = Border3DStyle.Flat;
	private Control controlToHide;
	private bool expandParentForm;
	private bool useAnimations;
	private PanelBorderMode visualStyle = PanelBorderMode.Default;
	private bool collapsed;
	private int savedSize;
	private Timer timer;

	public DockHostPanel()
	{
		this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
	}

	public bool IsCollapsed
	{
		get { return this.collapsed; }
	}

	public void SetAnimationDelay(int value)
	{
		this.animationDelay = Math.Max(1, value);
	}

	public void SetAnimationStep(int value)
	{
		this.animationStep = Math.Max(1, value);
	}

	public void SetBorderStyle3D(Border3DStyle value)
	{
		this.borderStyle3D = value;
		this.Invalidate();
	}

	public void SetControlToHide(Control value)
	{
		this.controlToHide = value;
	}

	/// <summary>
	/// When true, the parent form grows and shrinks by the control's size instead of the other
	/// docked controls giving up or taking the room.
	/// </summary>
	public void SetExpandParentForm(bool value)
	{
		this.expandParentForm = value;
	}

	public void SetUseAnimations(bool value)
	{
		this.useAnimations = value;
	}

	public void SetVisualStyle(PanelBorderMode value)
	{
		this.visualStyle = value;
		this.Invalidate();
	}

	private bool IsVertical
	{
		get { return this.Dock == DockStyle.Left || this.Dock == DockStyle.Right; }
	}

	private Rectangle GripRectangle
	{
		get
		{
			if (this.IsVertical)
				return new Rectangle(0, (this.Height - GripLength) / 2, this.Width, GripLength);
			return new Rectangle((this.Width - GripLength) / 2, 0, GripLength, this.Height);
		}
	}

	private int GetControlSize()
	{
		return this.IsVertical ? this.controlToHide.Width : this.controlToHide.Height;
	}

	private void SetControlSize(int size)
	{
		if (this.IsVertical)
			this.controlToHide.Width = size;
		else
			this.controlToHide.Height = size;
	}

	/// <summary>
	/// Hides the bound control when it is shown and shows it when it is hidden.
	/// </summary>
	public void ToggleState()
	{
		if (this.controlToHide == null || (this.timer != null && this.timer.Enabled))
			return;
		this.collapsed = !this.collapsed;
		if (this.collapsed)
			this.savedSize = this.GetControlSize();
		Form form = this.FindForm();
		if (this.expandParentForm && form != null)
		{
			int change = this.collapsed ? -this.savedSize : this.savedSize;
			if (this.IsVertical)
				form.Width += change;
			else
				form.Height += change;
		}
		if (!this.useAnimations || this.expandParentForm)
		{
			this.controlToHide.Visible = !this.collapsed;
			this.Invalidate();
			return;
		}
		if (!this.collapsed)
		{
			this.SetControlSize(0);
			this.controlToHide.Visible = true;
		}
		this.timer = new Timer();
		this.timer.Interval = this.animationDelay;
		this.timer.Tick += this.OnAnimationTick;
		this.timer.Start();
	}

	/// <summary>
	/// Moves the control one step; at the end a hidden control gets its size back, so it shows
	/// at the same size later.
	/// </summary>
	private void OnAnimationTick(object sender, EventArgs e)
	{
		int size = this.GetControlSize() + (this.collapsed ? -this.animationStep : this.animationStep);
		if (this.collapsed && size <= 0)
		{
			this.controlToHide.Visible = false;
			size = this.savedSize;
		}
		bool done = this.collapsed ? !this.controlToHide.Visible : size >= this.savedSize;
		this.SetControlSize(done ? this.savedSize : size);
		if (done)
		{
			this.timer.Stop();
			this.timer.Dispose();
			this.Invalidate();
		}
	}

	protected override void OnMouseDown(MouseEventArgs e)
	{
		if (this.controlToHide != null && this.GripRectangle.Contains(e.Location))
		{
			this.ToggleState();
			return;
		}
		if (!this.collapsed)
			base.OnMouseDown(e);
	}

	protected override void OnMouseMove(MouseEventArgs e)
	{
		if (this.controlToHide != null && this.GripRectangle.Contains(e.Location))
			this.Cursor = Cursors.Hand;
		else
			this.Cursor = this.collapsed ? Cursors.Default : (this.IsVertical ? Cursors.VSplit : Cursors.HSplit);
		base.OnMouseMove(e);
	}

	protected override void OnPaint(PaintEventArgs e)
	{
		base.OnPaint(e);
		ControlPaint.DrawBorder3D(e.Graphics, this.ClientRectangle, this.borderStyle3D);
		if (this.visualStyle == PanelBorderMode.None)
			return;
		Rectangle grip = this.GripRectangle;
		for (int i = 4; i < GripLength - 2; i += 3)
		{
			Point dot = this.IsVertical ? new Point(grip.Left + grip.Width / 2 - 1, grip.Top + i) : new Point(grip.Left + i, grip.Top + grip.Height / 2 - 1);
			e.Graphics.FillRectangle(SystemBrushes.ControlDark, dot.X, dot.Y, 2, 2);
		}
	}
}
