using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// A captioned time box: a label above a TimeTextBox, with a button that opens the
/// ValuePickerForm list of hours and minutes. The picker pushes each choice back through
/// SetHour and SetMinute.
/// </summary>
public sealed class ITimeTarget : UserControl
{
	public delegate void TimeChangedHandler(object sender, TimeTextBox.TimeChangedEventArgs e);

	private Label captionLabel;
	private TimeTextBox timeBox;
	private Button pickButton;
	private TimeChangedHandler timeChanged;

	public ITimeTarget()
	{
		captionLabel = new Label();
		timeBox = new TimeTextBox();
		pickButton = new Button();
		SuspendLayout();
		captionLabel.AutoSize = false;
		captionLabel.Dock = DockStyle.Top;
		captionLabel.Height = 15;
		pickButton.Dock = DockStyle.Right;
		pickButton.Width = 18;
		pickButton.TabStop = false;
		pickButton.Text = "...";
		pickButton.Click += new EventHandler(PickButton_Click);
		timeBox.Dock = DockStyle.Fill;
		timeBox.AddTimeChanged(new TimeTextBox.TimeChangedHandler(TimeBox_TimeChanged));
		Controls.Add(timeBox);
		Controls.Add(pickButton);
		Controls.Add(captionLabel);
		ResumeLayout(false);
	}

	public void SetCaption(string value)
	{
		captionLabel.Text = value;
	}

	public void SetLabelHidden(bool value)
	{
		captionLabel.Visible = !value;
	}

	public void SetReadOnly(bool value)
	{
		timeBox.ReadOnly = value;
		pickButton.Enabled = !value;
	}

	public void SetTimeFont(Font value)
	{
		timeBox.Font = value;
	}

	public int GetHour()
	{
		return timeBox.GetHour();
	}

	public void SetHour(int value)
	{
		timeBox.SetHour(value);
	}

	public int GetMinute()
	{
		return timeBox.GetMinute();
	}

	public void SetMinute(int value)
	{
		timeBox.SetMinute(value);
	}

	public int GetTotalMinutes()
	{
		return timeBox.GetTotalMinutes();
	}

	public void SetTotalMinutes(int value)
	{
		timeBox.SetTotalMinutes(value);
	}

	public void AddTimeChanged(TimeChangedHandler handler)
	{
		timeChanged = (TimeChangedHandler)Delegate.Combine(timeChanged, handler);
	}

	private void TimeBox_TimeChanged(object sender, TimeTextBox.TimeChangedEventArgs e)
	{
		if (timeChanged != null)
		{
			timeChanged(this, e);
		}
	}

	/// <summary>
	/// Opens the hour and minute lists just below the box, preset to the current time.
	/// </summary>
	private void PickButton_Click(object sender, EventArgs e)
	{
		ValuePickerForm picker = new ValuePickerForm();
		picker.hour = GetHour();
		picker.minute = GetMinute();
		picker.target = this;
		picker.StartPosition = FormStartPosition.Manual;
		picker.Location = timeBox.PointToScreen(new Point(0, timeBox.Height));
		picker.Show(FindForm());
	}
}
