/*
 * Borderless, topmost popup for picking an hour and a minute from two lists. The caller sets hour,
 * minute and target; Load preselects both lists, then clears loading so that from then on each
 * selection is pushed straight to target through ITimeTarget, whichever button is pressed later.
 * The accept and cancel buttons set DialogResult, and the form closes itself whenever it loses
 * activation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

//Selector de hora y minutos
public sealed class ValuePickerForm : Form
{
    #region Propiedades Externas

    /// <summary>
    /// Used directly as the hour list's index, so it must lie within its 24 entries, 0 to 23;
    /// anything else makes the Load assignment throw.
    /// </summary>
    public int hour = 0;
    /// <summary>
    /// Preselected only when a multiple of five: 35 gives 35 / 5 = 7 and selects index 7, while 37
    /// gives 7.4 and leaves no minute selected.
    /// </summary>
    public int minute = 0;
    public Control target; //Control que debe recibir la hora
    #endregion
    #region Constructor
    /// <summary>
    /// Nueva Instancia del selector de hora
    /// </summary>
    public ValuePickerForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// La ventana se muestra con sombra
    /// </summary>
    protected override CreateParams CreateParams
    {
        get
        {
            CreateParams parameters = base.CreateParams;
            // The OR keeps the base class styles and only adds this bit.
            parameters.ClassStyle |= 0x00020000;
            return parameters;
        }
    }
    #endregion
    #region Variables Locales
    /// <summary>
    /// True during Load so the preselection there doesn't call back into target.
    /// </summary>
    private bool loading = true;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
    private System.Windows.Forms.ToolTip toolTip1;
    private GlowButton botonAceptar;
    private GlowButton botonCancelar;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.ListBox listaHoras;
    private System.Windows.Forms.ListBox listaMinutos;
    #endregion
    #region Eventos Locales
    private void OpcionesTiempo_Load(object sender, EventArgs e)
    {
        this.listaHoras.SelectedIndex = this.hour;

        #region Minutos cerrados
        decimal steps = (decimal)minute / 5;
        if (NumberChecks.HasFractionalPart(steps) == false)
        {
            this.listaMinutos.SelectedIndex = System.Convert.ToInt32(minute / 5);
        }
        #endregion
        this.Width = 80;
        this.Height = 196;
        this.loading = false;
        ObtenerHoraActual();
    }
    #endregion
    #region Metodos Locales
    private void ObtenerHoraActual()
    {
    }
    private void OpcionesTiempo_FormClosed(object sender, FormClosedEventArgs e)
    {
    }
    #endregion
    #region Eventos Externos
    private void boton_ReciclarCarpeta_Click(object sender, EventArgs e)
    {
        Close();
    }
    private void ok_Click(object sender, EventArgs e)
    {//Cancelar
        // With the form shown modally, setting DialogResult also closes it.
        this.DialogResult = DialogResult.Cancel;
    }
    private void boton_AbrirCarpeta_MouseClick(object sender, EventArgs e)
    {
        ((Control)sender).Focus();
        this.DialogResult = DialogResult.OK;
    }
    #endregion
    #region Eventos
    private void OpcionesTiempo_Leave(object sender, EventArgs e)
    {

    }

    private void listaHoras_Leave(object sender, EventArgs e)
    {

    }

    private void listaMinutos_Leave(object sender, EventArgs e)
    {

    }

    private void OpcionesTiempo_Activated(object sender, EventArgs e)
    {
        this.listaHoras.Focus();
    }
    /// <summary>
    /// Clicking anywhere outside the popup deactivates it and so closes it.
    /// </summary>
    private void OpcionesTiempo_Deactivate(object sender, EventArgs e)
    {
        Close();
    }

    private void listaHoras_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (loading == false)
        {
            //Enviar Evento
            ((ITimeTarget)target).SetHour(Convert.ToInt32(listaHoras.Items[listaHoras.SelectedIndex]));
        }
    }

    private void listaMinutos_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The minute text has a StringTable string removed before Convert.ToInt32 parses the
        // number.
        if (loading == false)
        {
            //Enviar Evento
            ((ITimeTarget)target).SetMinute(Convert.ToInt32(listaMinutos.Items[listaMinutos.SelectedIndex].ToString().Replace(StringTable.GetText(-399777923), string.Empty)));
        }
    }
    #endregion
    #region Codigo añadido
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #endregion
    #region Generado
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValuePickerForm));
        this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
        this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
        this.botonAceptar = new GlowButton();
        this.botonCancelar = new GlowButton();
        this.panel1 = new System.Windows.Forms.Panel();
        this.panel2 = new System.Windows.Forms.Panel();
        this.listaHoras = new System.Windows.Forms.ListBox();
        this.listaMinutos = new System.Windows.Forms.ListBox();
        this.contextMenuStrip1.SuspendLayout();
        this.panel1.SuspendLayout();
        this.panel2.SuspendLayout();
        this.SuspendLayout();
        //
        // contextMenuStrip1
        //
        this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
        this.contextMenuStrip1.Name = StringTable.GetText(-399805923);
        this.contextMenuStrip1.Size = new System.Drawing.Size(103, 48);
        //toolStripMenuItem1
        this.toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399825806))));
        this.toolStripMenuItem1.ImageTransparentColor = System.Drawing.Color.Fuchsia;
        this.toolStripMenuItem1.Name = StringTable.GetText(-399825839);
        this.toolStripMenuItem1.Size = new System.Drawing.Size(102, 22);
        this.toolStripMenuItem1.Text = StringTable.GetText(-399777931);
        //toolStripMenuItem2
        this.toolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399825753))));
        this.toolStripMenuItem2.ImageTransparentColor = System.Drawing.Color.Fuchsia;
        this.toolStripMenuItem2.Name = StringTable.GetText(-399825782);
        this.toolStripMenuItem2.Size = new System.Drawing.Size(102, 22);
        this.toolStripMenuItem2.Text = StringTable.GetText(-399777975);
        //botonAceptar
        this.botonAceptar.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.botonAceptar.BackColor = System.Drawing.Color.Transparent;
        this.botonAceptar.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        this.botonAceptar.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        this.botonAceptar.SetHoverBorderWidth(0);
        this.botonAceptar.SetTextPadding(5);
        this.botonAceptar.SetBorderColor(System.Drawing.Color.White);
        this.botonAceptar.SetHoverBorderColor(System.Drawing.Color.Silver);
        this.botonAceptar.SetBorderWidth(1);
        this.botonAceptar.SetGradientBottomColor(System.Drawing.Color.Silver);
        this.botonAceptar.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        this.botonAceptar.SetAnimatePress(true);
        this.botonAceptar.SetIsChecked(true);
        this.botonAceptar.SetTooltipText(string.Empty);
        this.botonAceptar.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.botonAceptar.SetCornerRadius(0);
        this.botonAceptar.Cursor = System.Windows.Forms.Cursors.Hand;
        this.botonAceptar.SetGlowMode(ButtonState.Pressed);
        this.botonAceptar.SetHoverImage(null);
        this.botonAceptar.Dock = System.Windows.Forms.DockStyle.Right;
        this.botonAceptar.Font = new System.Drawing.Font(StringTable.GetText(-399803699), (float)8.25, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.botonAceptar.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
        this.botonAceptar.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399809874)));
        this.botonAceptar.SetImageOffsetX(0);
        this.botonAceptar.SetPulsing(false);
        this.botonAceptar.SetPulseInterval(700);
        this.botonAceptar.Location = new System.Drawing.Point(26, 0);
        this.botonAceptar.Margin = new System.Windows.Forms.Padding(0);
        this.botonAceptar.Name = StringTable.GetText(-399809861);
        this.botonAceptar.SetShadowMode(ImageLayout3.Horizontal);
        this.botonAceptar.SetFocusState(ImageLayout2.GradientAndGlow);
        this.botonAceptar.Size = new System.Drawing.Size(30, 20);
        this.botonAceptar.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.botonAceptar.SetIconAlignment(ButtonBorderStyle.None);
        this.botonAceptar.SetSecondaryText(string.Empty);
        this.botonAceptar.SetTextColor(System.Drawing.Color.Black);
        this.botonAceptar.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), (float)10));
        this.botonAceptar.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.botonAceptar.SetGlowRadius(0);
        this.botonAceptar.TabIndex = 61;
        this.botonAceptar.TabStop = false;
        this.botonAceptar.Tag = StringTable.GetText(-399809906);
        this.botonAceptar.SetGlowSpacing(0);
        this.botonAceptar.SetBlinking(false);
        this.botonAceptar.SetBlinkInterval(700);
        this.botonAceptar.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.botonAceptar.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.botonAceptar.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.botonAceptar.SetTextShadowOffset(0);
        this.toolTip1.SetToolTip(this.botonAceptar, StringTable.GetText(-399777955));
        this.botonAceptar.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
        this.botonAceptar.SetGradientMidColor(System.Drawing.Color.LightGray);
        this.botonAceptar.SetAnimateHover(true);
        this.botonAceptar.SetAlternateTooltipText(string.Empty);
        this.botonAceptar.SetPressedImage(null);
        this.botonAceptar.Click += new System.EventHandler(this.boton_AbrirCarpeta_MouseClick);
        //botonCancelar
        this.botonCancelar.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.botonCancelar.BackColor = System.Drawing.Color.Transparent;
        this.botonCancelar.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        this.botonCancelar.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        this.botonCancelar.SetHoverBorderWidth(0);
        this.botonCancelar.SetTextPadding(5);
        this.botonCancelar.SetBorderColor(System.Drawing.Color.White);
        this.botonCancelar.SetHoverBorderColor(System.Drawing.Color.Silver);
        this.botonCancelar.SetBorderWidth(1);
        this.botonCancelar.SetGradientBottomColor(System.Drawing.Color.Silver);
        this.botonCancelar.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        this.botonCancelar.SetAnimatePress(true);
        this.botonCancelar.SetIsChecked(true);
        this.botonCancelar.SetTooltipText(string.Empty);
        this.botonCancelar.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.botonCancelar.SetCornerRadius(0);
        this.botonCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
        this.botonCancelar.SetGlowMode(ButtonState.Pressed);
        this.botonCancelar.SetHoverImage(null);
        this.botonCancelar.Dock = System.Windows.Forms.DockStyle.Right;
        this.botonCancelar.Font = new System.Drawing.Font(StringTable.GetText(-399803699), (float)8.25, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.botonCancelar.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
        this.botonCancelar.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399809944)));
        this.botonCancelar.SetImageOffsetX(0);
        this.botonCancelar.SetPulsing(false);
        this.botonCancelar.SetPulseInterval(700);
        this.botonCancelar.Location = new System.Drawing.Point(56, 0);
        this.botonCancelar.Margin = new System.Windows.Forms.Padding(0);
        this.botonCancelar.Name = StringTable.GetText(-399809935);
        this.botonCancelar.SetShadowMode(ImageLayout3.Horizontal);
        this.botonCancelar.SetFocusState(ImageLayout2.GradientAndGlow);
        this.botonCancelar.Size = new System.Drawing.Size(30, 20);
        this.botonCancelar.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.botonCancelar.SetIconAlignment(ButtonBorderStyle.None);
        this.botonCancelar.SetSecondaryText(string.Empty);
        this.botonCancelar.SetTextColor(System.Drawing.Color.Black);
        this.botonCancelar.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), (float)10));
        this.botonCancelar.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.botonCancelar.SetGlowRadius(0);
        this.botonCancelar.TabIndex = 60;
        this.botonCancelar.TabStop = false;
        this.botonCancelar.Tag = StringTable.GetText(-399809906);
        this.botonCancelar.SetGlowSpacing(0);
        this.botonCancelar.SetBlinking(false);
        this.botonCancelar.SetBlinkInterval(700);
        this.botonCancelar.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.botonCancelar.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.botonCancelar.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.botonCancelar.SetTextShadowOffset(0);
        this.toolTip1.SetToolTip(this.botonCancelar, StringTable.GetText(-399809984));
        this.botonCancelar.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
        this.botonCancelar.SetGradientMidColor(System.Drawing.Color.LightGray);
        this.botonCancelar.SetAnimateHover(true);
        this.botonCancelar.SetAlternateTooltipText(string.Empty);
        this.botonCancelar.SetPressedImage(null);
        this.botonCancelar.Click += new System.EventHandler(this.ok_Click);
        //panel1
        this.panel1.BackColor = System.Drawing.Color.White;
        this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.panel1.Controls.Add(this.panel2);
        this.panel1.Location = new System.Drawing.Point(0, 202);
        this.panel1.Name = StringTable.GetText(-399808179);
        this.panel1.Size = new System.Drawing.Size(88, 33);
        this.panel1.TabIndex = 40;
        //panel2
        this.panel2.Controls.Add(this.botonAceptar);
        this.panel2.Controls.Add(this.botonCancelar);
        this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panel2.Location = new System.Drawing.Point(0, 11);
        this.panel2.Name = StringTable.GetText(-399807474);
        this.panel2.Size = new System.Drawing.Size(86, 20);
        this.panel2.TabIndex = 62;
        //listaHoras
        this.listaHoras.ColumnWidth = 25;
        this.listaHoras.Font = new System.Drawing.Font(StringTable.GetText(-399803699), (float)9.75, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.listaHoras.FormattingEnabled = true;
        this.listaHoras.ItemHeight = 16;
        this.listaHoras.Items.AddRange(new object[] {
            StringTable.GetText(-399804234),
            StringTable.GetText(-399806336),
            StringTable.GetText(-399777965),
            StringTable.GetText(-399778005),
            StringTable.GetText(-399778013),
            StringTable.GetText(-399806328),
            StringTable.GetText(-399777989),
            StringTable.GetText(-399777997),
            StringTable.GetText(-399778037),
            StringTable.GetText(-399778045),
            StringTable.GetText(-399778021),
            StringTable.GetText(-399778030),
            StringTable.GetText(-399778587),
            StringTable.GetText(-399778564),
            StringTable.GetText(-399778569),
            StringTable.GetText(-399778610),
            StringTable.GetText(-399778623),
            StringTable.GetText(-399778600),
            StringTable.GetText(-399778605),
            StringTable.GetText(-399778646),
            StringTable.GetText(-399778627),
            StringTable.GetText(-399778636),
            StringTable.GetText(-399778673),
            StringTable.GetText(-399778682)});
        this.listaHoras.Location = new System.Drawing.Point(0, 0);
        this.listaHoras.MultiColumn = true;
        this.listaHoras.Name = StringTable.GetText(-399778663);
        this.listaHoras.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.listaHoras.Size = new System.Drawing.Size(55, 196);
        this.listaHoras.TabIndex = 41;
        this.listaHoras.SelectedIndexChanged += new System.EventHandler(this.listaHoras_SelectedIndexChanged);
        this.listaHoras.Leave += new System.EventHandler(this.listaHoras_Leave);
        //listaMinutos
        this.listaMinutos.BackColor = System.Drawing.Color.WhiteSmoke;
        this.listaMinutos.ColumnWidth = 25;
        this.listaMinutos.Font = new System.Drawing.Font(StringTable.GetText(-399803699), (float)9.75, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.listaMinutos.FormattingEnabled = true;
        this.listaMinutos.ItemHeight = 16;
        this.listaMinutos.Items.AddRange(new object[] {
            StringTable.GetText(-399778710),
            StringTable.GetText(-399778692),
            StringTable.GetText(-399778698),
            StringTable.GetText(-399778744),
            StringTable.GetText(-399778750),
            StringTable.GetText(-399778732),
            StringTable.GetText(-399778770),
            StringTable.GetText(-399778784),
            StringTable.GetText(-399778758),
            StringTable.GetText(-399778804),
            StringTable.GetText(-399778810),
            StringTable.GetText(-399778792)});
        this.listaMinutos.Location = new System.Drawing.Point(50, 0);
        this.listaMinutos.Name = StringTable.GetText(-399778798);
        this.listaMinutos.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.listaMinutos.Size = new System.Drawing.Size(30, 196);
        this.listaMinutos.TabIndex = 42;
        this.listaMinutos.SelectedIndexChanged += new System.EventHandler(this.listaMinutos_SelectedIndexChanged);
        this.listaMinutos.Leave += new System.EventHandler(this.listaMinutos_Leave);
        //OpcionesTiempo
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(80, 196);
        this.Controls.Add(this.listaMinutos);
        this.Controls.Add(this.panel1);
        this.Controls.Add(this.listaHoras);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.ImeMode = System.Windows.Forms.ImeMode.Close;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetText(-399778311);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
        this.Text = StringTable.GetText(-399778360);
        this.TopMost = true;
        this.Deactivate += new System.EventHandler(this.OpcionesTiempo_Deactivate);
        this.Load += new System.EventHandler(this.OpcionesTiempo_Load);
        this.Activated += new System.EventHandler(this.OpcionesTiempo_Activated);
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OpcionesTiempo_FormClosed);
        this.Leave += new System.EventHandler(this.OpcionesTiempo_Leave);
        this.contextMenuStrip1.ResumeLayout(false);
        this.panel1.ResumeLayout(false);
        this.panel2.ResumeLayout(false);
        this.ResumeLayout(false);
    }
    #endregion
}
