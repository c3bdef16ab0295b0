using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Small progress window for long copies, archives and scripts. The caller picks which parts are
/// visible and moves the bars: totalProgressBar counts the steps of the whole job, fileProgressBar (in
/// filePanel) the blocks of the current file, and fileNameLabel names the current file.
/// </summary>
public sealed class ProgressForm : Form
{
    public Label titleLabel;
    public Label messageLabel;
    public Label detailLabel;
    public Panel totalPanel;
    public ProgressBar totalProgressBar;
    public Panel filePanel;
    public ProgressBar fileProgressBar;
    public Label fileNameLabel;
    public Button leftButton;
    public Button rightButton;

    public ProgressForm()
    {
        InitializeComponent();
    }

    private void InitializeComponent()
    {
        this.titleLabel = new Label();
        this.messageLabel = new Label();
        this.detailLabel = new Label();
        this.totalPanel = new Panel();
        this.totalProgressBar = new ProgressBar();
        this.filePanel = new Panel();
        this.fileProgressBar = new ProgressBar();
        this.fileNameLabel = new Label();
        this.leftButton = new Button();
        this.rightButton = new Button();
        this.totalPanel.SuspendLayout();
        this.filePanel.SuspendLayout();
        this.SuspendLayout();
        this.titleLabel.Font = new Font(this.Font, FontStyle.Bold);
        this.titleLabel.Location = new Point(12, 9);
        this.titleLabel.Size = new Size(376, 18);
        this.messageLabel.Location = new Point(12, 30);
        this.messageLabel.Size = new Size(376, 18);
        this.detailLabel.Location = new Point(12, 51);
        this.detailLabel.Size = new Size(376, 18);
        this.totalProgressBar.Dock = DockStyle.Fill;
        this.totalPanel.Controls.Add(this.totalProgressBar);
        this.totalPanel.Location = new Point(12, 72);
        this.totalPanel.Size = new Size(376, 20);
        this.fileProgressBar.Dock = DockStyle.Fill;
        this.filePanel.Controls.Add(this.fileProgressBar);
        this.filePanel.Location = new Point(12, 98);
        this.filePanel.Size = new Size(376, 14);
        this.fileNameLabel.AutoEllipsis = true;
        this.fileNameLabel.Location = new Point(12, 118);
        this.fileNameLabel.Size = new Size(376, 18);
        this.leftButton.Location = new Point(232, 142);
        this.leftButton.Size = new Size(75, 23);
        this.rightButton.Location = new Point(313, 142);
        this.rightButton.Size = new Size(75, 23);
        this.ClientSize = new Size(400, 175);
        this.Controls.Add(this.titleLabel);
        this.Controls.Add(this.messageLabel);
        this.Controls.Add(this.detailLabel);
        this.Controls.Add(this.totalPanel);
        this.Controls.Add(this.filePanel);
        this.Controls.Add(this.fileNameLabel);
        this.Controls.Add(this.leftButton);
        this.Controls.Add(this.rightButton);
        this.ControlBox = false;
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.totalPanel.ResumeLayout(false);
        this.filePanel.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
