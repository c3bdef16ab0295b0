/*
 * Shows a 12 by 12 warning picture loaded from the control's resources, centred in a docked
 * PictureBox, with a warning-style tooltip. All set-up happens in InitializeComponent, and the
 * control adds no public members of its own.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

/// <summary>
/// Summary description for WarningIconControl.
/// </summary>
public sealed class WarningIconControl : System.Windows.Forms.UserControl {
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.ToolTip toolTip1;
    private System.Windows.Forms.PictureBox pictureBox1;
    private System.Windows.Forms.ImageList imageList1;

    public WarningIconControl() {
        InitializeComponent();
    }
    #region Component Designer generated code
    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing) {
            // The tooltip and the image list were both created inside components, so this releases
            // them.
            if (components != null) {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WarningIconControl));
        this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
        this.pictureBox1 = new System.Windows.Forms.PictureBox();
        this.imageList1 = new System.Windows.Forms.ImageList(this.components);
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
        this.SuspendLayout();
        // 
        // toolTip1
        // 
        this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
        this.toolTip1.ToolTipTitle = StringTable.GetText(-399858691);
        // 
        // pictureBox1
        // 
        this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399826406))));
        this.pictureBox1.Location = new System.Drawing.Point(0, 0);
        this.pictureBox1.Name = StringTable.GetText(-399825950);
        this.pictureBox1.Size = new System.Drawing.Size(12, 12);
        this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.pictureBox1.TabIndex = 0;
        this.pictureBox1.TabStop = false;
        this.toolTip1.SetToolTip(this.pictureBox1, StringTable.GetText(-399858739));
        // 
        // imageList1
        // 
        this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.GetText(-399858731))));
        this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
        this.imageList1.Images.SetKeyName(0, StringTable.GetText(-399858760));
        this.imageList1.Images.SetKeyName(1, StringTable.GetText(-399858791));
        // 
        // WarningIconControl
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.Controls.Add(this.pictureBox1);
        this.Name = StringTable.GetText(-399858818);
        this.Size = new System.Drawing.Size(12, 12);
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
        this.ResumeLayout(false);
    }
    #endregion
}
