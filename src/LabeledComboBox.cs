using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// A drop-down list under a caption line. SelectedValue is the position of the chosen item, -1
/// for none; in read-only mode the list takes no input. The members carry the names the
/// designer code calls.
/// </summary>
public sealed class LabeledComboBox : UserControl
{
    private readonly Label captionLabel = new Label();
    private readonly ComboBox comboBox = new ComboBox();
    private readonly ToolTip toolTip = new ToolTip();

    public LabeledComboBox()
    {
        captionLabel.Dock = DockStyle.Top;
        captionLabel.Height = 14;
        comboBox.Dock = DockStyle.Bottom;
        comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        Controls.Add(comboBox);
        Controls.Add(captionLabel);
        Size = new Size(240, 38);
    }

    public void Caption(string value)
    {
        captionLabel.Text = value;
        toolTip.SetToolTip(comboBox, value);
    }

    public void HideLabel(bool value) { captionLabel.Visible = !value; }
    public void ShowTooltips(bool value) { toolTip.Active = value; }
    public void ContentFont(Font value) { comboBox.Font = value; }
    public void ContentFlatStyle(FlatStyle value) { comboBox.FlatStyle = value; }

    public void FlatMode(bool value)
    {
        if (value) comboBox.FlatStyle = FlatStyle.Flat;
    }

    public void ReadOnlyMode(bool value) { comboBox.Enabled = !value; }

    public int SelectedValue() { return comboBox.SelectedIndex; }

    /// <summary>
    /// Selects the item at this position; -1 or a position past the end selects none.
    /// </summary>
    public void SelectedValue(int value)
    {
        comboBox.SelectedIndex = value > -1 && value < comboBox.Items.Count ? value : -1;
    }
}
