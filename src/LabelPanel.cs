using System;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

public sealed partial class LabelPanel : GradientLabel
{
    /// <summary>
    /// Uses DisplayMode2, a different enum from the DisplayMode used by GradientLabel.
    /// </summary>
    private DisplayMode2 _DisplayMode;

    private DateTime start = System.DateTime.Now;

    /// <summary> 
    /// Constructeur 
    /// </summary> 		
    public LabelPanel()
    {
        InitializeComponent();
    }
}
