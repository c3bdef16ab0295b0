using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Small progress window for long copies, archives and scripts. The caller picks which parts are
/// visible and moves the bars: jfr counts the steps of the whole job, jfs (in the jft panel) the
/// blocks of the current file, and jfw names the current file.
/// </summary>
public sealed class ProgressForm : Form
{
    public Label jfy;
    public Label jfu;
    public Label jfv;
    public Panel jfz;
    public ProgressBar jfr;
    public Panel jft;
    public ProgressBar jfs;
    public Label jfw;
    public Button jga;
    public Button jfx;

    public ProgressForm()
    {
        InitializeComponent();
    }

    private void InitializeComponent()
    {
        this.jfy = new Label();
        this.jfu = new Label();
        this.jfv = new Label();
        this.jfz = new Panel();
        this.jfr = new ProgressBar();
        this.jft = new Panel();
        this.jfs = new ProgressBar();
        this.jfw = new Label();
        this.jga = new Button();
        this.jfx = new Button();
        this.jfz.SuspendLayout();
        this.jft.SuspendLayout();
        this.SuspendLayout();
        this.jfy.Font = new Font(this.Font, FontStyle.Bold);
        this.jfy.Location = new Point(12, 9);
        this.jfy.Size = new Size(376, 18);
        this.jfu.Location = new Point(12, 30);
        this.jfu.Size = new Size(376, 18);
        this.jfv.Location = new Point(12, 51);
        this.jfv.Size = new Size(376, 18);
        this.jfr.Dock = DockStyle.Fill;
        this.jfz.Controls.Add(this.jfr);
        this.jfz.Location = new Point(12, 72);
        this.jfz.Size = new Size(376, 20);
        this.jfs.Dock = DockStyle.Fill;
        this.jft.Controls.Add(this.jfs);
        this.jft.Location = new Point(12, 98);
        this.jft.Size = new Size(376, 14);
        this.jfw.AutoEllipsis = true;
        this.jfw.Location = new Point(12, 118);
        this.jfw.Size = new Size(376, 18);
        this.jga.Location = new Point(232, 142);
        this.jga.Size = new Size(75, 23);
        this.jfx.Location = new Point(313, 142);
        this.jfx.Size = new Size(75, 23);
        this.ClientSize = new Size(400, 175);
        this.Controls.Add(this.jfy);
        this.Controls.Add(this.jfu);
        this.Controls.Add(this.jfv);
        this.Controls.Add(this.jfz);
        this.Controls.Add(this.jft);
        this.Controls.Add(this.jfw);
        this.Controls.Add(this.jga);
        this.Controls.Add(this.jfx);
        this.ControlBox = false;
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.jfz.ResumeLayout(false);
        this.jft.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
