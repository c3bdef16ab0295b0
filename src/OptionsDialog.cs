/*
 * Loads five labelled fields into the dialog, each with a text and an image, edits them, and
 * stores them back in the same settings section. On Load, System_Read fills each ImageLabel from
 * SettingsStore2 under section "WNDCLIENTEP" and AppConfig.PendingId, and then System_Start runs.
 * The OK button writes all ten values through System_Save and then sets DialogResult. The Cancel
 * button only sets DialogResult, so any edits are dropped.
 */
using System;

using System.Drawing;
using System.Windows.Forms;


public sealed partial class OptionsDialog : System.Windows.Forms.Form
{
    public OptionsDialog()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Runs on Load, after InitializeComponent has created the controls that System_Read fills.
    /// </summary>
    private void FormLoad(object sender, EventArgs e)
    {
        System_Read();

        System_Start();
    }

    #region Form Evento

    /// <summary>
    /// Activated fires every time the form regains focus, not only the first time, so focus goes
    /// back to the name field each time.
    /// </summary>
    private void Activada(object sender, EventArgs e)
    {
        eTxtNombreCliente.Focus();
    }

    #endregion Form Evento

    #region Botones Controla

    private void OnOk(object sender, EventArgs e)
    {
        // Saving comes before DialogResult is set, because setting DialogResult closes a modal
        // dialog; a caller that gets OK from ShowDialog can read the new values.
        System_Save();

        DialogResult = DialogResult.OK;
    }

    private void OnCanc(object sender, EventArgs e)
    {
        // Nothing is written to the store, so edits made here are lost.
        DialogResult = DialogResult.Cancel;
    }

    #endregion Botones Controla

    #region Métodos

    private void System_Start()
    {
    }

    /// <summary>
    /// Each key is read twice, once for its text and once for its image; the last argument is the
    /// value to use when the store has none.
    /// </summary>
    private void System_Read()
    {
        eTxtNombreCliente.Text = SettingsStore2.GetStringValue(AppConfig.PendingId, "WNDCLIENTEP", "NOMBRE", "Nombre y Apellido");

        eTxtDoc.Text = SettingsStore2.GetStringValue(AppConfig.PendingId, "WNDCLIENTEP", "VALOR", "Documento");

        eTxtCampo3.Text = SettingsStore2.GetStringValue(AppConfig.PendingId, "WNDCLIENTEP", "CAMPO3", "Campo 3");

        eTxtCampo4.Text = SettingsStore2.GetStringValue(AppConfig.PendingId, "WNDCLIENTEP", "CAMPO4", "Campo 4");

        eTxtCampo5.Text = SettingsStore2.GetStringValue(AppConfig.PendingId, "WNDCLIENTEP", "CAMPO5", "Campo 5");

        // The cast throws InvalidCastException if the returned image is not a Bitmap.
        eTxtNombreCliente.SetImage((Bitmap)SettingsStore2.GetImageValue(AppConfig.PendingId, "WNDCLIENTEP", "NOMBRE", ResourceLoader.LoadResourceImage("DB_DocCaja")));

        eTxtDoc.SetImage((Bitmap)SettingsStore2.GetImageValue(AppConfig.PendingId, "WNDCLIENTEP", "VALOR", ResourceLoader.LoadResourceImage("Document_Hard")));

        eTxtCampo3.SetImage((Bitmap)SettingsStore2.GetImageValue(AppConfig.PendingId, "WNDCLIENTEP", "CAMPO3", ResourceLoader.LoadResourceImage("Campo_3")));

        eTxtCampo4.SetImage((Bitmap)SettingsStore2.GetImageValue(AppConfig.PendingId, "WNDCLIENTEP", "CAMPO4", ResourceLoader.LoadResourceImage("Campo_4")));

        eTxtCampo5.SetImage((Bitmap)SettingsStore2.GetImageValue(AppConfig.PendingId, "WNDCLIENTEP", "CAMPO5", ResourceLoader.LoadResourceImage("Campo_5")));
    }

    /// <summary>
    /// These keys must match the ones in System_Read so that saved values load back into the same
    /// fields.
    /// </summary>
    private void System_Save()
    {
        SettingsStore2.SetStringValue(AppConfig.PendingId, "WNDCLIENTEP", "NOMBRE", eTxtNombreCliente.Text);
        SettingsStore2.SetStringValue(AppConfig.PendingId, "WNDCLIENTEP", "VALOR", eTxtDoc.Text);
        SettingsStore2.SetStringValue(AppConfig.PendingId, "WNDCLIENTEP", "CAMPO3", eTxtCampo3.Text);
        SettingsStore2.SetStringValue(AppConfig.PendingId, "WNDCLIENTEP", "CAMPO4", eTxtCampo4.Text);
        SettingsStore2.SetStringValue(AppConfig.PendingId, "WNDCLIENTEP", "CAMPO5", eTxtCampo5.Text);
        SettingsStore2.SetImageValue(AppConfig.PendingId, "WNDCLIENTEP", "NOMBRE", eTxtNombreCliente.GetImage());
        SettingsStore2.SetImageValue(AppConfig.PendingId, "WNDCLIENTEP", "VALOR", eTxtDoc.GetImage());
        SettingsStore2.SetImageValue(AppConfig.PendingId, "WNDCLIENTEP", "CAMPO3", eTxtCampo3.GetImage());
        SettingsStore2.SetImageValue(AppConfig.PendingId, "WNDCLIENTEP", "CAMPO4", eTxtCampo4.GetImage());
        SettingsStore2.SetImageValue(AppConfig.PendingId, "WNDCLIENTEP", "CAMPO5", eTxtCampo5.GetImage());
    }

    #endregion Métodos
}
