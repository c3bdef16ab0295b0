/*
 * Shows an image with a hand cursor and holds one date. A click passes that date to
 * ReportData.ShowEditDialog and then calls the handlers added through AddClickHandler. ShowDate
 * stores a date and shows it as the tooltip, while SetDate only stores it.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

public sealed partial class ClickableImage : ImageDisplay
{
    public delegate void ClickEventHandler(object sender, System.EventArgs e);
    /// <summary>
    /// This multicast delegate is null until AddClickHandler adds a handler, and it goes back to
    /// null once every handler is removed again.
    /// </summary>
    ClickEventHandler ClickEvent;

    private System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();

    /// <summary>
    /// Defaults to the moment the control was constructed, so a click before any SetDate or
    /// ShowDate opens the dialog on that date and time.
    /// </summary>
    private DateTime start = System.DateTime.Now;

    /// <summary> 
    /// Constructeur 
    /// </summary> 		
    public ClickableImage()
    {
        InitializeComponent();
    }

    #region Events

    protected override void OnClick(System.EventArgs e)
    {
        base.OnClick(e);

        // Runs after base.OnClick, so Click subscribers run before the dialog and the ClickEvent
        // handlers run after it.
        ReportData.ShowEditDialog(GetDate(), true, false);

        //raise click event
        RaiseClickEvent(new System.EventArgs());
    }

    #endregion

    private void InitializeComponent()
    {
        this.SuspendLayout();
        this.Cursor = Cursors.Hand;
        this.Name = "ClickableImage";
        this.ResumeLayout(false);
    }

    /// <summary>
    /// The day a click opens in the edit dialog.
    /// </summary>
    public DateTime GetDate()
    {
        return start;
    }

    public void SetDate(DateTime value)
    {
        start = value;
    }

    /// <summary>
    /// Takes the day a click opens and shows it as the tooltip.
    /// </summary>
    public void ShowDate(DateTime date)
    {
        start = date;
        toolTip.SetToolTip(this, date.ToLongDateString());
    }

    public void AddClickHandler(ClickEventHandler handler)
    {
        ClickEvent += handler;
    }

    public void RemoveClickHandler(ClickEventHandler handler)
    {
        ClickEvent -= handler;
    }

    private void RaiseClickEvent(System.EventArgs e)
    {
        // Needed because the delegate stays null while no handler is attached.
        if (ClickEvent != null)
        {
            ClickEvent(this, e);
        }
    }
}
