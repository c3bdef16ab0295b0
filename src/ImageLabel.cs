using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// An editable caption with its icon: the icon on the left, the caption line above the text box
/// on the right. Text is the text typed in the box. The members carry the names the designer
/// code calls.
/// </summary>
public sealed class ImageLabel : UserControl
{
    private readonly PictureBox pictureBox = new PictureBox();
    private readonly Label captionLabel = new Label();
    private readonly TextBox textBox = new TextBox();
    private string esconder = string.Empty;
    private string extStyle = string.Empty;

    public ImageLabel()
    {
        pictureBox.Dock = DockStyle.Left;
        pictureBox.Width = 35;
        pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
        captionLabel.Dock = DockStyle.Top;
        captionLabel.Height = 14;
        textBox.Dock = DockStyle.Bottom;
        Controls.Add(textBox);
        Controls.Add(captionLabel);
        Controls.Add(pictureBox);
        Size = new Size(200, 35);
    }

    public override string Text
    {
        get { return textBox.Text; }
        set { textBox.Text = value; }
    }

    public void SetCaption(string value) { captionLabel.Text = value; }

    public Bitmap GetImage() { return (Bitmap)pictureBox.Image; }
    public void SetImage(Bitmap value) { pictureBox.Image = value; }

    /// <summary>Kept as set; nothing in the program reads them back.</summary>
    public void SetEsconder(string value) { esconder = value; }
    public void SetExtStyle(string value) { extStyle = value; }
}
