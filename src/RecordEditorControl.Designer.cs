using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;
using SmartTabsControls;
using MiscCtrl;
using cfg = CommonLib.WinForm;

public sealed class RecordEditorControl : UserControl
{
    //-----------------------
    public RecordEditorControl ()
    {
        InitializeComponent();
        SetStyle(ControlStyles.DoubleBuffer, true);
        SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        SetStyle(ControlStyles.UserPaint, true);
        SetStyle(ControlStyles.ResizeRedraw, true);
    }
    //-----------------------
    // état de la fiche
    bool nouvelenregistrement;
    bool modificationenregistrement;
    string cheminPhoto = string.Empty;
    DatabaseHelper.TableSession session = new DatabaseHelper.TableSession();
    cfg.ControlState controlestate_nouveauenr = new cfg.ControlState(true, true);
    cfg.ControlState controlestate_supprimerficheenr = new cfg.ControlState(true, true);
    cfg.ControlState controlestate_sauverficheenr = new cfg.ControlState(true, true);
    cfg.ControlState controlestate_premierefiche = new cfg.ControlState(true, true);
    cfg.ControlState controlestate_ficheprecedente = new cfg.ControlState(true, true);
    cfg.ControlState controlestate_fichesuivante = new cfg.ControlState(true, true);
    cfg.ControlState controlestate_dernierefiche = new cfg.ControlState(true, true);
    cfg.ControlState controlestate_imprimer = new cfg.ControlState(true, true);
    //-----------------------
    // fiche en lecture seule
    bool lectureseule;

    public bool IsReadOnly()
    {
        return lectureseule;
    }

    public void SetReadOnly(bool value)
    {
        lectureseule = value;
    }
    //-----------------------
    // numéro de la fiche courante
    int numero_fiche = -1;

    public int GetSelectedId()
    {
        return numero_fiche;
    }

    public void SetSelectedId(int value)
    {
        numero_fiche = value;
    }
    //-----------------------
    // clé de tri des fiches
    string nom_rep = string.Empty;

    public string GetSelectedKey()
    {
        return nom_rep;
    }

    public void SetSelectedKey(string value)
    {
        nom_rep = value;
    }
    //-----------------------
    // c_bouton_nouvelle_fiche
    Control c_bouton_nouvelle_fiche;

    public Control GetAddButton()
    {
        return c_bouton_nouvelle_fiche;
    }

    public void SetAddButton(Control value)
    {
        c_bouton_nouvelle_fiche = value;
        if ((GetAddButton() != null))
        {
            GetAddButton().Click += new EventHandler(this.ToolStripMenuItem_nouveauenr_Click);
        }
    }
    //-----------------------
    // c_bouton_sup_fiche
    Control c_bouton_sup_fiche;

    public Control GetSelectButton()
    {
        return c_bouton_sup_fiche;
    }

    public void SetSelectButton(Control value)
    {
        c_bouton_sup_fiche = value;
        if ((GetSelectButton() != null))
        {
            GetSelectButton().Click += new EventHandler(this.ToolStripMenuItem_supprimerficheenr_Click);
        }
    }
    //-----------------------
    // c_bouton_sauver_fiche
    Control c_bouton_sauver_fiche;

    public Control GetSaveButton()
    {
        return c_bouton_sauver_fiche;
    }

    public void SetSaveButton(Control value)
    {
        c_bouton_sauver_fiche = value;
        if ((GetSaveButton() != null))
        {
            GetSaveButton().Click += new EventHandler(this.ToolStripMenuItem_sauverficheenr_Click);
        }
    }
    //-----------------------
    // c_bouton_premiere_fiche
    Control c_bouton_premiere_fiche;

    public Control GetFirstButton()
    {
        return c_bouton_premiere_fiche;
    }

    public void SetFirstButton(Control value)
    {
        c_bouton_premiere_fiche = value;
        if ((GetFirstButton() != null))
        {
            GetFirstButton().Click += new EventHandler(this.ToolStripMenuItem_premierefiche_Click);
        }
    }
    //-----------------------
    // c_bouton_fiche_precedente
    Control c_bouton_fiche_precedente;

    public Control GetPreviousButton()
    {
        return c_bouton_fiche_precedente;
    }

    public void SetPreviousButton(Control value)
    {
        c_bouton_fiche_precedente = value;
        if ((GetPreviousButton() != null))
        {
            GetPreviousButton().Click += new EventHandler(this.ToolStripMenuItem_ficheprecedente_Click);
        }
    }
    //-----------------------
    // c_bouton_fiche_suivante
    Control c_bouton_fiche_suivante;

    public Control GetNextButton()
    {
        return c_bouton_fiche_suivante;
    }

    public void SetNextButton(Control value)
    {
        c_bouton_fiche_suivante = value;
        if ((GetNextButton() != null))
        {
            GetNextButton().Click += new EventHandler(this.ToolStripMenuItem_fichesuivante_Click);
        }
    }
    //-----------------------
    // c_bouton_derniere_fiche
    Control c_bouton_derniere_fiche;

    public Control GetLastButton()
    {
        return c_bouton_derniere_fiche;
    }

    public void SetLastButton(Control value)
    {
        c_bouton_derniere_fiche = value;
        if ((GetLastButton() != null))
        {
            GetLastButton().Click += new EventHandler(this.ToolStripMenuItem_dernierefiche_Click);
        }
    }
    //-----------------------
    // c_bouton_imprimer
    Control c_bouton_imprimer;

    public Control GetReportButton()
    {
        return c_bouton_imprimer;
    }

    public void SetReportButton(Control value)
    {
        c_bouton_imprimer = value;
        if ((GetReportButton() != null))
        {
            GetReportButton().Click += new EventHandler(this.ToolStripMenuItem_ficheImprimer_Click);
        }
    }
    //------------------------------------------------------
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);

        decimalTextBoxPrix.SetSuffix(AppConstants.CurrencySymbol);
        pageNavigator.SetPageText(AppConstants.CurrencySymbol);
        dataPictBox1.SetSource(string.Empty);
        miseajour_menu();
    }
    //------------------------------------------------------
    // Appelée par la redimension de l'onglet
    protected override void OnResize(EventArgs e)
    {
        base.OnResize(e);

        if (tabsPanel5.Height > 630)
        {
            spb1rup.Height = 195 ;
        }
        else
        {
            spb1rup.Height = 145 ;
        }
        spb1rup.Width = (tabsPanel5.Width - 15);
        spb1rup.Top = tabsPanel5.Height - spb1rup.Height - 10;        
        spb1lup.Width = (spb1rup.Width - 10) / 2;
        spb2lup.Width = spb1lup.Width;

        panelRupB2.Width = spb1lup.Width - 5;
        panelRupB2.Height = spb1lup.Height - 5;
        panelRupB1.Width = spb2lup.Width - 5;
        panelRupB1.Height = spb2lup.Height - 5;

        txtNote.Height = spb1rup.Top - txtNote.Top - 15;
        txtNote.Width = tabsPanel5.Width - 20;
    }
    //-----------------------
    // Mise à jour du menu
    void miseajour_menu()
    {
        //********************************************
        // Barre de Menu
        //********************************************
        if (AppConfig.PendingId != -1)
        {
            controlestate_nouveauenr.SetEnabled(true);
        }
        else
        {
            controlestate_nouveauenr.SetEnabled(false);
        }

        if (GetSelectedId() != -1)
        {
            controlestate_supprimerficheenr.SetEnabled(true);
            controlestate_imprimer.SetEnabled(true);
        }
        else
        {
            controlestate_supprimerficheenr.SetEnabled(false);
            controlestate_imprimer.SetEnabled(false);
        }

        if (modificationenregistrement)
        {
            controlestate_sauverficheenr.SetEnabled(true);
        }
        else
        {
            controlestate_sauverficheenr.SetEnabled(false);
        }
        //********************************************
        // Barre d'outils
        //********************************************
        if ((GetAddButton() != null))
        {
            GetAddButton().Enabled = controlestate_nouveauenr.GetEnabled();
        }

        if ((GetSelectButton() != null))
        {
            GetSelectButton().Enabled = controlestate_supprimerficheenr.GetEnabled();
        }

        if ((GetSaveButton() != null))
        {
            GetSaveButton().Enabled = controlestate_sauverficheenr.GetEnabled();
        }

        if ((GetFirstButton() != null))
        {
            GetFirstButton().Enabled = controlestate_premierefiche.GetEnabled();
        }

        if ((GetPreviousButton() != null))
        {
            GetPreviousButton().Enabled = controlestate_ficheprecedente.GetEnabled();
        }

        if ((GetNextButton() != null))
        {
            GetNextButton().Enabled = controlestate_fichesuivante.GetEnabled();
        }

        if ((GetLastButton() != null))
        {
            GetLastButton().Enabled = controlestate_dernierefiche.GetEnabled();
        }

        if ((GetReportButton() != null))
        {
            GetReportButton().Enabled = controlestate_imprimer.GetEnabled();
        }
    }
    //----------------
    // Le nom de la fiche ne doit pas être vide
    public bool HasKeyText()
    {
        bool value = false;
        if (comboBoxNom.Text != string.Empty)
            value = true;
        return value;
    }
    //-----------------------
    // Modification d'un champ de la fiche
    void modif_fiche(object sender, System.EventArgs e)
    {
        modificationenregistrement = true;
        dataPictBox1.SetTitle(comboBoxNom.Text);
        miseajour_menu();
        UpdateTitleText();
        RaiseChanged(new RecordEventArgs(GetSelectedId(), nouvelenregistrement, modificationenregistrement));
    }
    //-----------------------
    // Préparation de la base de données et des listes
    public void CreateDataFile()
    {
        tabsPanels.SetSelectedIndex(0);
        if (!this.DesignMode && DatabaseHelper.ConnectionHolder.IsConnected() && session.Statements.Commands.Count == 0)
        {
            SqliteStore.RefreshComboBoxes(this);
            recordEditor.FieldPrefix(ReportMailer.GetLabel());
            photoGallery.database = DatabaseHelper.ConnectionHolder.Connection;
            photoGallery.Tag = ReportMailer.GetDefaultCount();
            attachmentPanel.Connection = DatabaseHelper.ConnectionHolder.Connection;
            attachmentPanel.Tag = ReportMailer.GetDefaultCount();
            panelRupB1.EnsureGridInitialized();
            panelRupB2.EnsureGridInitialized();
            itemGrid.InitializeGrid();
            try
            {
                DatabaseHelper.TableSession creation = new DatabaseHelper.TableSession();
                creation.Statements.Commands.Add(StringTable.GetText(-399874512));
                creation.Open();
                creation.Close();
                creation.Dispose();
                SessionMarkerManager.SetMarker(StringTable.GetText(-399874177));
                session.Statements.Commands.Add(StringTable.GetText(-399874192));
                session.Statements.Commands.Add(StringTable.GetText(-399874561));
                session.Statements.Commands.Add(StringTable.GetText(-399874615));
                if (DatabaseHelper.SqlHelpers.IsNotEmpty(cheminPhoto))
                {
                    session.Statements.Commands[0] = session.Statements.Commands[0].Replace(StringTable.GetText(-399874606), StringTable.GetText(-399874651));
                }
            }
            catch (Exception)
            {
                MessageBox.Show(StringTable.GetText(-399874628));
            }
        }
    }
    //-----------------------
    // Affichage d'une fiche
    public void ShowRecordById(int numero)
    {
        ShowRecordWithPrompt(numero, true);
    }

    public void ShowRecordWithPrompt(int numero, bool demander)
    {
        if (demander)
        {
            ConfirmAndSave();
        }
        SetSelectedId(numero);
        LoadCurrentRecord();
    }
    //-----------------------
    // Nouvelle Fiche
    public void NewRecord()
    {
        ConfirmAndSave();
        ClearFields();
        InitializeNewRecord();
        LoadCurrentRecord();
    }
    //-----------------------
    // Création de l'enregistrement d'une nouvelle fiche
    public void InitializeNewRecord()
    {
        nouvelenregistrement = true;
        SetSelectedId(DatabaseHelper.DbQueries.GetLastId(StringTable.GetText(-399819440)));
        session.SetFilter(StringTable.GetText(-399874789) + GetSelectedId().ToString());
        session.Open();
        session.SetField(StringTable.GetText(-399808943), AppConfig.PendingId);
        session.SetField(StringTable.GetText(-399877406), BadgeHelper.GetStoredCount());
        session.SetField(StringTable.GetText(-399877390), -1);
        session.SetField(StringTable.GetText(-399877412), -1);
        session.SetField(StringTable.GetText(-399877471), -1);
        session.SetField(StringTable.GetText(-399877500), -1);
        session.SetField(StringTable.GetText(-399877527), -1);
        session.SetField(StringTable.GetText(-399877513), -1);
        session.SetField(StringTable.GetText(-399877567), -1);
        session.SetField(StringTable.GetText(-399817708), DateTime.Now);
        session.SetField(StringTable.GetText(-399817243), DateTime.Now);
        session.SetField(StringTable.GetText(-399877549), 1);
        session.SetField(StringTable.GetText(-399877600), 0);
        if (UsageCounter.IsFlagSet(ReportMailer.GetLabel()))
        {
            session.SetField(StringTable.GetText(-399806817), UsageCounter.GetFormattedName(ReportMailer.GetLabel()));
        }
        session.Update();
        session.Close();
    }
    //-----------------------
    // Titre de la fiche
    public void UpdateTitleText()
    {
        if (GetSelectedId() != -1)
        {
            gradientLabelTitre.Text = (textBoxCode.Text != string.Empty ? textBoxCode.Text + StringTable.GetText(-399783496) : string.Empty)
                + (comboBoxNom.Text != string.Empty ? comboBoxNom.Text : StringTable.GetText(-399877620));
        }
        else
        {
            gradientLabelTitre.Text = string.Empty;
        }
    }
    //-----------------------
    public void RefreshNotes()
    {
        recordEditor.ClearValues();
    }
    //-----------------------
    public void UpdateStatusText()
    {
        decimalTextBoxPrix.SetSuffix(AppConstants.CurrencySymbol);
        pageNavigator.SetPageText(AppConstants.CurrencySymbol);
        if (ReportMailer.ReservedTwo.IsEnabled())
        {
            labelPrix.Text = StringTable.GetText(-399877615);
        }
        else
        {
            labelPrix.Text = StringTable.GetText(-399877131);
        }
    }
    //-----------------------
    // Effacement des champs de la fiche
    public void ClearFields()
    {
        valueSelectorEtat.Visible = false;
        valueSelectorEtat.SetSelectedIndex(-1);
        textBoxCode.Text = string.Empty;
        comboBoxNom.Text = string.Empty;
        decimalTextBoxQuantite.SetValue(0m);
        comboBoxGroupe.Text = string.Empty;
        comboBoxLieu.Text = string.Empty;
        textBoxReference.Text = string.Empty;
        comboBoxMarque.Text = string.Empty;
        comboBoxModele.Text = string.Empty;
        textBoxDescription.Text = string.Empty;
        txtNote.Text = string.Empty;
        valuePicker.SetSelectedIndex(-1);
        pageSelector.PageIndex(-1);
        supplierPicker.SetSelectedIndex(-1);
        datePickerAchat.SetValue(null);
        textBoxFacture.Text = string.Empty;
        decimalTextBoxPrix.SetValue(0m);
        rangeGarantie.SelectedIndex = -1;
        rangeEntretien.SelectedIndex = -1;
        rangeAssurance.SelectedIndex = -1;
        rangeLocation.SelectedIndex = -1;
        textBoxConditions.Text = string.Empty;
        panelRupB1.SetSelectedIndex(-1);
        panelRupB1.RefreshGrid(-1);
        panelRupB2.SetSelectedIndex(-1);
        panelRupB2.RefreshGrid(-1);
        recordEditor.Field1Text(string.Empty);
        recordEditor.Field2Text(string.Empty);
        recordEditor.Field3Text(string.Empty);
        recordEditor.Field4Text(string.Empty);
        recordEditor.Field5Text(string.Empty);
        recordEditor.Field6Text(string.Empty);
        recordEditor.Field7Text(string.Empty);
        recordEditor.Field8Text(string.Empty);
        recordEditor.Field9Text(string.Empty);
        recordEditor.Field10Text(string.Empty);
        recordEditor.MemoTopText(string.Empty);
        recordEditor.MemoBottomText(string.Empty);
        dataPictBox1.SetImage(null);
        pageNavigator.SetCurrentPage(-1);
        photoGallery.ReloadItems(-1);
        attachmentPanel.ReloadGrid(-1);
        UpdateTitleText();
        tabsPanels.SetSelectedIndex(0);
    }
    //-----------------------
    // Lecture de la fiche courante
    public void LoadCurrentRecord()
    {
        if (!this.DesignMode && DatabaseHelper.ConnectionHolder.IsConnected() && GetSelectedId() != -1)
        {
            cheminPhoto = AppPaths.ResolveFilePath(ReportMailer.GetLabel(), GetSelectedId(), false);
            dataPictBox1.SetSource(string.Empty);
            dataPictBox1.DefaultFileName = cheminPhoto;
            photoGallery.galleryId = AppConfig.PendingId;
            photoGallery.itemId = GetSelectedId();
            photoGallery.ReloadItems(-1);
            attachmentPanel.OwnerId = AppConfig.PendingId;
            attachmentPanel.RecordId = GetSelectedId();
            attachmentPanel.ReloadGrid(-1);
            itemGrid.SelectedIndex(GetSelectedId());
            itemGrid.RefreshData(-1);
            session.SetFilter(StringTable.GetText(-399874789) + GetSelectedId().ToString());
            session.Open();
            if (!session.IsEmpty())
            {
                valueSelectorEtat.SetSelectedIndex(Convert.ToInt32(session.GetField(StringTable.GetText(-399877406))));
                if (!valueSelectorEtat.Visible)
                {
                    valueSelectorEtat.Visible = true;
                }
                textBoxCode.Text = session.GetField(StringTable.GetText(-399806817)).ToString();
                comboBoxNom.Text = session.GetField(StringTable.GetText(-399814215)).ToString();
                decimalTextBoxQuantite.SetValue(Convert.ToDecimal(session.GetField(StringTable.GetText(-399877549))));
                comboBoxGroupe.Text = session.GetField(StringTable.GetText(-399877178)).ToString();
                comboBoxLieu.Text = session.GetField(StringTable.GetText(-399877158)).ToString();
                textBoxReference.Text = session.GetField(StringTable.GetText(-399877202)).ToString();
                comboBoxMarque.Text = session.GetField(StringTable.GetText(-399877185)).ToString();
                comboBoxModele.Text = session.GetField(StringTable.GetText(-399877233)).ToString();
                textBoxDescription.Text = session.GetField(StringTable.GetText(-399807095)).ToString();
                txtNote.Text = session.GetField(StringTable.GetText(-399877217)).ToString();
                auditTrail.Text = session.GetField(StringTable.GetText(-399877230)).ToString();
                valuePicker.SetSelectedIndex(Convert.ToInt32(session.GetField(StringTable.GetText(-399877513))));
                pageSelector.PageIndex(Convert.ToInt32(session.GetField(StringTable.GetText(-399877567))));
                supplierPicker.SetSelectedIndex(Convert.ToInt32(session.GetField(StringTable.GetText(-399877390))));
                datePickerAchat.SetValue(DateTime.Now);
                datePickerAchat.SetValue(session.GetField(StringTable.GetText(-399877280)));
                textBoxFacture.Text = session.GetField(StringTable.GetText(-399877299)).ToString();
                decimalTextBoxPrix.SetValue(Convert.ToDecimal(session.GetField(StringTable.GetText(-399877600))));
                rangeGarantie.SelectedIndex = Convert.ToInt32(session.GetField(StringTable.GetText(-399877412)));
                rangeEntretien.SelectedIndex = Convert.ToInt32(session.GetField(StringTable.GetText(-399877471)));
                rangeAssurance.SelectedIndex = Convert.ToInt32(session.GetField(StringTable.GetText(-399877500)));
                rangeLocation.SelectedIndex = Convert.ToInt32(session.GetField(StringTable.GetText(-399877527)));
                textBoxConditions.Text = session.GetField(StringTable.GetText(-399823517)).ToString();
                panelRupB1.SetSelectedIndex(GetSelectedId());
                panelRupB1.RefreshGrid(-1);
                panelRupB2.SetSelectedIndex(GetSelectedId());
                panelRupB2.RefreshGrid(-1);
                recordEditor.Field1Text(session.GetField(StringTable.GetText(-399877284)).ToString());
                recordEditor.Field2Text(session.GetField(StringTable.GetText(-399877293)).ToString());
                recordEditor.Field3Text(session.GetField(StringTable.GetText(-399877338)).ToString());
                recordEditor.Field4Text(session.GetField(StringTable.GetText(-399877323)).ToString());
                recordEditor.Field5Text(session.GetField(StringTable.GetText(-399877368)).ToString());
                recordEditor.Field6Text(session.GetField(StringTable.GetText(-399877345)).ToString());
                recordEditor.Field7Text(session.GetField(StringTable.GetText(-399877358)).ToString());
                recordEditor.Field8Text(session.GetField(StringTable.GetText(-399877919)).ToString());
                recordEditor.Field9Text(session.GetField(StringTable.GetText(-399877900)).ToString());
                recordEditor.Field10Text(session.GetField(StringTable.GetText(-399877941)).ToString());
                recordEditor.MemoTopText(session.GetField(StringTable.GetText(-399877922)).ToString());
                recordEditor.MemoBottomText(session.GetField(StringTable.GetText(-399877971)).ToString());
                try
                {
                    object photo = session.GetField(StringTable.GetText(-399823477));
                    if (photo != DBNull.Value && ((byte[])photo).Length > 0)
                    {
                        dataPictBox1.SetImage(Image.FromStream(new MemoryStream((byte[])photo)));
                    }
                    else
                    {
                        dataPictBox1.SetImage(null);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(StringTable.GetText(-399823503) + ex.Message);
                    dataPictBox1.SetImage(null);
                }
                object dateCreation = session.GetField(StringTable.GetText(-399817708));
                if (dateCreation != DBNull.Value)
                {
                    textBoxDateCreation.Text = Convert.ToDateTime(dateCreation).ToShortDateString();
                }
                else
                {
                    textBoxDateCreation.Text = DateTime.Now.ToShortDateString();
                }
                object dateModification = session.GetField(StringTable.GetText(-399817243));
                if (dateModification != DBNull.Value)
                {
                    textBoxDateModification.Text = Convert.ToDateTime(dateModification).ToShortDateString();
                }
                else
                {
                    textBoxDateModification.Text = DateTime.Now.ToShortDateString();
                }
                pageNavigator.SetCurrentPage(GetSelectedId());
            }
            else
            {
                ClearFields();
            }
            session.Close();
        }
        else
        {
            ClearFields();
        }
        modificationenregistrement = false;
        miseajour_menu();
        UpdateDuplicateWarning();
        UpdateTitleText();
    }
    //-----------------------
    // Sauvegarde de la fiche en cours 
    public void SaveRecord()
    {
        if (!this.DesignMode && DatabaseHelper.ConnectionHolder.IsConnected() && !IsReadOnly())
        {
            if (GetSelectedId() == -1)
            {
                InitializeNewRecord();
            }
            session.SetFilter(StringTable.GetText(-399874789) + GetSelectedId().ToString());
            session.Open();
            if (!session.IsEmpty())
            {
                session.SetField(StringTable.GetText(-399877406), valueSelectorEtat.GetSelectedIndex());
                session.SetField(StringTable.GetText(-399806817), textBoxCode.Text);
                session.SetField(StringTable.GetText(-399814215), comboBoxNom.Text);
                session.SetField(StringTable.GetText(-399877549), decimalTextBoxQuantite.GetValue());
                session.SetField(StringTable.GetText(-399877178), comboBoxGroupe.Text);
                session.SetField(StringTable.GetText(-399877158), comboBoxLieu.Text);
                session.SetField(StringTable.GetText(-399877202), textBoxReference.Text);
                session.SetField(StringTable.GetText(-399877185), comboBoxMarque.Text);
                session.SetField(StringTable.GetText(-399877233), comboBoxModele.Text);
                session.SetField(StringTable.GetText(-399807095), textBoxDescription.Text);
                session.SetField(StringTable.GetText(-399877217), txtNote.Text);
                session.SetField(StringTable.GetText(-399877230), auditTrail.Text);
                session.SetField(StringTable.GetText(-399877513), valuePicker.GetSelectedIndex());
                session.SetField(StringTable.GetText(-399877567), pageSelector.PageIndex());
                session.SetField(StringTable.GetText(-399877390), supplierPicker.GetSelectedIndex());
                session.SetField(StringTable.GetText(-399877280), datePickerAchat.GetValue());
                session.SetField(StringTable.GetText(-399877299), textBoxFacture.Text);
                session.SetField(StringTable.GetText(-399877600), decimalTextBoxPrix.GetValue());
                session.SetField(StringTable.GetText(-399877412), rangeGarantie.SelectedIndex);
                session.SetField(StringTable.GetText(-399877471), rangeEntretien.SelectedIndex);
                session.SetField(StringTable.GetText(-399877500), rangeAssurance.SelectedIndex);
                session.SetField(StringTable.GetText(-399877527), rangeLocation.SelectedIndex);
                session.SetField(StringTable.GetText(-399823517), textBoxConditions.Text);
                session.SetField(StringTable.GetText(-399877284), recordEditor.Field1Text());
                session.SetField(StringTable.GetText(-399877293), recordEditor.Field2Text());
                session.SetField(StringTable.GetText(-399877338), recordEditor.Field3Text());
                session.SetField(StringTable.GetText(-399877323), recordEditor.Field4Text());
                session.SetField(StringTable.GetText(-399877368), recordEditor.Field5Text());
                session.SetField(StringTable.GetText(-399877345), recordEditor.Field6Text());
                session.SetField(StringTable.GetText(-399877358), recordEditor.Field7Text());
                session.SetField(StringTable.GetText(-399877919), recordEditor.Field8Text());
                session.SetField(StringTable.GetText(-399877900), recordEditor.Field9Text());
                session.SetField(StringTable.GetText(-399877941), recordEditor.Field10Text());
                session.SetField(StringTable.GetText(-399877922), recordEditor.MemoTopText());
                session.SetField(StringTable.GetText(-399877971), recordEditor.MemoBottomText());
                try
                {
                    if (dataPictBox1.GetSource().ToString().Length != 0)
                    {
                        if (File.Exists(cheminPhoto))
                        {
                            File.Delete(cheminPhoto);
                        }
                        if (dataPictBox1.GetSource().ToString() == StringTable.GetText(-399810382))
                        {
                            session.SetField(StringTable.GetText(-399823477), null);
                        }
                        else
                        {
                            session.SetField(StringTable.GetText(-399823477), ImageFileHelpers.ImageToBmpBytes(dataPictBox1.GetImage()));
                            ImageFileHelpers.CopyOrExtractFile(dataPictBox1.GetSource().ToString(), cheminPhoto);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(StringTable.GetText(-399823503) + ex.Message);
                }
                session.SetField(StringTable.GetText(-399817243), DateTime.Now);
                session.Update();
                if (nouvelenregistrement && UsageCounter.IsFlagSet(ReportMailer.GetLabel()))
                {
                    UsageCounter.IncrementCount(ReportMailer.GetLabel());
                }
            }
            else
            {
                ClearFields();
            }
            session.Close();
        }
        else
        {
            ClearFields();
        }
        nouvelenregistrement = false;
        modificationenregistrement = false;
        RaiseSaved(new RecordEventArgs(GetSelectedId(), nouvelenregistrement, modificationenregistrement));
        miseajour_menu();
    }
    //-----------------------
    // Demande de sauvegarde des modifications
    public void ConfirmAndSave()
    {
        if (!this.DesignMode && DatabaseHelper.ConnectionHolder.IsConnected())
        {
            if (nouvelenregistrement || modificationenregistrement)
            {
                if (MessageBox.Show(StringTable.GetText(-399877984), StringTable.GetText(-399807172), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    SaveRecord();
                }
            }
        }
    }
    //-----------------------
    // Demande de sauvegarde puis relecture de la fiche
    public void ConfirmSaveThenReload()
    {
        if (!this.DesignMode && DatabaseHelper.ConnectionHolder.IsConnected())
        {
            if (nouvelenregistrement || modificationenregistrement)
            {
                if (MessageBox.Show(StringTable.GetText(-399877984), StringTable.GetText(-399807172), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    SaveRecord();
                }
            }
            LoadCurrentRecord();
        }
    }
    //-----------------------
    // Changement de page du navigateur
    void modif_page(object sender, System.EventArgs e)
    {
        if (!this.DesignMode && DatabaseHelper.ConnectionHolder.IsConnected() && GetSelectedId() != -1)
        {
            modif_fiche(sender, e);
        }
    }
    //-----------------------
    // Ouverture du menu contextuel
    void contextMenu_Opening(object sender, CancelEventArgs e)
    {
        menuNouveau.Enabled = controlestate_nouveauenr.GetEnabled();
        menuSupprimer.Enabled = controlestate_supprimerficheenr.GetEnabled();
        menuSauver.Enabled = controlestate_sauverficheenr.GetEnabled();
        menuPremiere.Enabled = controlestate_premierefiche.GetEnabled();
        menuPrecedente.Enabled = controlestate_ficheprecedente.GetEnabled();
        menuSuivante.Enabled = controlestate_fichesuivante.GetEnabled();
        menuDerniere.Enabled = controlestate_dernierefiche.GetEnabled();
        menuImprimer.Enabled = controlestate_imprimer.GetEnabled();
    }
    //-----------------------
    // Sélection du bouton "Nouvel enregistrement" du menu
    // ou du bouton de la barre d'outils
    void ToolStripMenuItem_nouveauenr_Click(object sender, EventArgs e)
    {
        if (LicenseCheck.CanRun() && !FeatureGate.IsFeatureAvailable())
        {
            FeatureGate.ShowLimits();
            DialogLauncher.ShowPrimaryPanel();
            return;
        }
        NewRecord();
    }
    //-----------------------
    // Supprimer un enregistrement 
    void ToolStripMenuItem_supprimerficheenr_Click(object sender, EventArgs e)
    {
        int suivante = DatabaseHelper.QueryRunner.GetPreviousId(StringTable.GetText(-399873899), StringTable.GetText(-399878071) + AppConfig.PendingId.ToString(), GetSelectedKey(), GetSelectedId());
        if (DialogHelper3.ConfirmWithSetting(StringTable.GetText(-399810415), StringTable.GetText(-399878063), StringTable.GetText(-399878144)))
        {
            ReportMailer.SendItemLog(GetSelectedId());
            RaiseSelected(new RecordEventArgs(GetSelectedId(), nouvelenregistrement, modificationenregistrement));
            ShowRecordById(suivante);
        }
    }
    //-----------------------
    // Enregistrement de la fiche 
    void ToolStripMenuItem_sauverficheenr_Click(object sender, EventArgs e)
    {
        SaveRecord();
    }
    //-----------------------
    // Première fiche
    void ToolStripMenuItem_premierefiche_Click(object sender, EventArgs e)
    {
        ShowRecordById(DatabaseHelper.QueryRunner.GetFirstId(StringTable.GetText(-399873899), StringTable.GetText(-399878071) + AppConfig.PendingId.ToString(), GetSelectedKey()));
    }
    //-----------------------
    // Fiche précédente
    void ToolStripMenuItem_ficheprecedente_Click(object sender, EventArgs e)
    {
        ShowRecordById(DatabaseHelper.QueryRunner.GetPreviousId(StringTable.GetText(-399873899), StringTable.GetText(-399878071) + AppConfig.PendingId.ToString(), GetSelectedKey(), GetSelectedId()));
    }
    //-----------------------
    // Fiche suivante 
    void ToolStripMenuItem_fichesuivante_Click(object sender, EventArgs e)
    {
        ShowRecordById(DatabaseHelper.QueryRunner.GetNextId(StringTable.GetText(-399873899), StringTable.GetText(-399878071) + AppConfig.PendingId.ToString(), GetSelectedKey(), GetSelectedId()));
    }
    //-----------------------
    // Dernière fiche
    void ToolStripMenuItem_dernierefiche_Click(object sender, EventArgs e)
    {
        ShowRecordById(DatabaseHelper.QueryRunner.GetLastId(StringTable.GetText(-399873899), StringTable.GetText(-399878071) + AppConfig.PendingId.ToString(), GetSelectedKey()));
    }
    //-----------------------
    // Imprimer la fiche en cours 
    void ToolStripMenuItem_ficheImprimer_Click(object sender, EventArgs e)
    {
        ViewTypes.ItemHolderThree.ShowReport(GetSelectedId());
    }
    //---------------------------------------------------------
    // Contrôle de l'unicité du code de la fiche
    public void UpdateDuplicateWarning()
    {
        if (GetSelectedId() != -1 && textBoxCode.Text != string.Empty)
        {
            if (DatabaseHelper.QueryRunner.FindId(StringTable.GetText(-399873899), StringTable.GetText(-399878126) + textBoxCode.Text.Replace("'", "''") + StringTable.GetText(-399877640) + GetSelectedId().ToString()) != -1)
            {
                textBoxCode.BackColor = Color.OrangeRed;
                gradientLabelDoublon.Visible = true;
            }
            else
            {
                textBoxCode.BackColor = Color.YellowGreen;
                gradientLabelDoublon.Visible = false;
            }
        }
        else
        {
            textBoxCode.BackColor = SystemColors.Window;
            gradientLabelDoublon.Visible = false;
        }
    }
    //-----------------------
    void modif_code(object sender, System.EventArgs e)
    {
        UpdateDuplicateWarning();
        modif_fiche(sender, e);
    }
    //-----------------------
    // Evénements publiés
    SavedHandler savedHandler;
    ChangedHandler changedHandler;
    SelectedHandler selectedHandler;

    public void AddSavedHandler(SavedHandler handler)
    {
        savedHandler += handler;
    }

    public void RemoveSavedHandler(SavedHandler handler)
    {
        savedHandler -= handler;
    }

    protected void RaiseSaved(RecordEventArgs e)
    {
        if (savedHandler != null)
        {
            savedHandler(this, e);
        }
    }

    public void AddChangedHandler(ChangedHandler handler)
    {
        changedHandler += handler;
    }

    public void RemoveChangedHandler(ChangedHandler handler)
    {
        changedHandler -= handler;
    }

    protected void RaiseChanged(RecordEventArgs e)
    {
        if (changedHandler != null)
        {
            changedHandler(this, e);
        }
    }

    public void AddSelectedHandler(SelectedHandler handler)
    {
        selectedHandler += handler;
    }

    public void RemoveSelectedHandler(SelectedHandler handler)
    {
        selectedHandler -= handler;
    }

    protected void RaiseSelected(RecordEventArgs e)
    {
        if (selectedHandler != null)
        {
            selectedHandler(this, e);
        }
    }
    //-----------------------
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    //------------------------------------------------------
    // Contrôles de la fiche
    IContainer components;
    ToolTip toolTip;
    TabsPanels tabsPanels;
    TabPanel tabsPanel5;
    TextBox textBoxCode;
    Label labelCode;
    TextBox textBoxDateModification;
    TextBox textBoxDateCreation;
    Label labelDateModification;
    Label labelDateCreation;
    PhotoBox dataPictBox1;
    Label labelReference;
    Label labelDescription;
    TextBox textBoxReference;
    TextBox textBoxDescription;
    TabPanel tabPanelHistorique;
    TabPanel tabPanelNotes;
    RecordEditor recordEditor;
    TabPanel tabPanelPhotos;
    PhotoGallery photoGallery;
    Splitter splitter;
    AttachmentPanel attachmentPanel;
    TabPanel tabPanelGaranties;
    FlashPanel flashPanelTitre;
    SupplierPicker supplierPicker;
    DatePicker datePickerAchat;
    Label labelPrix;
    DecimalTextBox decimalTextBoxPrix;
    DataComboBox comboBoxModele;
    DataComboBox comboBoxMarque;
    DataComboBox comboBoxLieu;
    DataComboBox comboBoxGroupe;
    Label labelRemarques;
    TextBox txtNote;
    DecimalTextBox decimalTextBoxQuantite;
    WarningIconControl warningIcon;
    Label labelQuantite;
    Label labelPageSelector;
    Label labelValuePicker;
    ContextMenuStrip contextMenu;
    ToolStripMenuItem menuNouveau;
    ToolStripMenuItem menuOutils;
    ToolStripMenuItem menuSupprimer;
    ToolStripMenuItem menuImprimer;
    ToolStripSeparator separateur2;
    ToolStripMenuItem menuSauver;
    ToolStripSeparator separateur1;
    ToolStripSeparator separateur3;
    ToolStripMenuItem menuPremiere;
    ToolStripMenuItem menuPrecedente;
    ToolStripMenuItem menuSuivante;
    ToolStripMenuItem menuDerniere;
    ToolStripSeparator separateur4;
    Label labelFacture;
    TextBox textBoxFacture;
    GroupBox groupBoxAchat;
    Label labelFournisseur;
    DateRangePicker2 rangeGarantie;
    DateRangePicker2 rangeLocation;
    DateRangePicker2 rangeAssurance;
    DateRangePicker2 rangeEntretien;
    Label labelConditions;
    TextBox textBoxConditions;
    ItemGridControl2 panelRupB1;
    ItemGridControl2 panelRupB2;
    FramedPanel3 framedPanelUtilisateurs;
    FramedPanel3 framedPanelProprietaires;
    Panel panelTitre;
    ValueSelector valueSelectorEtat;
    GradientLabel gradientLabelTitre;
    ValuePickerControl valuePicker;
    PageSelector pageSelector;
    ImageTicker imageTicker;
    StatisticsChart statisticsChart;
    Panel panelNavigation;
    FlashPanel flashPanelNavigation;
    GlowButton buttonOutil3;
    GlowButton buttonOutil2;
    GlowButton buttonOutil1;
    GlowButton buttonDerniere;
    GlowButton buttonSuivante;
    GlowButton buttonPrecedente;
    GlowButton buttonPremiere;
    GlowButton buttonOutil5;
    GlowButton buttonOutil4;
    DividerControl dividerDroite;
    DividerControl dividerGauche;
    AuditTrail auditTrail;
    PageNavigator pageNavigator;
    Label labelAudit;
    Panel spb1rup;
    Panel spb1lup;
    Panel spb2lup;
    DataComboBox comboBoxNom;
    ItemGridControl itemGrid;
    GradientLabel gradientLabelDoublon;
    //------------------------------------------------------
    static string PoliceDefaut
    {
        get { return StringTable.GetText(-399803699); }
    }
    //------------------------------------------------------
    void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(RecordEditorControl));
        toolTip = new ToolTip(components);
        buttonOutil4 = new GlowButton();
        buttonDerniere = new GlowButton();
        buttonSuivante = new GlowButton();
        buttonPrecedente = new GlowButton();
        buttonPremiere = new GlowButton();
        buttonOutil5 = new GlowButton();
        buttonOutil3 = new GlowButton();
        buttonOutil2 = new GlowButton();
        buttonOutil1 = new GlowButton();
        contextMenu = new ContextMenuStrip(components);
        menuNouveau = new ToolStripMenuItem();
        menuOutils = new ToolStripMenuItem();
        separateur1 = new ToolStripSeparator();
        menuSupprimer = new ToolStripMenuItem();
        separateur2 = new ToolStripSeparator();
        menuSauver = new ToolStripMenuItem();
        separateur3 = new ToolStripSeparator();
        menuPremiere = new ToolStripMenuItem();
        menuPrecedente = new ToolStripMenuItem();
        menuSuivante = new ToolStripMenuItem();
        menuDerniere = new ToolStripMenuItem();
        separateur4 = new ToolStripSeparator();
        menuImprimer = new ToolStripMenuItem();
        panelTitre = new Panel();
        flashPanelTitre = new FlashPanel();
        gradientLabelTitre = new GradientLabel();
        valueSelectorEtat = new ValueSelector();
        panelNavigation = new Panel();
        flashPanelNavigation = new FlashPanel();
        dividerDroite = new DividerControl();
        dividerGauche = new DividerControl();
        tabsPanels = new TabsPanels();
        tabsPanel5 = new TabPanel(components);
        gradientLabelDoublon = new GradientLabel();
        textBoxCode = new TextBox();
        spb1rup = new Panel();
        spb1lup = new Panel();
        panelRupB2 = new ItemGridControl2();
        framedPanelProprietaires = new FramedPanel3();
        spb2lup = new Panel();
        panelRupB1 = new ItemGridControl2();
        framedPanelUtilisateurs = new FramedPanel3();
        labelAudit = new Label();
        pageNavigator = new PageNavigator();
        auditTrail = new AuditTrail();
        statisticsChart = new StatisticsChart();
        imageTicker = new ImageTicker();
        pageSelector = new PageSelector();
        valuePicker = new ValuePickerControl();
        labelPageSelector = new Label();
        labelValuePicker = new Label();
        labelRemarques = new Label();
        txtNote = new TextBox();
        decimalTextBoxQuantite = new DecimalTextBox();
        warningIcon = new WarningIconControl();
        labelQuantite = new Label();
        comboBoxModele = new DataComboBox();
        comboBoxMarque = new DataComboBox();
        comboBoxLieu = new DataComboBox();
        comboBoxGroupe = new DataComboBox();
        labelCode = new Label();
        textBoxDateModification = new TextBox();
        textBoxDateCreation = new TextBox();
        labelDateModification = new Label();
        labelDateCreation = new Label();
        dataPictBox1 = new PhotoBox();
        labelReference = new Label();
        labelDescription = new Label();
        textBoxReference = new TextBox();
        textBoxDescription = new TextBox();
        comboBoxNom = new DataComboBox();
        tabPanelGaranties = new TabPanel(components);
        labelConditions = new Label();
        textBoxConditions = new TextBox();
        rangeLocation = new DateRangePicker2();
        rangeAssurance = new DateRangePicker2();
        rangeEntretien = new DateRangePicker2();
        rangeGarantie = new DateRangePicker2();
        groupBoxAchat = new GroupBox();
        labelFournisseur = new Label();
        decimalTextBoxPrix = new DecimalTextBox();
        datePickerAchat = new DatePicker();
        supplierPicker = new SupplierPicker();
        textBoxFacture = new TextBox();
        labelFacture = new Label();
        labelPrix = new Label();
        tabPanelNotes = new TabPanel(components);
        recordEditor = new RecordEditor();
        tabPanelHistorique = new TabPanel(components);
        itemGrid = new ItemGridControl();
        tabPanelPhotos = new TabPanel(components);
        photoGallery = new PhotoGallery();
        splitter = new Splitter();
        attachmentPanel = new AttachmentPanel();
        contextMenu.SuspendLayout();
        panelTitre.SuspendLayout();
        flashPanelTitre.SuspendLayout();
        panelNavigation.SuspendLayout();
        flashPanelNavigation.SuspendLayout();
        tabsPanels.SuspendLayout();
        tabsPanel5.SuspendLayout();
        spb1rup.SuspendLayout();
        spb1lup.SuspendLayout();
        spb2lup.SuspendLayout();
        tabPanelGaranties.SuspendLayout();
        groupBoxAchat.SuspendLayout();
        tabPanelNotes.SuspendLayout();
        tabPanelHistorique.SuspendLayout();
        tabPanelPhotos.SuspendLayout();
        this.SuspendLayout();
        //
        // boutons de navigation
        //
        initialiser_bouton(buttonOutil4, resources, StringTable.GetText(-399812702), StringTable.GetText(-399812727), DockStyle.Left, new Point(230, 0), 49, StringTable.GetText(-399832894));
        initialiser_bouton(buttonDerniere, resources, StringTable.GetText(-399830811), StringTable.GetText(-399830800), DockStyle.Left, new Point(195, 0), 48, StringTable.GetText(-399877694));
        initialiser_bouton(buttonSuivante, resources, StringTable.GetText(-399813276), StringTable.GetText(-399813261), DockStyle.Left, new Point(165, 0), 47, StringTable.GetText(-399813312));
        initialiser_bouton(buttonPrecedente, resources, StringTable.GetText(-399813187), StringTable.GetText(-399813237), DockStyle.Left, new Point(135, 0), 46, StringTable.GetText(-399877680));
        initialiser_bouton(buttonPremiere, resources, StringTable.GetText(-399830141), StringTable.GetText(-399830167), DockStyle.Left, new Point(105, 0), 45, StringTable.GetText(-399877728));
        initialiser_bouton(buttonOutil5, resources, StringTable.GetText(-399822094), StringTable.GetText(-399822120), DockStyle.Right, new Point(220, 0), 50, StringTable.GetText(-399822168));
        initialiser_bouton(buttonOutil3, resources, StringTable.GetText(-399812024), StringTable.GetText(-399812015), DockStyle.Left, new Point(70, 0), 44, StringTable.GetText(-399812064));
        initialiser_bouton(buttonOutil2, resources, StringTable.GetText(-399812048), StringTable.GetText(-399812065), DockStyle.Left, new Point(40, 0), 43, StringTable.GetText(-399877706));
        buttonOutil2.Visible = false;
        initialiser_bouton(buttonOutil1, resources, StringTable.GetText(-399811587), StringTable.GetText(-399811639), DockStyle.Left, new Point(10, 0), 42, StringTable.GetText(-399811617));
        buttonOutil1.SetHoverBorderWidth(0);
        buttonOutil1.SetTextHighlightColor(Color.AliceBlue);
        //
        // contextMenu
        //
        contextMenu.Items.AddRange(new ToolStripItem[] {
            menuNouveau,
            menuOutils,
            separateur1,
            menuSupprimer,
            separateur2,
            menuSauver,
            separateur3,
            menuPremiere,
            menuPrecedente,
            menuSuivante,
            menuDerniere,
            separateur4,
            menuImprimer});
        contextMenu.Name = StringTable.GetText(-399805923);
        contextMenu.Size = new Size(165, 226);
        contextMenu.Opening += new CancelEventHandler(contextMenu_Opening);
        //
        // menuNouveau
        //
        menuNouveau.Image = (Image)resources.GetObject(StringTable.GetText(-399875432));
        menuNouveau.ImageTransparentColor = Color.Transparent;
        menuNouveau.Name = StringTable.GetText(-399875481);
        menuNouveau.Size = new Size(164, 22);
        menuNouveau.Text = StringTable.GetText(-399820084);
        menuNouveau.Click += new EventHandler(ToolStripMenuItem_nouveauenr_Click);
        //
        // menuOutils
        //
        menuOutils.Image = (Image)resources.GetObject(StringTable.GetText(-399875468));
        menuOutils.ImageTransparentColor = Color.Transparent;
        menuOutils.Name = StringTable.GetText(-399875518);
        menuOutils.Size = new Size(164, 22);
        menuOutils.Text = StringTable.GetText(-399808730);
        //
        // separateur1
        //
        separateur1.Name = StringTable.GetText(-399811897);
        separateur1.Size = new Size(161, 6);
        //
        // menuSupprimer
        //
        menuSupprimer.Image = (Image)resources.GetObject(StringTable.GetText(-399875502));
        menuSupprimer.ImageTransparentColor = Color.Transparent;
        menuSupprimer.Name = StringTable.GetText(-399875526);
        menuSupprimer.Size = new Size(164, 22);
        menuSupprimer.Text = StringTable.GetText(-399809310);
        menuSupprimer.Click += new EventHandler(ToolStripMenuItem_supprimerficheenr_Click);
        //
        // separateur2
        //
        separateur2.Name = StringTable.GetText(-399830087);
        separateur2.Size = new Size(161, 6);
        //
        // menuSauver
        //
        menuSauver.Image = (Image)resources.GetObject(StringTable.GetText(-399877755));
        menuSauver.ImageTransparentColor = Color.Transparent;
        menuSauver.Name = StringTable.GetText(-399877741);
        menuSauver.Size = new Size(164, 22);
        menuSauver.Text = StringTable.GetText(-399877789);
        menuSauver.Click += new EventHandler(ToolStripMenuItem_sauverficheenr_Click);
        //
        // separateur3
        //
        separateur3.Name = StringTable.GetText(-399830426);
        separateur3.Size = new Size(161, 6);
        //
        // menuPremiere
        //
        menuPremiere.Image = (Image)resources.GetObject(StringTable.GetText(-399877812));
        menuPremiere.Name = StringTable.GetText(-399877803);
        menuPremiere.Size = new Size(164, 22);
        menuPremiere.Text = StringTable.GetText(-399877728);
        menuPremiere.Click += new EventHandler(ToolStripMenuItem_premierefiche_Click);
        //
        // menuPrecedente
        //
        menuPrecedente.Image = (Image)resources.GetObject(StringTable.GetText(-399877852));
        menuPrecedente.Name = StringTable.GetText(-399877875);
        menuPrecedente.Size = new Size(164, 22);
        menuPrecedente.Text = StringTable.GetText(-399877680);
        menuPrecedente.Click += new EventHandler(ToolStripMenuItem_ficheprecedente_Click);
        //
        // menuSuivante
        //
        menuSuivante.Image = (Image)resources.GetObject(StringTable.GetText(-399877860));
        menuSuivante.Name = StringTable.GetText(-399876374);
        menuSuivante.Size = new Size(164, 22);
        menuSuivante.Text = StringTable.GetText(-399813312);
        menuSuivante.Click += new EventHandler(ToolStripMenuItem_fichesuivante_Click);
        //
        // menuDerniere
        //
        menuDerniere.Image = (Image)resources.GetObject(StringTable.GetText(-399876358));
        menuDerniere.Name = StringTable.GetText(-399876416);
        menuDerniere.Size = new Size(164, 22);
        menuDerniere.Text = StringTable.GetText(-399877694);
        menuDerniere.Click += new EventHandler(ToolStripMenuItem_dernierefiche_Click);
        //
        // separateur4
        //
        separateur4.Name = StringTable.GetText(-399830867);
        separateur4.Size = new Size(161, 6);
        //
        // menuImprimer
        //
        menuImprimer.Image = (Image)resources.GetObject(StringTable.GetText(-399825806));
        menuImprimer.ImageTransparentColor = Color.Transparent;
        menuImprimer.Name = StringTable.GetText(-399825839);
        menuImprimer.Size = new Size(164, 22);
        menuImprimer.Text = StringTable.GetText(-399875089);
        menuImprimer.Click += new EventHandler(ToolStripMenuItem_ficheImprimer_Click);
        //
        // panelTitre
        //
        panelTitre.Controls.Add(flashPanelTitre);
        panelTitre.Controls.Add(valueSelectorEtat);
        panelTitre.Dock = DockStyle.Top;
        panelTitre.Location = new Point(0, 0);
        panelTitre.Name = StringTable.GetText(-399808179);
        panelTitre.Size = new Size(685, 25);
        panelTitre.TabIndex = 61;
        //
        // flashPanelTitre
        //
        flashPanelTitre.SetButtonStyle(ButtonStyle.MiddleLeft);
        initialiser_panneau(flashPanelTitre);
        flashPanelTitre.SetBorderWidth(1);
        flashPanelTitre.Controls.Add(gradientLabelTitre);
        flashPanelTitre.Dock = DockStyle.Fill;
        flashPanelTitre.Name = StringTable.GetText(-399809617);
        flashPanelTitre.Size = new Size(483, 25);
        flashPanelTitre.SetTextImageLayout(TextImageRelation.ImageAboveText);
        //
        // gradientLabelTitre
        //
        initialiser_etiquette_degradee(gradientLabelTitre);
        gradientLabelTitre.Dock = DockStyle.Fill;
        gradientLabelTitre.Font = new Font(PoliceDefaut, 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        gradientLabelTitre.ForeColor = Color.Black;
        gradientLabelTitre.Location = new Point(10, 0);
        gradientLabelTitre.Name = StringTable.GetText(-399813738);
        gradientLabelTitre.Size = new Size(473, 25);
        gradientLabelTitre.TabIndex = 45;
        gradientLabelTitre.Text = StringTable.GetText(-399876400);
        gradientLabelTitre.SetTextAlign(ContentAlignment.MiddleLeft);
        gradientLabelTitre.SetHideText(false);
        gradientLabelTitre.SetShadowDepth(1);
        //
        // valueSelectorEtat
        //
        valueSelectorEtat.Dock = DockStyle.Right;
        valueSelectorEtat.SetRaiseChangedEvent(true);
        valueSelectorEtat.SetSelectedIndex(-2);
        valueSelectorEtat.Location = new Point(483, 0);
        valueSelectorEtat.Name = StringTable.GetText(-399876445);
        valueSelectorEtat.SetReadOnly(false);
        valueSelectorEtat.Size = new Size(202, 25);
        valueSelectorEtat.SetAccentColor(Color.YellowGreen);
        valueSelectorEtat.SetLabelFont(new Font(PoliceDefaut, 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0));
        valueSelectorEtat.SetTextColor(Color.Black);
        valueSelectorEtat.TabIndex = 61;
        valueSelectorEtat.AddChangedHandler(new ValueSelector.ChangedHandler(modif_fiche));
        //
        // panelNavigation
        //
        panelNavigation.Controls.Add(flashPanelNavigation);
        panelNavigation.Location = new Point(0, 600);
        panelNavigation.Name = StringTable.GetText(-399807474);
        panelNavigation.Size = new Size(282, 25);
        panelNavigation.TabIndex = 62;
        //
        // flashPanelNavigation
        //
        flashPanelNavigation.SetButtonStyle(ButtonStyle.MiddleCenter);
        initialiser_panneau(flashPanelNavigation);
        flashPanelNavigation.SetBorderWidth(0);
        flashPanelNavigation.Controls.Add(buttonOutil4);
        flashPanelNavigation.Controls.Add(dividerDroite);
        flashPanelNavigation.Controls.Add(buttonDerniere);
        flashPanelNavigation.Controls.Add(buttonSuivante);
        flashPanelNavigation.Controls.Add(buttonPrecedente);
        flashPanelNavigation.Controls.Add(buttonPremiere);
        flashPanelNavigation.Controls.Add(dividerGauche);
        flashPanelNavigation.Controls.Add(buttonOutil5);
        flashPanelNavigation.Controls.Add(buttonOutil3);
        flashPanelNavigation.Controls.Add(buttonOutil2);
        flashPanelNavigation.Controls.Add(buttonOutil1);
        flashPanelNavigation.Name = StringTable.GetText(-399876472);
        flashPanelNavigation.Size = new Size(250, 25);
        flashPanelNavigation.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        flashPanelNavigation.Visible = false;
        //
        // dividerDroite
        //
        dividerDroite.SetAlignment(DividerControl.LineAlignment.Center);
        dividerDroite.BackColor = Color.Transparent;
        dividerDroite.SetEndOffset(1);
        dividerDroite.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        dividerDroite.SetHighlightColor(Color.FromArgb(50, 255, 255, 255));
        dividerDroite.SetCompositingQuality(CompositingQuality.HighQuality);
        dividerDroite.Dock = DockStyle.Left;
        dividerDroite.Font = new Font(PoliceDefaut, 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        dividerDroite.SetLeftOffset(1);
        dividerDroite.Location = new Point(225, 0);
        dividerDroite.Name = StringTable.GetText(-399826674);
        dividerDroite.SetOrientation(ImageLayout3.Vertical);
        dividerDroite.SetRightOffset(1);
        dividerDroite.Size = new Size(5, 25);
        dividerDroite.SetSmoothingMode(SmoothingMode.AntiAlias);
        dividerDroite.TabIndex = 52;
        dividerDroite.TabStop = false;
        dividerDroite.SetStartOffset(1);
        //
        // dividerGauche
        //
        dividerGauche.SetAlignment(DividerControl.LineAlignment.Center);
        dividerGauche.BackColor = Color.Transparent;
        dividerGauche.SetEndOffset(1);
        dividerGauche.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        dividerGauche.SetHighlightColor(Color.FromArgb(50, 255, 255, 255));
        dividerGauche.SetCompositingQuality(CompositingQuality.HighQuality);
        dividerGauche.Dock = DockStyle.Left;
        dividerGauche.Font = new Font(PoliceDefaut, 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        dividerGauche.SetLeftOffset(1);
        dividerGauche.Location = new Point(100, 0);
        dividerGauche.Name = StringTable.GetText(-399826607);
        dividerGauche.SetOrientation(ImageLayout3.Vertical);
        dividerGauche.SetRightOffset(1);
        dividerGauche.Size = new Size(5, 25);
        dividerGauche.SetSmoothingMode(SmoothingMode.AntiAlias);
        dividerGauche.TabIndex = 51;
        dividerGauche.TabStop = false;
        dividerGauche.SetStartOffset(1);
        //
        // tabsPanels
        //
        tabsPanels.SetStyle(TabsPanels.TabsStyle.Metro);
        tabsPanels.SetAutoShade(true);
        tabsPanels.GetBorderProperties().SetBottomColor(Color.Gainsboro);
        tabsPanels.GetBorderProperties().SetBottomVisible(false);
        tabsPanels.GetBorderProperties().SetBottomWidth(1);
        tabsPanels.GetBorderProperties().SetLeftColor(Color.Gainsboro);
        tabsPanels.GetBorderProperties().SetLeftVisible(false);
        tabsPanels.GetBorderProperties().SetLeftWidth(1);
        tabsPanels.GetBorderProperties().SetRightColor(Color.Gainsboro);
        tabsPanels.GetBorderProperties().SetRightVisible(false);
        tabsPanels.GetBorderProperties().SetRightWidth(1);
        tabsPanels.GetBorderProperties().SetTopColor(Color.Gainsboro);
        tabsPanels.GetBorderProperties().SetTopVisible(false);
        tabsPanels.GetBorderProperties().SetTopWidth(1);
        tabsPanels.Controls.Add(tabsPanel5);
        tabsPanels.Controls.Add(tabPanelGaranties);
        tabsPanels.Controls.Add(tabPanelNotes);
        tabsPanels.Controls.Add(tabPanelHistorique);
        tabsPanels.Controls.Add(tabPanelPhotos);
        tabsPanels.Cursor = Cursors.Default;
        tabsPanels.Dock = DockStyle.Fill;
        tabsPanels.SetMargin(0);
        tabsPanels.SetBaseColor(Color.FromArgb(180, 180, 255));
        tabsPanels.SetSelectFirstOnLoad(true);
        tabsPanels.SetBackgroundColor(Color.FromArgb(255, 255, 255));
        tabsPanels.Location = new Point(0, 25);
        tabsPanels.Name = StringTable.GetText(-399818029);
        tabsPanels.SetSelectedIndex(0);
        tabsPanels.GetTabs().Add(tabsPanel5);
        tabsPanels.GetTabs().Add(tabPanelGaranties);
        tabsPanels.GetTabs().Add(tabPanelNotes);
        tabsPanels.GetTabs().Add(tabPanelPhotos);
        tabsPanels.GetTabs().Add(tabPanelHistorique);
        tabsPanels.GetShadowProperties().SetBottomImage(null);
        tabsPanels.GetShadowProperties().SetBottomIntensity(0);
        tabsPanels.GetShadowProperties().SetBottomLeftImage(null);
        tabsPanels.GetShadowProperties().SetBottomRightImage(null);
        tabsPanels.GetShadowProperties().SetBottomVisible(true);
        tabsPanels.GetShadowProperties().SetLeftImage(null);
        tabsPanels.GetShadowProperties().SetLeftBottomImage(null);
        tabsPanels.GetShadowProperties().SetLeftIntensity(0);
        tabsPanels.GetShadowProperties().SetLeftTopImage(null);
        tabsPanels.GetShadowProperties().SetLeftVisible(false);
        tabsPanels.GetShadowProperties().SetRightImage(null);
        tabsPanels.GetShadowProperties().SetRightBottomImage(null);
        tabsPanels.GetShadowProperties().SetRightIntensity(0);
        tabsPanels.GetShadowProperties().SetRightTopImage(null);
        tabsPanels.GetShadowProperties().SetRightVisible(false);
        tabsPanels.GetShadowProperties().SetTopImage(null);
        tabsPanels.GetShadowProperties().SetTopIntensity(0);
        tabsPanels.GetShadowProperties().SetTopLeftImage(null);
        tabsPanels.GetShadowProperties().SetTopRightImage(null);
        tabsPanels.GetShadowProperties().SetTopVisible(false);
        tabsPanels.SetLineColor(Color.Transparent);
        tabsPanels.SetFillColor(Color.FromArgb(50, 0, 0, 0));
        tabsPanels.SetThickness(1);
        tabsPanels.SetShowTabBar(true);
        tabsPanels.Size = new Size(685, 599);
        tabsPanels.SetShadeStep(10);
        tabsPanels.TabIndex = 59;
        tabsPanels.SetSide(TabsPanels.TabsSide.Top);
        tabsPanels.SetShape(TabsPanels.TabShape.Curved);
        tabsPanels.SetPadding(new Padding(0));
        tabsPanels.SetTabGap(2);
        tabsPanels.TabStop = false;
        tabsPanels.SetTabHeight(20);
        tabsPanels.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        tabsPanels.SetStringTrimming(StringTrimming.EllipsisCharacter);
        tabsPanels.GetFlatProperties().SetAutoSelectedTabBackColor(true);
        tabsPanels.GetFlatProperties().SetAutoTabsWidth(true);
        tabsPanels.GetFlatProperties().SetGripCount(5);
        tabsPanels.GetFlatProperties().SetGripLocation(new Point(2, 4));
        tabsPanels.GetFlatProperties().SetGripSpace(4);
        tabsPanels.GetFlatProperties().SetGripVisible(true);
        tabsPanels.GetFlatProperties().SetOverTabColorLineWidth(1);
        tabsPanels.GetFlatProperties().SetOverTabLineColor(Color.LightSteelBlue);
        tabsPanels.GetFlatProperties().SetOverTabText2Color(Color.SteelBlue);
        tabsPanels.GetFlatProperties().SetOverTabText2Font(new Font(PoliceDefaut, 10f));
        tabsPanels.GetFlatProperties().SetOverTabTextColor(Color.SteelBlue);
        tabsPanels.GetFlatProperties().SetOverTabTextFont(new Font(PoliceDefaut, 10f));
        tabsPanels.GetFlatProperties().SetSelectedTabColorLineWidth(2);
        tabsPanels.GetFlatProperties().SetSelectedTabLineColor(Color.Gold);
        tabsPanels.GetFlatProperties().SetSelectedTabText2Color(Color.Black);
        tabsPanels.GetFlatProperties().SetSelectedTabText2Font(new Font(PoliceDefaut, 10f, FontStyle.Bold));
        tabsPanels.GetFlatProperties().SetSelectedTabTextColor(Color.Black);
        tabsPanels.GetFlatProperties().SetSelectedTabTextFont(new Font(PoliceDefaut, 10f, FontStyle.Bold));
        tabsPanels.GetFlatProperties().SetTabsColor(Color.WhiteSmoke);
        tabsPanels.GetFlatProperties().SetTabsSize(new Size(120, 30));
        tabsPanels.GetFlatProperties().SetTabText2Alignment(ContentAlignment.MiddleLeft);
        tabsPanels.GetFlatProperties().SetTabText2Bound(new Rectangle(4, 0, 100, 30));
        tabsPanels.GetFlatProperties().SetTabTextAlignment(ContentAlignment.MiddleLeft);
        tabsPanels.GetFlatProperties().SetTabTextBound(new Rectangle(4, 0, 100, 30));
        //
        // tabsPanel5
        //
        tabsPanel5.BackColor = Color.WhiteSmoke;
        tabsPanel5.Controls.Add(gradientLabelDoublon);
        tabsPanel5.Controls.Add(textBoxCode);
        tabsPanel5.Controls.Add(spb1rup);
        tabsPanel5.Controls.Add(labelAudit);
        tabsPanel5.Controls.Add(pageNavigator);
        tabsPanel5.Controls.Add(auditTrail);
        tabsPanel5.Controls.Add(statisticsChart);
        tabsPanel5.Controls.Add(imageTicker);
        tabsPanel5.Controls.Add(pageSelector);
        tabsPanel5.Controls.Add(valuePicker);
        tabsPanel5.Controls.Add(labelPageSelector);
        tabsPanel5.Controls.Add(labelValuePicker);
        tabsPanel5.Controls.Add(labelRemarques);
        tabsPanel5.Controls.Add(txtNote);
        tabsPanel5.Controls.Add(decimalTextBoxQuantite);
        tabsPanel5.Controls.Add(warningIcon);
        tabsPanel5.Controls.Add(labelQuantite);
        tabsPanel5.Controls.Add(comboBoxModele);
        tabsPanel5.Controls.Add(comboBoxMarque);
        tabsPanel5.Controls.Add(comboBoxLieu);
        tabsPanel5.Controls.Add(comboBoxGroupe);
        tabsPanel5.Controls.Add(labelCode);
        tabsPanel5.Controls.Add(textBoxDateModification);
        tabsPanel5.Controls.Add(textBoxDateCreation);
        tabsPanel5.Controls.Add(labelDateModification);
        tabsPanel5.Controls.Add(labelDateCreation);
        tabsPanel5.Controls.Add(dataPictBox1);
        tabsPanel5.Controls.Add(labelReference);
        tabsPanel5.Controls.Add(labelDescription);
        tabsPanel5.Controls.Add(textBoxReference);
        tabsPanel5.Controls.Add(textBoxDescription);
        tabsPanel5.Controls.Add(comboBoxNom);
        tabsPanel5.Location = new Point(0, 0);
        tabsPanel5.Name = StringTable.GetText(-399826473);
        tabsPanel5.Padding = new Padding(10, 10, 5, 10);
        tabsPanel5.Size = new Size(685, 576);
        initialiser_onglet(tabsPanel5, Color.FromArgb(180, 180, 255), StringTable.GetText(-399826524), new Font(PoliceDefaut, 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0));
        //
        // gradientLabelDoublon
        //
        gradientLabelDoublon.AutoSize = true;
        initialiser_etiquette_degradee(gradientLabelDoublon);
        gradientLabelDoublon.Font = new Font(PoliceDefaut, 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        gradientLabelDoublon.ForeColor = Color.Red;
        gradientLabelDoublon.Location = new Point(39, 10);
        gradientLabelDoublon.Name = StringTable.GetText(-399876454);
        gradientLabelDoublon.Size = new Size(66, 14);
        gradientLabelDoublon.TabIndex = 46;
        gradientLabelDoublon.Text = StringTable.GetText(-399876512);
        gradientLabelDoublon.SetTextAlign(ContentAlignment.TopLeft);
        gradientLabelDoublon.SetHideText(true);
        gradientLabelDoublon.SetShadowDepth(0);
        //
        // textBoxCode
        //
        textBoxCode.Font = new Font(PoliceDefaut, 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        textBoxCode.Location = new Point(10, 25);
        textBoxCode.Margin = new Padding(0);
        textBoxCode.Name = StringTable.GetText(-399876531);
        textBoxCode.Size = new Size(95, 20);
        textBoxCode.TabIndex = 0;
        textBoxCode.TextChanged += new EventHandler(modif_code);
        //
        // spb1rup
        //
        spb1rup.Controls.Add(spb1lup);
        spb1rup.Controls.Add(spb2lup);
        spb1rup.Location = new Point(10, 420);
        spb1rup.Name = StringTable.GetText(-399876541);
        spb1rup.Size = new Size(495, 145);
        spb1rup.TabIndex = 239;
        //
        // spb1lup
        //
        spb1lup.Controls.Add(panelRupB2);
        spb1lup.Controls.Add(framedPanelProprietaires);
        spb1lup.Dock = DockStyle.Right;
        spb1lup.Location = new Point(345, 0);
        spb1lup.Name = StringTable.GetText(-399876526);
        spb1lup.Size = new Size(150, 145);
        spb1lup.TabIndex = 2;
        //
        // panelRupB2
        //
        initialiser_grille(panelRupB2, resources, StringTable.GetText(-399876550), StringTable.GetText(-399876592), CodeTables.OwnershipKinds.OwnershipKind.Owner,
            StringTable.GetText(-399876100), new Size(126, 140), 221, StringTable.GetText(-399876129), StringTable.GetText(-399876184));
        //
        // framedPanelProprietaires
        //
        framedPanelProprietaires.AccessibleRole = AccessibleRole.None;
        framedPanelProprietaires.BackColor = Color.Transparent;
        framedPanelProprietaires.BorderColor(Color.Empty);
        framedPanelProprietaires.Dock = DockStyle.Fill;
        framedPanelProprietaires.Location = new Point(0, 0);
        framedPanelProprietaires.Name = StringTable.GetText(-399876211);
        framedPanelProprietaires.FillColor(Color.Empty);
        framedPanelProprietaires.BottomEdgeImage((Bitmap)resources.GetObject(StringTable.GetText(-399876198)));
        framedPanelProprietaires.BottomLeftImage((Bitmap)resources.GetObject(StringTable.GetText(-399876236)));
        framedPanelProprietaires.BottomRightImage((Bitmap)resources.GetObject(StringTable.GetText(-399876270)));
        framedPanelProprietaires.EdgeGap(2);
        framedPanelProprietaires.RightEdgeImage((Bitmap)resources.GetObject(StringTable.GetText(-399876341)));
        framedPanelProprietaires.CornerSize(5);
        framedPanelProprietaires.TopRightImage((Bitmap)resources.GetObject(StringTable.GetText(-399876892)));
        framedPanelProprietaires.Size = new Size(150, 145);
        framedPanelProprietaires.TabIndex = 226;
        framedPanelProprietaires.TabStop = false;
        //
        // spb2lup
        //
        spb2lup.Controls.Add(panelRupB1);
        spb2lup.Controls.Add(framedPanelUtilisateurs);
        spb2lup.Dock = DockStyle.Left;
        spb2lup.Location = new Point(0, 0);
        spb2lup.Name = StringTable.GetText(-399876926);
        spb2lup.Size = new Size(155, 145);
        spb2lup.TabIndex = 0;
        //
        // panelRupB1
        //
        initialiser_grille(panelRupB1, resources, StringTable.GetText(-399876949), StringTable.GetText(-399876986), CodeTables.OwnershipKinds.OwnershipKind.User,
            StringTable.GetText(-399876973), new Size(125, 140), 220, StringTable.GetText(-399877005), StringTable.GetText(-399877027));
        //
        // framedPanelUtilisateurs
        //
        framedPanelUtilisateurs.AccessibleRole = AccessibleRole.None;
        framedPanelUtilisateurs.BackColor = Color.Transparent;
        framedPanelUtilisateurs.BorderColor(Color.Empty);
        framedPanelUtilisateurs.Dock = DockStyle.Fill;
        framedPanelUtilisateurs.Location = new Point(0, 0);
        framedPanelUtilisateurs.Name = StringTable.GetText(-399877081);
        framedPanelUtilisateurs.FillColor(Color.Empty);
        framedPanelUtilisateurs.BottomEdgeImage((Bitmap)resources.GetObject(StringTable.GetText(-399877108)));
        framedPanelUtilisateurs.BottomLeftImage((Bitmap)resources.GetObject(StringTable.GetText(-399876626)));
        framedPanelUtilisateurs.BottomRightImage((Bitmap)resources.GetObject(StringTable.GetText(-399876668)));
        framedPanelUtilisateurs.EdgeGap(2);
        framedPanelUtilisateurs.RightEdgeImage((Bitmap)resources.GetObject(StringTable.GetText(-399876675)));
        framedPanelUtilisateurs.CornerSize(5);
        framedPanelUtilisateurs.TopRightImage((Bitmap)resources.GetObject(StringTable.GetText(-399876706)));
        framedPanelUtilisateurs.Size = new Size(155, 145);
        framedPanelUtilisateurs.TabIndex = 225;
        framedPanelUtilisateurs.TabStop = false;
        //
        // labelAudit
        //
        initialiser_etiquette(labelAudit, StringTable.GetText(-399815901), new Point(520, 399), new Size(109, 14), 238, StringTable.GetText(-399876748));
        labelAudit.Visible = false;
        //
        // pageNavigator
        //
        pageNavigator.BackColor = Color.Transparent;
        pageNavigator.SetPageText(string.Empty);
        pageNavigator.SetCurrentPage(-1);
        pageNavigator.Location = new Point(515, 248);
        pageNavigator.Name = StringTable.GetText(-399874516);
        pageNavigator.Size = new Size(160, 37);
        pageNavigator.TabIndex = 12;
        pageNavigator.AddPageChangedHandler(new PageNavigator.PageChangedHandler(modif_page));
        //
        // auditTrail
        //
        auditTrail.BackColor = Color.Transparent;
        auditTrail.Location = new Point(510, 404);
        auditTrail.Name = StringTable.GetText(-399796184);
        auditTrail.Size = new Size(160, 76);
        auditTrail.TabIndex = 236;
        auditTrail.Visible = false;
        auditTrail.AddChangedHandler(new AuditTrail.ChangedHandler(modif_fiche));
        //
        // statisticsChart
        //
        statisticsChart.BackColor = Color.Transparent;
        statisticsChart.SetIndex(-1);
        statisticsChart.Location = new Point(565, 88);
        statisticsChart.Name = StringTable.GetText(-399876775);
        statisticsChart.Size = new Size(160, 96);
        statisticsChart.TabIndex = 235;
        statisticsChart.SetTitle(StringTable.GetText(-399876811));
        statisticsChart.Visible = false;
        //
        // imageTicker
        //
        imageTicker.BackColor = Color.Transparent;
        imageTicker.SetPrimaryImage((Bitmap)resources.GetObject(StringTable.GetText(-399876840)));
        imageTicker.SetSecondaryImage((Bitmap)resources.GetObject(StringTable.GetText(-399879475)));
        imageTicker.Location = new Point(633, 53);
        imageTicker.Name = StringTable.GetText(-399879510);
        imageTicker.Size = new Size(685, 73);
        imageTicker.TabIndex = 232;
        imageTicker.Visible = false;
        //
        // pageSelector
        //
        pageSelector.BackColor = Color.Transparent;
        pageSelector.DisplayText(string.Empty);
        pageSelector.PageIndex(-1);
        pageSelector.Location = new Point(10, 185);
        pageSelector.Name = StringTable.GetText(-399879501);
        pageSelector.Size = new Size(490, 20);
        pageSelector.TabIndex = 9;
        pageSelector.Caption(StringTable.GetText(-399879526));
        pageSelector.ShowCaption(false);
        pageSelector.AddValueChanged(new PageSelector.ValueChangedHandler(modif_fiche));
        //
        // valuePicker
        //
        valuePicker.BackColor = Color.Transparent;
        valuePicker.SetValue(string.Empty);
        valuePicker.SetSelectedIndex(-1);
        valuePicker.Location = new Point(10, 145);
        valuePicker.Name = StringTable.GetText(-399879577);
        valuePicker.Size = new Size(490, 20);
        valuePicker.TabIndex = 8;
        valuePicker.SetCaption(StringTable.GetText(-399879602));
        valuePicker.SetCaptionVisible(false);
        valuePicker.AddValueChanged(new ValuePickerControl.ValueChangedHandler(modif_fiche));
        //
        // étiquettes de la fiche
        //
        initialiser_etiquette(labelPageSelector, StringTable.GetText(-399879586), new Point(10, 170), new Size(64, 14), 189, StringTable.GetText(-399879526));
        initialiser_etiquette(labelValuePicker, StringTable.GetText(-399816459), new Point(10, 130), new Size(53, 14), 188, StringTable.GetText(-399879602));
        initialiser_etiquette(labelRemarques, StringTable.GetText(-399813070), new Point(10, 290), new Size(33, 14), 185, StringTable.GetText(-399879636));
        //
        // txtNote
        //
        txtNote.Font = new Font(PoliceDefaut, 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        txtNote.Location = new Point(10, 305);
        txtNote.Margin = new Padding(0);
        txtNote.Multiline = true;
        txtNote.Name = StringTable.GetText(-399879645);
        txtNote.ScrollBars = ScrollBars.Vertical;
        txtNote.Size = new Size(490, 76);
        txtNote.TabIndex = 11;
        txtNote.TextChanged += new EventHandler(modif_fiche);
        //
        // decimalTextBoxQuantite
        //
        decimalTextBoxQuantite.SetAllowNegative(false);
        decimalTextBoxQuantite.SetDecimalPlaces(2);
        decimalTextBoxQuantite.Font = new Font(PoliceDefaut, 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        decimalTextBoxQuantite.SetIncrement(1m);
        decimalTextBoxQuantite.Location = new Point(440, 25);
        decimalTextBoxQuantite.SetMaximum(0m);
        decimalTextBoxQuantite.SetMinimum(0m);
        decimalTextBoxQuantite.SetUseRange(false);
        decimalTextBoxQuantite.Name = StringTable.GetText(-399879629);
        decimalTextBoxQuantite.Size = new Size(60, 20);
        decimalTextBoxQuantite.SetSuffix(string.Empty);
        decimalTextBoxQuantite.TabIndex = 2;
        decimalTextBoxQuantite.SetFormat(StringTable.GetText(-399879651));
        decimalTextBoxQuantite.SetReadOnly(false);
        decimalTextBoxQuantite.SetValue(0.00m);
        decimalTextBoxQuantite.TextChanged += new EventHandler(modif_fiche);
        //
        // warningIcon
        //
        warningIcon.Location = new Point(483, 11);
        warningIcon.Name = StringTable.GetText(-399879658);
        warningIcon.Size = new Size(12, 12);
        warningIcon.TabIndex = 183;
        warningIcon.Visible = false;
        //
        // labelQuantite
        //
        initialiser_etiquette(labelQuantite, StringTable.GetText(-399879169), new Point(440, 10), new Size(47, 14), 182, StringTable.GetText(-399879182));
        //
        // listes de la fiche
        //
        initialiser_liste(comboBoxModele, StringTable.GetText(-399879229), StringTable.GetText(-399879214), new Point(180, 90), new Size(160, 38), 6, StringTable.GetText(-399879292));
        comboBoxModele.Change += new DataComboBox.ChangeEventHandler(modif_fiche);
        initialiser_liste(comboBoxMarque, StringTable.GetText(-399879269), StringTable.GetText(-399833737), new Point(10, 90), new Size(160, 38), 5, StringTable.GetText(-399879322));
        comboBoxMarque.Change += new DataComboBox.ChangeEventHandler(modif_fiche);
        initialiser_liste(comboBoxLieu, StringTable.GetText(-399879301), StringTable.GetText(-399879350), new Point(260, 50), new Size(240, 38), 4, StringTable.GetText(-399879333));
        comboBoxLieu.Change += new DataComboBox.ChangeEventHandler(modif_fiche);
        comboBoxGroupe.BackColor = Color.WhiteSmoke;
        initialiser_liste(comboBoxGroupe, StringTable.GetText(-399879378), StringTable.GetText(-399879367), new Point(10, 50), new Size(240, 38), 3, StringTable.GetText(-399879410));
        comboBoxGroupe.Change += new DataComboBox.ChangeEventHandler(modif_fiche);
        //
        // labelCode
        //
        initialiser_etiquette(labelCode, StringTable.GetText(-399806539), new Point(10, 10), new Size(32, 14), 3, StringTable.GetText(-399806817));
        //
        // textBoxDateModification
        //
        textBoxDateModification.Font = new Font(PoliceDefaut, 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        textBoxDateModification.Location = new Point(600, 225);
        textBoxDateModification.Margin = new Padding(0);
        textBoxDateModification.Name = StringTable.GetText(-399823115);
        textBoxDateModification.ReadOnly = true;
        textBoxDateModification.Size = new Size(75, 20);
        textBoxDateModification.TabIndex = 176;
        textBoxDateModification.Text = StringTable.GetText(-399823161);
        //
        // textBoxDateCreation
        //
        textBoxDateCreation.Font = new Font(PoliceDefaut, 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        textBoxDateCreation.Location = new Point(515, 225);
        textBoxDateCreation.Margin = new Padding(0);
        textBoxDateCreation.Name = StringTable.GetText(-399823146);
        textBoxDateCreation.ReadOnly = true;
        textBoxDateCreation.Size = new Size(75, 20);
        textBoxDateCreation.TabIndex = 175;
        textBoxDateCreation.Text = StringTable.GetText(-399823161);
        //
        // labelDateModification, labelDateCreation
        //
        initialiser_etiquette(labelDateModification, StringTable.GetText(-399819992), new Point(600, 210), new Size(52, 14), 174, StringTable.GetText(-399823200));
        initialiser_etiquette(labelDateCreation, StringTable.GetText(-399823181), new Point(515, 210), new Size(41, 14), 173, StringTable.GetText(-399823226));
        //
        // dataPictBox1
        //
        dataPictBox1.BackColor = Color.Transparent;
        dataPictBox1.BackgroundImage = (Image)resources.GetObject(StringTable.GetText(-399826182));
        dataPictBox1.BackgroundImageLayout = ImageLayout.None;
        dataPictBox1.SetMaximumImageSize(new Size(150, 150));
        dataPictBox1.SetBorderWidth(8);
        dataPictBox1.SetFrameImage((Image)resources.GetObject(StringTable.GetText(-399826217)));
        dataPictBox1.SetCaption(string.Empty);
        dataPictBox1.SetImage(null);
        dataPictBox1.SetImageLocation(new Point(10, 11));
        dataPictBox1.SetImageSize(new Size(150, 150));
        dataPictBox1.SetSizeMode(PictureBoxSizeMode.CenterImage);
        dataPictBox1.SetTitle(StringTable.GetText(-399879395));
        dataPictBox1.Location = new Point(510, 11);
        dataPictBox1.Margin = new Padding(0);
        dataPictBox1.Name = StringTable.GetText(-399826249);
        dataPictBox1.SetAllowEdit(true);
        dataPictBox1.Size = new Size(170, 195);
        dataPictBox1.TabIndex = 93;
        dataPictBox1.TabStop = false;
        dataPictBox1.AddImageChangedHandler(new PhotoBox.ImageChangedHandler(modif_fiche));
        //
        // labelReference, labelDescription
        //
        initialiser_etiquette(labelReference, StringTable.GetText(-399816550), new Point(350, 90), new Size(60, 14), 1, StringTable.GetText(-399879956));
        initialiser_etiquette(labelDescription, StringTable.GetText(-399819851), new Point(10, 210), new Size(61, 14), 43, StringTable.GetText(-399807095));
        //
        // textBoxReference
        //
        textBoxReference.AcceptsReturn = true;
        textBoxReference.Font = new Font(PoliceDefaut, 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        textBoxReference.Location = new Point(350, 106);
        textBoxReference.Margin = new Padding(0);
        textBoxReference.Name = StringTable.GetText(-399879938);
        textBoxReference.Size = new Size(150, 20);
        textBoxReference.TabIndex = 7;
        textBoxReference.TextChanged += new EventHandler(modif_fiche);
        //
        // textBoxDescription
        //
        textBoxDescription.Font = new Font(PoliceDefaut, 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        textBoxDescription.Location = new Point(10, 225);
        textBoxDescription.Margin = new Padding(0);
        textBoxDescription.Multiline = true;
        textBoxDescription.Name = StringTable.GetText(-399823339);
        textBoxDescription.ScrollBars = ScrollBars.Vertical;
        textBoxDescription.Size = new Size(490, 60);
        textBoxDescription.TabIndex = 10;
        textBoxDescription.TextChanged += new EventHandler(modif_fiche);
        //
        // comboBoxNom
        //
        initialiser_liste(comboBoxNom, StringTable.GetText(-399879992), StringTable.GetText(-399879973), new Point(115, 10), new Size(315, 38), 1, StringTable.GetText(-399880024));
        comboBoxNom.ActiveToolTip = false;
        comboBoxNom.Change += new DataComboBox.ChangeEventHandler(modif_fiche);
        //
        // tabPanelGaranties
        //
        tabPanelGaranties.Controls.Add(labelConditions);
        tabPanelGaranties.Controls.Add(textBoxConditions);
        tabPanelGaranties.Controls.Add(rangeLocation);
        tabPanelGaranties.Controls.Add(rangeAssurance);
        tabPanelGaranties.Controls.Add(rangeEntretien);
        tabPanelGaranties.Controls.Add(rangeGarantie);
        tabPanelGaranties.Controls.Add(groupBoxAchat);
        tabPanelGaranties.Location = new Point(0, 0);
        tabPanelGaranties.Name = StringTable.GetText(-399880006);
        tabPanelGaranties.Padding = new Padding(10);
        tabPanelGaranties.Size = new Size(685, 576);
        initialiser_onglet(tabPanelGaranties, Color.White, StringTable.GetText(-399880059), new Font(PoliceDefaut, 9.75f));
        //
        // labelConditions
        //
        initialiser_etiquette(labelConditions, StringTable.GetText(-399880047), new Point(10, 370), new Size(75, 14), 225, StringTable.GetText(-399823555));
        //
        // textBoxConditions
        //
        textBoxConditions.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        textBoxConditions.Font = new Font(PoliceDefaut, 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        textBoxConditions.Location = new Point(10, 385);
        textBoxConditions.Margin = new Padding(0);
        textBoxConditions.Multiline = true;
        textBoxConditions.Name = StringTable.GetText(-399823602);
        textBoxConditions.ScrollBars = ScrollBars.Vertical;
        textBoxConditions.Size = new Size(665, 183);
        textBoxConditions.TabIndex = 5;
        textBoxConditions.TextChanged += new EventHandler(modif_fiche);
        //
        // périodes de garantie, d'entretien, d'assurance et de location
        //
        initialiser_periode(rangeLocation, CodeTables.WarrantyKinds.WarrantyKind.Rent, new Point(10, 295), StringTable.GetText(-399880089), 4);
        initialiser_periode(rangeAssurance, CodeTables.WarrantyKinds.WarrantyKind.Insurance, new Point(10, 224), StringTable.GetText(-399880118), 3);
        initialiser_periode(rangeEntretien, CodeTables.WarrantyKinds.WarrantyKind.Maintenance, new Point(10, 156), StringTable.GetText(-399880156), 2);
        initialiser_periode(rangeGarantie, CodeTables.WarrantyKinds.WarrantyKind.Guarantee, new Point(10, 85), StringTable.GetText(-399880192), 1);
        //
        // groupBoxAchat
        //
        groupBoxAchat.Controls.Add(labelFournisseur);
        groupBoxAchat.Controls.Add(decimalTextBoxPrix);
        groupBoxAchat.Controls.Add(datePickerAchat);
        groupBoxAchat.Controls.Add(supplierPicker);
        groupBoxAchat.Controls.Add(textBoxFacture);
        groupBoxAchat.Controls.Add(labelFacture);
        groupBoxAchat.Controls.Add(labelPrix);
        groupBoxAchat.Dock = DockStyle.Top;
        groupBoxAchat.Font = new Font(StringTable.GetText(-399809641), 8.25f);
        groupBoxAchat.ForeColor = Color.SteelBlue;
        groupBoxAchat.Location = new Point(10, 10);
        groupBoxAchat.Name = StringTable.GetText(-399771206);
        groupBoxAchat.Padding = new Padding(10, 8, 10, 5);
        groupBoxAchat.Size = new Size(665, 69);
        groupBoxAchat.TabIndex = 0;
        groupBoxAchat.TabStop = false;
        groupBoxAchat.Text = StringTable.GetText(-399879710);
        //
        // labelFournisseur
        //
        initialiser_etiquette(labelFournisseur, StringTable.GetText(-399879737), new Point(144, 20), new Size(65, 14), 219, StringTable.GetText(-399879723));
        labelFournisseur.ForeColor = Color.Black;
        //
        // decimalTextBoxPrix
        //
        decimalTextBoxPrix.SetAllowNegative(false);
        decimalTextBoxPrix.SetDecimalPlaces(2);
        decimalTextBoxPrix.Font = new Font(PoliceDefaut, 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        decimalTextBoxPrix.ForeColor = Color.Black;
        decimalTextBoxPrix.SetIncrement(1m);
        decimalTextBoxPrix.Location = new Point(524, 32);
        decimalTextBoxPrix.SetMaximum(0m);
        decimalTextBoxPrix.SetMinimum(0m);
        decimalTextBoxPrix.SetUseRange(false);
        decimalTextBoxPrix.Name = StringTable.GetText(-399879769);
        decimalTextBoxPrix.Size = new Size(120, 22);
        decimalTextBoxPrix.SetSuffix(StringTable.GetText(-399770666));
        decimalTextBoxPrix.TabIndex = 3;
        decimalTextBoxPrix.SetFormat(StringTable.GetText(-399770711));
        decimalTextBoxPrix.SetReadOnly(false);
        decimalTextBoxPrix.SetValue(0.00m);
        decimalTextBoxPrix.TextChanged += new EventHandler(modif_fiche);
        //
        // datePickerAchat
        //
        datePickerAchat.SetCustomFormat(StringTable.GetText(-399823263));
        datePickerAchat.SetTitleFont(new Font(PoliceDefaut, 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0));
        datePickerAchat.ForeColor = Color.Black;
        datePickerAchat.SetFormat(DateTimePickerFormat.Custom);
        datePickerAchat.SetShowCheckBox(false);
        datePickerAchat.Location = new Point(398, 18);
        datePickerAchat.Name = StringTable.GetText(-399879796);
        datePickerAchat.SetShowTitle(true);
        datePickerAchat.SetReadOnly(false);
        datePickerAchat.SetDateFont(new Font(PoliceDefaut, 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0));
        datePickerAchat.Size = new Size(120, 36);
        datePickerAchat.TabIndex = 2;
        datePickerAchat.SetTitle(StringTable.GetText(-399822880));
        datePickerAchat.SetValue(new DateTime(2010, 9, 10, 0, 0, 0, 0));
        datePickerAchat.AddDateChangedHandler(new DatePicker.DateChangedHandler(modif_fiche));
        //
        // supplierPicker
        //
        supplierPicker.SetSpacing(5);
        supplierPicker.SetSource(CodeTables.ServiceKinds.ServiceKind.Supplier);
        supplierPicker.SetEventsEnabled(true);
        supplierPicker.SetDetailsFont(new Font(PoliceDefaut, 8f));
        supplierPicker.SetAccentColor(Color.SteelBlue);
        supplierPicker.SetSelectedIndex(-1);
        supplierPicker.Location = new Point(147, 34);
        supplierPicker.Name = StringTable.GetText(-399879792);
        supplierPicker.SetCollapsed(false);
        supplierPicker.SetTitleFont(new Font(PoliceDefaut, 8f));
        supplierPicker.SetNextVisible(true);
        supplierPicker.SetClearVisible(true);
        supplierPicker.SetDetailsVisible(false);
        supplierPicker.SetPrevVisible(true);
        supplierPicker.SetFrameVisible(false);
        supplierPicker.SetImageVisible(false);
        supplierPicker.Size = new Size(232, 24);
        supplierPicker.TabIndex = 1;
        supplierPicker.AddSelectionChangedHandler(new SupplierPicker.SelectionChangedHandler(modif_fiche));
        //
        // textBoxFacture
        //
        textBoxFacture.AcceptsReturn = true;
        textBoxFacture.Font = new Font(PoliceDefaut, 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        textBoxFacture.Location = new Point(10, 35);
        textBoxFacture.Margin = new Padding(0);
        textBoxFacture.Name = StringTable.GetText(-399879813);
        textBoxFacture.Size = new Size(121, 20);
        textBoxFacture.TabIndex = 0;
        textBoxFacture.TextChanged += new EventHandler(modif_fiche);
        //
        // labelFacture, labelPrix
        //
        initialiser_etiquette(labelFacture, StringTable.GetText(-399771004), new Point(10, 20), new Size(119, 14), 218, StringTable.GetText(-399879865));
        labelFacture.ForeColor = Color.Black;
        initialiser_etiquette(labelPrix, StringTable.GetText(-399879894), new Point(524, 17), new Size(63, 14), 216, StringTable.GetText(-399877131));
        labelPrix.ForeColor = Color.Black;
        //
        // tabPanelNotes
        //
        tabPanelNotes.Controls.Add(recordEditor);
        tabPanelNotes.Location = new Point(0, 0);
        tabPanelNotes.Name = StringTable.GetText(-399826437);
        tabPanelNotes.Size = new Size(685, 576);
        initialiser_onglet(tabPanelNotes, Color.FromArgb(200, 200, 255), StringTable.GetText(-399826486), new Font(PoliceDefaut, 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0));
        //
        // recordEditor
        //
        recordEditor.FieldPrefix(string.Empty);
        recordEditor.Dock = DockStyle.Fill;
        recordEditor.Field1Text(string.Empty);
        recordEditor.Field2Text(string.Empty);
        recordEditor.Field3Text(string.Empty);
        recordEditor.Field4Text(string.Empty);
        recordEditor.Field5Text(string.Empty);
        recordEditor.Field6Text(string.Empty);
        recordEditor.Field7Text(string.Empty);
        recordEditor.Field8Text(string.Empty);
        recordEditor.Field9Text(string.Empty);
        recordEditor.Field10Text(string.Empty);
        recordEditor.MemoTopText(string.Empty);
        recordEditor.MemoBottomText(string.Empty);
        recordEditor.Location = new Point(0, 0);
        recordEditor.Name = StringTable.GetText(-399879886);
        recordEditor.IsReadOnly(false);
        recordEditor.Size = new Size(685, 576);
        recordEditor.TabIndex = 46;
        recordEditor.Tag = 1;
        recordEditor.UseFileIds(true);
        recordEditor.AddChanged(new RecordEditor.ChangedHandler(modif_fiche));
        //
        // tabPanelHistorique
        //
        tabPanelHistorique.Controls.Add(itemGrid);
        tabPanelHistorique.Location = new Point(0, 0);
        tabPanelHistorique.Name = StringTable.GetText(-399879910);
        tabPanelHistorique.Padding = new Padding(10);
        tabPanelHistorique.Size = new Size(685, 576);
        initialiser_onglet(tabPanelHistorique, Color.FromArgb(210, 210, 255), StringTable.GetText(-399878428), new Font(PoliceDefaut, 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0));
        //
        // itemGrid
        //
        itemGrid.KeyColumnName(StringTable.GetText(-399823131));
        itemGrid.FilterText(string.Empty);
        itemGrid.AddButton(null);
        itemGrid.DeleteButton(null);
        itemGrid.EditButton(null);
        itemGrid.SecondExtraMenuItem(null);
        itemGrid.FirstExtraMenuItem(null);
        itemGrid.Dock = DockStyle.Fill;
        itemGrid.ReloadOnVisibleChange(true);
        itemGrid.SortOnLoad(false);
        itemGrid.CellFont(new Font(PoliceDefaut, 8f));
        itemGrid.HeaderFont(new Font(PoliceDefaut, 9f, FontStyle.Bold));
        itemGrid.HeaderHeight(24);
        itemGrid.SelectedKey(-1);
        itemGrid.Location = new Point(10, 10);
        itemGrid.Name = StringTable.GetText(-399878406);
        itemGrid.HiddenColumns(null);
        itemGrid.SelectedIndex(-1);
        itemGrid.RowHeight(58);
        itemGrid.TitleText(null);
        itemGrid.GroupColumns(null);
        itemGrid.NotifyOnVisibleChange(false);
        itemGrid.ContextMenuEnabled(true);
        itemGrid.Size = new Size(665, 556);
        itemGrid.SortColumns(null);
        itemGrid.TabIndex = 0;
        itemGrid.VisibleColumns(new string[] { StringTable.GetText(-399824619), StringTable.GetText(-399823131) });
        //
        // tabPanelPhotos
        //
        tabPanelPhotos.Controls.Add(photoGallery);
        tabPanelPhotos.Controls.Add(splitter);
        tabPanelPhotos.Controls.Add(attachmentPanel);
        tabPanelPhotos.Location = new Point(0, 0);
        tabPanelPhotos.Name = StringTable.GetText(-399878433);
        tabPanelPhotos.Size = new Size(685, 576);
        initialiser_onglet(tabPanelPhotos, Color.FromArgb(220, 220, 255), StringTable.GetText(-399802968), new Font(PoliceDefaut, 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0));
        //
        // photoGallery
        //
        photoGallery.SetAllowNewItems(false);
        photoGallery.SetShowToolbar(true);
        photoGallery.Dock = DockStyle.Fill;
        photoGallery.SetHideList(false);
        photoGallery.SetAlignment(ListViewAlignment.Top);
        photoGallery.SetItemBackColor(Color.FromArgb(252, 252, 252));
        photoGallery.Location = new Point(0, 0);
        photoGallery.Name = StringTable.GetText(-399878485);
        photoGallery.SetIsReadOnly(false);
        photoGallery.GetShadow().SetBottomImage(null);
        photoGallery.GetShadow().SetBottomIntensity(0);
        photoGallery.GetShadow().SetBottomLeftImage(null);
        photoGallery.GetShadow().SetBottomRightImage(null);
        photoGallery.GetShadow().SetBottomVisible(true);
        photoGallery.GetShadow().SetLeftImage(null);
        photoGallery.GetShadow().SetLeftBottomImage(null);
        photoGallery.GetShadow().SetLeftIntensity(0);
        photoGallery.GetShadow().SetLeftTopImage(null);
        photoGallery.GetShadow().SetLeftVisible(false);
        photoGallery.GetShadow().SetRightImage(null);
        photoGallery.GetShadow().SetRightBottomImage(null);
        photoGallery.GetShadow().SetRightIntensity(0);
        photoGallery.GetShadow().SetRightTopImage(null);
        photoGallery.GetShadow().SetRightVisible(false);
        photoGallery.GetShadow().SetTopImage(null);
        photoGallery.GetShadow().SetTopIntensity(0);
        photoGallery.GetShadow().SetTopLeftImage(null);
        photoGallery.GetShadow().SetTopRightImage(null);
        photoGallery.GetShadow().SetTopVisible(false);
        photoGallery.SetAutoFitImages(false);
        photoGallery.SetShowNavigation(false);
        photoGallery.Size = new Size(685, 329);
        photoGallery.TabIndex = 16;
        photoGallery.Tag = 1;
        photoGallery.SetItemPadding(new Padding(15, 108, 15, 0));
        photoGallery.SetSelectedImage((Bitmap)resources.GetObject(StringTable.GetText(-399878470)));
        photoGallery.SetCenterImages(true);
        photoGallery.SetImageOffset(new Point(0, 7));
        photoGallery.SetHoverImage((Bitmap)resources.GetObject(StringTable.GetText(-399878509)));
        photoGallery.SetThumbnailSize(new Size(90, 90));
        photoGallery.SetCaption(StringTable.GetText(-399878592));
        //
        // splitter
        //
        splitter.Dock = DockStyle.Bottom;
        splitter.Location = new Point(0, 329);
        splitter.Name = StringTable.GetText(-399878575);
        splitter.Size = new Size(685, 3);
        splitter.TabIndex = 18;
        splitter.TabStop = false;
        //
        // attachmentPanel
        //
        attachmentPanel.IsNewRecord(false);
        attachmentPanel.CaptionText(StringTable.GetText(-399829051));
        attachmentPanel.HeaderVisible(true);
        attachmentPanel.AddButton(null);
        attachmentPanel.AddState().SetEnabled(false);
        attachmentPanel.AddState().SetVisible(true);
        attachmentPanel.DeleteButton(null);
        attachmentPanel.DeleteState().SetEnabled(false);
        attachmentPanel.DeleteState().SetVisible(true);
        attachmentPanel.PreviewButton(null);
        attachmentPanel.PreviewState().SetEnabled(false);
        attachmentPanel.PreviewState().SetVisible(true);
        attachmentPanel.ClearButton(null);
        attachmentPanel.ClearState().SetEnabled(false);
        attachmentPanel.ClearState().SetVisible(true);
        attachmentPanel.OpenButton(null);
        attachmentPanel.OpenState().SetEnabled(false);
        attachmentPanel.OpenState().SetVisible(true);
        attachmentPanel.ExportButton(null);
        attachmentPanel.ExportState().SetEnabled(false);
        attachmentPanel.ExportState().SetVisible(true);
        attachmentPanel.Dock = DockStyle.Bottom;
        attachmentPanel.Location = new Point(0, 332);
        attachmentPanel.Name = StringTable.GetText(-399878623);
        attachmentPanel.IsReadOnly(false);
        attachmentPanel.RecordCount(0);
        attachmentPanel.IsAllRecords(false);
        attachmentPanel.Size = new Size(685, 244);
        attachmentPanel.TabIndex = 17;
        attachmentPanel.Tag = 1;
        attachmentPanel.TitleText(StringTable.GetText(-399878607));
        attachmentPanel.ColumnNames(new string[] {
            StringTable.GetText(-399878656),
            StringTable.GetText(-399829051),
            StringTable.GetText(-399878639),
            StringTable.GetText(-399878170)});
        //
        // RecordEditorControl
        //
        this.AutoScaleMode = AutoScaleMode.None;
        this.BackColor = Color.WhiteSmoke;
        this.Controls.Add(tabsPanels);
        this.Controls.Add(panelNavigation);
        this.Controls.Add(panelTitre);
        this.Name = StringTable.GetText(-399878153);
        this.Size = new Size(685, 624);
        contextMenu.ResumeLayout(false);
        panelTitre.ResumeLayout(false);
        flashPanelTitre.ResumeLayout(false);
        panelNavigation.ResumeLayout(false);
        flashPanelNavigation.ResumeLayout(false);
        tabsPanels.ResumeLayout(false);
        tabsPanel5.ResumeLayout(false);
        tabsPanel5.PerformLayout();
        spb1rup.ResumeLayout(false);
        spb1lup.ResumeLayout(false);
        spb2lup.ResumeLayout(false);
        tabPanelGaranties.ResumeLayout(false);
        tabPanelGaranties.PerformLayout();
        groupBoxAchat.ResumeLayout(false);
        groupBoxAchat.PerformLayout();
        tabPanelNotes.ResumeLayout(false);
        tabPanelHistorique.ResumeLayout(false);
        tabPanelPhotos.ResumeLayout(false);
        this.ResumeLayout(false);
    }
    //------------------------------------------------------
    // Présentation commune des boutons de navigation
    void initialiser_bouton(GlowButton button, ComponentResourceManager resources, string imageKey, string name, DockStyle dock, Point location, int tabIndex, string toolTipText)
    {
        button.SetButtonStyle(ButtonStyle.MiddleCenter);
        button.SetToggleMode(GlowButton.ToggleMode.None);
        button.BackColor = Color.Transparent;
        button.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        button.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        button.SetHoverBorderWidth(1);
        button.SetTextPadding(5);
        button.SetBorderColor(Color.FromArgb(238, 252, 252));
        button.SetHoverBorderColor(Color.FromArgb(179, 192, 250));
        button.SetBorderWidth(1);
        button.SetGradientBottomColor(Color.FromArgb(229, 232, 250));
        button.SetHoverTopColor(Color.FromArgb(199, 212, 250));
        button.SetAnimatePress(true);
        button.SetIsChecked(true);
        button.SetTooltipText(string.Empty);
        button.SetCompositingQuality(CompositingQuality.HighQuality);
        button.SetCornerRadius(0);
        button.SetGlowMode(ButtonState.Pressed);
        button.SetHoverImage(null);
        button.Dock = dock;
        button.Font = new Font(PoliceDefaut, 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        button.SetTextHighlightColor(Color.FromArgb(255, 255, 220));
        button.SetNormalImage((Bitmap)resources.GetObject(imageKey));
        button.SetImageOffsetX(0);
        button.SetPulsing(false);
        button.SetPulseInterval(700);
        button.Location = location;
        button.Name = name;
        button.SetShadowMode(ImageLayout3.Horizontal);
        button.SetFocusState(ImageLayout2.GradientAndGlow);
        button.Size = new Size(30, 25);
        button.SetSmoothingMode(SmoothingMode.AntiAlias);
        button.SetIconAlignment(ButtonBorderStyle.None);
        button.SetSecondaryText(string.Empty);
        button.SetTextColor(Color.Black);
        button.SetTextFont(new Font(PoliceDefaut, 10f));
        button.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        button.SetGlowRadius(0);
        button.TabIndex = tabIndex;
        button.TabStop = false;
        button.SetGlowSpacing(0);
        button.SetBlinking(false);
        button.SetBlinkInterval(700);
        button.SetTextImageLayout(TextImageRelation.ImageBeforeText);
        button.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        button.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
        button.SetTextShadowOffset(0);
        toolTip.SetToolTip(button, toolTipText);
        button.SetGradientTopColor(Color.FromArgb(242, 247, 250));
        button.SetGradientMidColor(Color.FromArgb(229, 242, 250));
        button.SetAnimateHover(true);
        button.SetAlternateTooltipText(string.Empty);
        button.SetPressedImage(null);
    }
    //------------------------------------------------------
    // Présentation commune des bandeaux
    void initialiser_panneau(FlashPanel panel)
    {
        panel.SetPanelState(FlashPanel.PanelState.Dessin);
        panel.BackColor = Color.Transparent;
        panel.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
        panel.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
        panel.SetHoverBorderWidth(0);
        panel.SetTextPadding(5);
        panel.SetBorderColor(Color.White);
        panel.SetHoverBorderColor(Color.Silver);
        panel.SetBackBottomColor(Color.Silver);
        panel.SetHoverTopColor(Color.Gainsboro);
        panel.SetShowShadow(true);
        panel.SetCompositingQuality(CompositingQuality.HighQuality);
        panel.ContextMenuStrip = contextMenu;
        panel.SetContentPadding(0);
        panel.Font = new Font(PoliceDefaut, 8.25f, FontStyle.Bold);
        panel.ForeColor = Color.Red;
        panel.SetNormalImage(null);
        panel.SetImageOffsetX(0);
        panel.SetHoverAnimating(false);
        panel.SetHoverAnimationInterval(700);
        panel.Location = new Point(0, 0);
        panel.Margin = new Padding(0);
        panel.SetShadowMode(ImageLayout3.Horizontal);
        panel.Padding = new Padding(10, 0, 0, 0);
        panel.SetSmoothingMode(SmoothingMode.AntiAlias);
        panel.SetIconAlignment(ButtonBorderStyle.None);
        panel.SetSecondaryText(string.Empty);
        panel.SetTextColor(Color.Black);
        panel.SetTextFont(new Font(PoliceDefaut, 10f));
        panel.TabIndex = 60;
        panel.Tag = StringTable.GetText(-399809906);
        panel.SetShadowOffset(0);
        panel.SetAnimating(false);
        panel.SetAnimationInterval(700);
        panel.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        panel.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        panel.SetShadowBlur(0);
        panel.SetBackTopColor(Color.WhiteSmoke);
        panel.SetBackMidColor(Color.LightGray);
        panel.SetShowBorder(true);
    }
    //------------------------------------------------------
    // Présentation commune des étiquettes à dégradé
    void initialiser_etiquette_degradee(GradientLabel label)
    {
        label.SetAutoSizeText(false);
        label.SetFadeDuration(200);
        label.SetFadeStep(10);
        label.BackColor = Color.Transparent;
        label.SetBorderColor(Color.Gray);
        label.GetBorder().SetBottomColor(Color.Gray);
        label.GetBorder().SetBottomVisible(false);
        label.GetBorder().SetBottomWidth(1);
        label.GetBorder().SetLeftColor(Color.Gray);
        label.GetBorder().SetLeftVisible(false);
        label.GetBorder().SetLeftWidth(1);
        label.GetBorder().SetRightColor(Color.Gray);
        label.GetBorder().SetRightVisible(false);
        label.GetBorder().SetRightWidth(1);
        label.GetBorder().SetTopColor(Color.Gray);
        label.GetBorder().SetTopVisible(false);
        label.GetBorder().SetTopWidth(1);
        label.SetBorderWidth(1);
        label.SetClickable(false);
        label.SetToggleable(false);
        label.SetLinkText(string.Empty);
        label.SetToolTipText(string.Empty);
        label.GetGradientBackground().SetColor1(Color.Blue);
        label.GetGradientBackground().SetColor2(Color.White);
        label.GetGradientBackground().SetEnabled(false);
        label.GetGradientBackground().SetGradientMode(Ctrls.Properties.GradientBackground.Mode.Horizontal);
        label.GetGradientBackground().SetMargin(new Rectangle(-1, -1, 2, 2));
        label.SetImage(null);
        label.SetImageTransition(0);
        label.SetImageCanAnimate(false);
        label.SetImageTransitionAngle(700);
        label.SetToggled(false);
        label.SetMouseoverFont(new Font(PoliceDefaut, 6f, FontStyle.Regular, GraphicsUnit.Point, (byte)0));
        label.SetMouseoverForeColor(Color.Gold);
        label.Margin = new Padding(0);
        label.SetBorderBottom(false);
        label.SetBorderLeft(false);
        label.SetBorderRight(false);
        label.SetBorderTop(false);
        label.SetTransitionAngle(700);
        label.SetTextImageRelation(TextImageRelation.ImageBeforeText);
        label.SetTextPadding(new Padding(0));
        label.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        label.SetShadowColor(Color.FromArgb(30, 0, 0, 0));
        label.SetTrimming(StringTrimming.EllipsisCharacter);
        label.SetToggledText(string.Empty);
    }
    //------------------------------------------------------
    // Présentation commune des onglets
    void initialiser_onglet(TabPanel panel, Color tabColor, string title, Font tabFont)
    {
        panel.SetTabBackColor(tabColor);
        panel.TabIndex = 0;
        panel.SetTabText(title);
        panel.SetTabText2(string.Empty);
        panel.SetTabText2Color(Color.Black);
        panel.SetTabText2Font(new Font(PoliceDefaut, 10f));
        panel.SetTabTextColor(Color.Black);
        panel.SetTabFont(tabFont);
        panel.SetTabVisible(true);
        panel.Text = title;
    }
    //------------------------------------------------------
    // Présentation commune des étiquettes
    void initialiser_etiquette(Label label, string name, Point location, Size size, int tabIndex, string text)
    {
        label.AutoSize = true;
        label.FlatStyle = FlatStyle.System;
        label.Font = new Font(PoliceDefaut, 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        label.Location = location;
        label.Margin = new Padding(0);
        label.Name = name;
        label.Size = size;
        label.TabIndex = tabIndex;
        label.Text = text;
        label.TextAlign = ContentAlignment.MiddleLeft;
    }
    //------------------------------------------------------
    // Présentation commune des listes
    void initialiser_liste(DataComboBox combo, string fieldName, string name, Point location, Size size, int tabIndex, string title)
    {
        combo.ActiveToolTip = true;
        combo.Appearance = DataComboBox.Appearances.Origin;
        combo.CanEdit = true;
        combo.ComboBoxDrawMode = DrawMode.Normal;
        combo.ComboBoxDropDownStyle = ComboBoxStyle.DropDown;
        combo.ComboBoxFlatStyle = FlatStyle.Standard;
        combo.ComboBoxFont = new Font(PoliceDefaut, 8.25f);
        combo.ComboBoxItemHeight = 14;
        combo.DataBaseBuildListField = string.Empty;
        combo.DataFieldName = fieldName;
        combo.Font = new Font(PoliceDefaut, 8.25f);
        combo.ForeColor = Color.Black;
        combo.HideLabel = false;
        combo.IsFlat = false;
        combo.Location = location;
        combo.Name = name;
        combo.NoSelectionText = StringTable.GetText(-399879233);
        combo.NoSelectionTextColor = Color.FromArgb(80, 0, 0, 0);
        combo.ReadOnly = false;
        combo.Size = size;
        combo.Sorted = true;
        combo.TabIndex = tabIndex;
        combo.Title = title;
        combo.UseFileId = true;
    }
    //------------------------------------------------------
    // Présentation commune des périodes
    void initialiser_periode(DateRangePicker2 range, CodeTables.WarrantyKinds.WarrantyKind kind, Point location, string name, int tabIndex)
    {
        range.BackColor = Color.WhiteSmoke;
        range.DropDownRows = 5;
        range.PeriodKind = kind;
        range.RaiseChangeEvents = true;
        range.HeaderFont = new Font(PoliceDefaut, 8f);
        range.HeaderColor = Color.SteelBlue;
        range.SelectedIndex = -1;
        range.Location = location;
        range.Name = name;
        range.Compact = false;
        range.ShowNextButton = true;
        range.ShowDeleteButton = true;
        range.ShowPreviousButton = true;
        range.Size = new Size(666, 65);
        range.TabIndex = tabIndex;
        range.AddSelectionChanged(new DateRangePicker2.SelectionChangedHandler(modif_fiche));
    }
    //------------------------------------------------------
    // Présentation commune des listes de propriétaires et d'utilisateurs
    void initialiser_grille(ItemGridControl2 grid, ComponentResourceManager resources, string cellImageKey, string name, CodeTables.OwnershipKinds.OwnershipKind kind,
        string ownerIconKey, Size size, int tabIndex, string title, string userIconKey)
    {
        grid.SetColumnName(StringTable.GetText(-399814618));
        grid.SetSubtitle(string.Empty);
        grid.BackColor = Color.Silver;
        grid.SetCellImage((Bitmap)resources.GetObject(cellImageKey));
        grid.SetAddControl(null);
        grid.SetDeleteControl(null);
        grid.SetEditControl(null);
        grid.SetExtraControlB(null);
        grid.SetExtraControlA(null);
        grid.SetPreviewControl(null);
        grid.SetSecondaryMenuItem(null);
        grid.SetAuxiliaryMenuItem(null);
        grid.SetReloadControl(null);
        grid.SetDoubleClickEnabled(true);
        grid.SetSelectedIndex(-1);
        grid.Location = new Point(0, 0);
        grid.Name = name;
        grid.Padding = new Padding(1, 1, 0, 0);
        grid.SetAccessLevel(kind);
        grid.SetOwnerStatusIcon((Bitmap)resources.GetObject(ownerIconKey));
        grid.SetContextMenuEnabled(true);
        grid.Size = size;
        grid.TabIndex = tabIndex;
        grid.SetTitle(title);
        grid.SetTitleColor(Color.Black);
        grid.SetTitleFont(new Font(PoliceDefaut, 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0));
        grid.SetUserStatusIcon((Bitmap)resources.GetObject(userIconKey));
        grid.AddItemAddedHandler(new ItemGridControl2.ItemAddedHandler(modif_fiche));
        grid.AddItemEditedHandler(new ItemGridControl2.ItemEditedHandler(modif_fiche));
        grid.AddItemDeletedHandler(new ItemGridControl2.ItemDeletedHandler(modif_fiche));
    }
    //------------------------------------------------------
    // Paramètres des événements de la fiche
    public sealed class RecordEventArgs : EventArgs
    {
        int numero;
        bool nouveau;
        bool modifie;

        public RecordEventArgs(int numero, bool nouveau, bool modifie)
        {
            this.numero = numero;
            this.nouveau = nouveau;
            this.modifie = modifie;
        }

        public int GetRecordId()
        {
            return numero;
        }
    }

    public delegate void ChangedHandler(object sender, RecordEventArgs e);
    public delegate void SelectedHandler(object sender, RecordEventArgs e);
    public delegate void SavedHandler(object sender, RecordEventArgs e);
}
