/*
 * Shows a status dump: on load, one full-size label is filled with four captioned runtime values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

public sealed class SystemInfoForm : Form {
    private IContainer components;
    private Label infoLabel;

    public SystemInfoForm() {
        InitializeComponent();
    }

    private void SystemInfoForm_Load(object sender, EventArgs e) {
        Label label = infoLabel;
        // Even slots hold fixed captions and odd slots the values; Concat adds no separators, so
        // any spacing comes from the captions.
        string[] parts = new string[8];
        parts[0] = StringTable.GetText(-399829875);
        parts[1] = AppConfig.DebugEnabled.ToString();
        parts[2] = StringTable.GetText(-399829887);
        parts[3] = FileMigrator.IsMigrated.ToString();
        parts[4] = StringTable.GetText(-399829865);
        parts[5] = AppInfo.IsRegistered().ToString();
        parts[6] = StringTable.GetText(-399829909);
        parts[7] = UsageTracker.GetTrialDaysUsed().ToString();

        label.Text = String.Concat(parts);
    }

    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// The label fills the 545 by 380 client area, and the Load handler is attached after the
    /// controls exist.
    /// </summary>
    private void InitializeComponent() {
        infoLabel = new Label();
        SuspendLayout();
        infoLabel.BackColor = Color.Black;
        infoLabel.Dock = DockStyle.Fill;
        infoLabel.Font = new Font(StringTable.GetText(-399829899), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        infoLabel.ForeColor = Color.White;
        infoLabel.Location = new Point(0, 0);
        infoLabel.Name = StringTable.GetText(-399816550);
        infoLabel.Size = new Size(545, 380);
        infoLabel.TabIndex = 0;
        infoLabel.Text = StringTable.GetText(-399816550);
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(545, 380);
        Controls.Add(infoLabel);
        Name = StringTable.GetText(-399829945);
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterScreen;
        Text = StringTable.GetText(-399829945);
        Load += SystemInfoForm_Load;
        ResumeLayout(false);
    }
}
