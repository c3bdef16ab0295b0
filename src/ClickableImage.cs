using System;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

public sealed partial class ClickableImage : ImageDisplay
{
    public delegate void ClickEventHandler(object sender, System.EventArgs e);
    ClickEventHandler ClickEvent;

    private System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();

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

        // The edit dialog opens before subscribers are notified, so handlers of the click event
        // run only after ShowEditDialog returns.
        ReportData.ShowEditDialog(GetDate(), true, false);

        //raise click event
        RaiseClickEvent(new System.EventArgs());
    }

    #endregion

}
