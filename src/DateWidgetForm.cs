/*
 * Shows one selected date spread across several child controls and hides itself once it loses
 * focus or attention. SetDate stores the date and pushes it to every child display, reading
 * ShowBadge at that moment. The form hides on deactivation, on leave, on a click, or when the
 * refresh timer finds the cursor outside its bounds.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public sealed partial class DateWidgetForm : System.Windows.Forms.Form
{
	/// <summary>
	/// Holds the construction-time clock value until SetDate is called.
	/// </summary>
	public DateTime SelectedDate = DateTime.Now;

	/// <summary>
	/// Read only inside SetDate, so a change takes effect on the next SetDate call.
	/// </summary>
	public bool ShowBadge;

	public Timer Ticker;

	private IContainer components;

	private Timer tmrRefreshTime;

	private GradientLabel lblDay;

	private GradientLabel lblDayName;

	private GradientLabel lblMonthName;

	private DayTile clnCalendar;

	private LabelPanel lblYear;

	private LabelPanel lblMonth;

	private GradientLabel lblToday;

	private bool mvarHitResize = true;

	private ClickableImage imgToday;

	private TrafficLight btnHelp;

	private DateBadge btnClose;

	public DateWidgetForm()
	{
		this.InitializeComponent();
	}

	protected override CreateParams CreateParams
	{
		get
		{
			CreateParams createParams = base.CreateParams;
			// Drop shadow around the window.
			createParams.ClassStyle |= 0x20000;
			return createParams;
		}
	}

	public void SetDate(DateTime myDate)
	{
		// Store the date first, since each following line reads SelectedDate.
		this.SelectedDate = myDate;
		this.lblDay.Text = this.SelectedDate.Day.ToString();
		this.lblDayName.Text = StringHelper.CapitalizeWord(this.SelectedDate.ToString(StringTable.GetText(-399947178)));
		this.lblMonthName.Text = StringHelper.CapitalizeWord(this.SelectedDate.ToString(StringTable.GetText(-399947226)));
		this.clnCalendar.PreviewingDate = this.SelectedDate;
		this.lblYear.ShowDate(this.SelectedDate);
		this.lblMonth.ShowDate(this.SelectedDate);
		// Resets the control's state before it receives the new date.
		this.btnHelp.ResetState();
		this.btnHelp.ShowDate(this.SelectedDate);
		this.btnClose.ShowDate(this.SelectedDate);
		this.imgToday.Visible = this.ShowBadge;
		this.imgToday.ShowDate(this.SelectedDate);
		// For example, 1 February gives 32.
		this.lblToday.Text = this.SelectedDate.DayOfYear.ToString();
	}

	private void DateWidgetForm_Paint(object sender, PaintEventArgs e)
	{
		Rectangle rect = new Rectangle(0, 0, base.Width, base.Height);
		// Fills the form with a vertical gradient, from the back colour adjusted by 50 at the top
		// to the back colour adjusted by -1 at the bottom.
		TextPainter.FillRoundedRect(e.Graphics, rect, 0, new LinearGradientBrush(rect, Color.FromArgb(255, DrawingHelper.AdjustColorChannels(this.BackColor, 50)), Color.FromArgb(255, DrawingHelper.AdjustColorChannels(this.BackColor, -1)), LinearGradientMode.Vertical), BorderFlags.All);
	}

	private void DateWidgetForm_Activated(object sender, EventArgs e)
	{
		base.Focus();
	}

	private void DateWidgetForm_Deactivate(object sender, EventArgs e)
	{
		base.Hide();
	}

	private void DateWidgetForm_Leave(object sender, EventArgs e)
	{
		base.Hide();
	}

	private void tmrRefreshTime_Tick(object sender, EventArgs e)
	{
		// Hides when the cursor is left of, right of, above or below the form; a cursor exactly on
		// Right or Bottom counts as inside.
		bool flag = Control.MousePosition.X < base.Bounds.X;
		if (!flag)
		{
			bool flag2 = Control.MousePosition.X > base.Bounds.Right;
			if (!flag2)
			{
				bool flag3 = Control.MousePosition.Y < base.Bounds.Y;
				bool flag4 = flag3;
				if (!flag4)
				{
					bool flag5 = Control.MousePosition.Y > base.Bounds.Bottom;
					if (!flag5)
					{
						return;
					}
				}
			}
		}
		base.Hide();
	}

	private void DateWidgetForm_Click(object sender, EventArgs e)
	{
		base.Hide();
	}

	private void DateWidgetForm_FormClosed(object sender, FormClosedEventArgs e)
	{
	}

	private void DateWidgetForm_FormClosing(object sender, FormClosingEventArgs e)
	{
	}

	private void DateWidgetForm_Load(object sender, EventArgs e)
	{
		// Cleared once the form has loaded.
		this.mvarHitResize = false;
	}
}
