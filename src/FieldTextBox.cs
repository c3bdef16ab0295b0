using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// A one-line text field of a record form (the free fields of a record's general tab). It may
/// stand on a transparent background; its Text is the text typed in it.
/// </summary>
public class FieldTextBox : UserControl
{
    private readonly TextBox textBox = new TextBox();

    public FieldTextBox()
    {
        textBox.Dock = DockStyle.Fill;
        textBox.TextChanged += OnTextBoxTextChanged;
        Controls.Add(textBox);
        Size = new Size(340, 20);
    }

    public override string Text
    {
        get { return textBox.Text; }
        set { textBox.Text = value; }
    }

    private void OnTextBoxTextChanged(object sender, EventArgs e)
    {
        OnTextChanged(e);
    }
}
