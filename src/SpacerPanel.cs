/*
 * Transparent, non-selectable, user-painted control with a default size of 100 by 20.
 */
using System.Drawing;
using System.Windows.Forms;

public sealed class SpacerPanel : UserControl
{
	public SpacerPanel()
	{
		InitializeComponent();
	}

	private void InitializeComponent()
	{
		this.SetStyle(ControlStyles.AllPaintingInWmPaint, value: true);
		this.SetStyle(ControlStyles.OptimizedDoubleBuffer, value: true);
		this.SetStyle(ControlStyles.DoubleBuffer, value: true);
		this.SetStyle(ControlStyles.ResizeRedraw, value: true);
		this.SetStyle(ControlStyles.Selectable, value: false);
		this.SetStyle(ControlStyles.SupportsTransparentBackColor, value: true);
		this.SetStyle(ControlStyles.UserPaint, value: true);
		SuspendLayout();
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 14f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		BackColor = System.Drawing.Color.Transparent;
		Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		Name = StringTable.GetText(-399858389);
		Size = new System.Drawing.Size(100, 20);
		ResumeLayout(false);
	}
}
