/*
 * Computes a control's bounds by adding the form's left and top, its side border and its title bar
 * height to the control's position within its own form.
 */
using System.Drawing;
using System.Windows.Forms;

public sealed class ControlGeometry
{
	public ControlGeometry()
	{
	}

	public static Rectangle GetControlBounds(Control control, Form form)
	{
		int x = form.Left + CommonLib.WinForm.GetSideBorderWidth(form) + control.FindForm().PointToClient(control.Parent.PointToScreen(control.Location)).X;
		int y = form.Top + CommonLib.WinForm.GetTitleBarHeight(form) + control.FindForm().PointToClient(control.Parent.PointToScreen(control.Location)).Y;
		return new Rectangle(x, y, control.Width, control.Height);
	}
}
