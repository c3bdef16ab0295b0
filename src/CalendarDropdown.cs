/*
 * Shows a borderless popup with a single-date MonthCalendar inside a bordered panel. The popup
 * closes itself when a date is picked or when the mouse leaves the calendar or the form. On load
 * it sizes itself to the calendar, cropping 2 pixels from each edge.
 */
using System;
using System.Windows.Forms;

public sealed class CalendarDropdown : System.Windows.Forms.Form
{
    private System.ComponentModel.IContainer components;
    public System.Windows.Forms.MonthCalendar Calendar;
    private PatternBackgroundControl patternBackground;
    private System.Diagnostics.Process process;
    private System.Windows.Forms.Panel framePanel;
    /// <summary>
    /// Read only in FormLoaded, so it must be set before the form is shown.
    /// </summary>
    public bool AlignLeft = true;
    public CalendarDropdown()
    {
        this.InitializeComponent();
    }

    #region Methods
    protected override System.Windows.Forms.CreateParams CreateParams
    {
        get
        {
            System.Windows.Forms.CreateParams cp = base.CreateParams;
            cp.ClassStyle |= 0x00020000;
            return cp;
        }
    }
    private void FormLoaded(System.Object sender, System.EventArgs e)
    {
        // The calendar sits at (-2,-2) in the panel, so subtracting 4 trims 2 pixels per side. For
        // example, a calendar 264 wide gives a panel and form 260 wide.
        this.framePanel.Width = this.Calendar.Width - 4;
        this.framePanel.Height = this.Calendar.Height - 4;
        this.Width = this.framePanel.Width;
        this.Height = this.framePanel.Height;
        if (this.AlignLeft)
        {
            // StartPosition is Manual, so the caller's Left is kept. Subtracting Width puts the
            // popup's right edge at that X.
            this.Left -= this.Width;
        }
    }
    private void CloseOnMouseLeave(System.Object sender, System.EventArgs e)
    {
        this.Close();
    }
    private void CalendarDateSelected(System.Object sender, System.Windows.Forms.DateRangeEventArgs e)
    {
        this.Close();
    }
    private void FormClosedHandler(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
    {
    }
    protected override void Dispose(bool disposing)
    {
        if(disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
        this.Calendar = new System.Windows.Forms.MonthCalendar();
        this.patternBackground = new PatternBackgroundControl();
        this.process = new System.Diagnostics.Process();
        this.framePanel = new System.Windows.Forms.Panel();
        this.framePanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // monthCalendar1
        // 
        this.Calendar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Calendar.Location = new System.Drawing.Point(-2, -2);
        this.Calendar.Margin = new System.Windows.Forms.Padding(0);
        this.Calendar.MaxSelectionCount = 1;
        this.Calendar.Name = "monthCalendar1";
        this.Calendar.ShowWeekNumbers = true;
        this.Calendar.TabIndex = 0;
        this.Calendar.MouseLeave += new System.EventHandler(this.CloseOnMouseLeave);
        this.Calendar.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.CalendarDateSelected);
        // 
        // pictureBoxControl2
        // 
        this.patternBackground.Dock = System.Windows.Forms.DockStyle.Fill;
        this.patternBackground.Location = new System.Drawing.Point(0, 0);
        this.patternBackground.Name = "pictureBoxControl2";
        this.patternBackground.PatternColor = System.Drawing.Color.Gray;
        this.patternBackground.PatternSize = 5;
        this.patternBackground.Size = new System.Drawing.Size(262, 166);
        this.patternBackground.TabIndex = 1;
        this.patternBackground.TabStop = false;
        this.patternBackground.Visible = false;
        // 
        // process2
        // 
        this.process.StartInfo.Domain = "";
        this.process.StartInfo.LoadUserProfile = false;
        this.process.StartInfo.Password = null;
        this.process.StartInfo.StandardErrorEncoding = null;
        this.process.StartInfo.StandardOutputEncoding = null;
        this.process.StartInfo.UserName = "";
        this.process.SynchronizingObject = this;
        // 
        // panel1
        // 
        this.framePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.framePanel.Controls.Add(this.Calendar);
        this.framePanel.Location = new System.Drawing.Point(0, 0);
        this.framePanel.Name = "panel1";
        this.framePanel.Size = new System.Drawing.Size(259, 163);
        this.framePanel.TabIndex = 2;
        // 
        // MonthCalendarForm
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.ClientSize = new System.Drawing.Size(262, 166);
        this.Controls.Add(this.framePanel);
        this.Controls.Add(this.patternBackground);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.ImeMode = System.Windows.Forms.ImeMode.Close;
        this.Name = "MonthCalendarForm";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
        this.Text = "MonCalendarForm";
        this.Load += new System.EventHandler(this.FormLoaded);
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormClosedHandler);
        this.MouseLeave += new System.EventHandler(this.CloseOnMouseLeave);
        this.framePanel.ResumeLayout(false);
        this.ResumeLayout(false);
    }
    #endregion
}
