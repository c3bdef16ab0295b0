/*
 * Modal picker that fills in Title, Message and one radio button per entry of Options, then stores
 * the 1-based choice in SelectedOption. The caller sets these fields before showing the form,
 * because the Load handler reads them. Aceptar or Cancelar closes the form through DialogResult.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public sealed partial class OptionDialog : Form
{
    public OptionDialog()
    {
        InitializeComponent();
    }

    private void OptionDialog_Load(object sender, EventArgs e)
    {
        Text = Title;
        lblMensaje.Text = Message;
        // The net height change is 20 per option minus 80: two options shrink the form by 40, and
        // four restore its designed height.
        Height = Height - 80;
        int ii = 1;
        foreach (string opcion in Options)
        {
            ((RadioButton)Controls.Find("rbtOpcion" + ii.ToString(), true)[0]).Visible = true;
            ((RadioButton)Controls.Find("rbtOpcion" + ii.ToString(), true)[0]).Text = opcion;
            ii++;
            Height = Height + 20;
        }
    }

    private void btnAceptar_Click(object sender, EventArgs e)
    {
        // rbtOpcion1 starts checked, so the result is 1 unless another option was picked.
        if (rbtOpcion1.Checked)
            SelectedOption = 1;
        else if (rbtOpcion2.Checked)
            SelectedOption = 2;
        else if (rbtOpcion3.Checked)
            SelectedOption = 3;
        else if (rbtOpcion4.Checked)
            SelectedOption = 4;

        DialogResult = DialogResult.OK;
    }

    private void btnCancelar_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
    }

}
