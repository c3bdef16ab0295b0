/*
 * Shows the amount typed into fraCantidad written out in words, refreshed on every text change,
 * and the Copiar button copies those words to the clipboard. SI returns OK, NO returns Cancel, and
 * Volver closes the form.
 */
using System;
using System.Windows.Forms;

public sealed partial class ResultForm : Form
{
	public ResultForm()
	{
		InitializeComponent();
	}

	private void ResultForm_Load(object sender, EventArgs e)
	{
		SetProperties();
		SetDimensions();
	}

	private void ResultForm_Activated(object sender, EventArgs e)
	{
	}

	private void ResultForm_FormClosing(object sender, FormClosingEventArgs e)
	{
	}

	private void SetProperties()
	{
	}

	private void SetDimensions()
	{
	}

	private void btnCancelar_Click(object sender, EventArgs e)
	{
		// Volver (btnCerrar) is wired to this handler.
		Close();
	}

	private void btnNO_Click(object sender, EventArgs e)
	{
		DialogResult = System.Windows.Forms.DialogResult.Cancel;
	}

	private void btnSI_Click(object sender, EventArgs e)
	{
		((Control)sender).Focus();
		DialogResult = System.Windows.Forms.DialogResult.OK;
	}

	private void fraCantLetras_TextChanged(object sender, EventArgs e)
	{
		// 9.9999999999E+08 is 999,999,999.99, so any larger amount shows INDETERMINADO instead of
		// words.
		if (fraCantidad.Valor() <= Convert.ToDecimal(9.9999999999E+08))
			txtCantLetra.Text = NumberChecks.StringTables.ConvertirNumerosALetras(fraCantidad.Valor());
		else
			txtCantLetra.Text = "INDETERMINADO";
	}

	private void btnCopiar_Click(object sender, EventArgs e)
	{
		Clipboard.SetText(this.txtCantLetra.Text);
	}


}
