using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public sealed partial class OptionDialog
{
    private IContainer components;
    private ToolTip tltMensaje;
    private ContextMenuStrip ctxMenu;
    private ToolStripMenuItem mnuCopiar;
    private ToolStripMenuItem mnuSeleccionarTodo;
    private Panel pnlBotones;
    private Button btnCancelar;
    private Panel pnlCancelar;
    private Panel pnlAceptar;
    private Button btnAceptar;
    private Label lblMensaje;
    private Panel pnlDatos;
    private RadioButton rbtOpcion1;
    private RadioButton rbtOpcion3;
    private RadioButton rbtOpcion2;
    private RadioButton rbtOpcion4;

    public string Title = string.Empty;
    public string Message = string.Empty;
    public string[] Options = new string[] { };
    public int SelectedOption = -1;

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(OptionDialog));
        this.tltMensaje = new ToolTip(components);
        this.ctxMenu = new ContextMenuStrip(components);
        this.mnuCopiar = new ToolStripMenuItem();
        this.mnuSeleccionarTodo = new ToolStripMenuItem();
        this.pnlBotones = new Panel();
        this.pnlAceptar = new Panel();
        this.btnAceptar = new Button();
        this.pnlCancelar = new Panel();
        this.btnCancelar = new Button();
        this.lblMensaje = new Label();
        this.pnlDatos = new Panel();
        this.rbtOpcion4 = new RadioButton();
        this.rbtOpcion3 = new RadioButton();
        this.rbtOpcion2 = new RadioButton();
        this.rbtOpcion1 = new RadioButton();
        this.ctxMenu.SuspendLayout();
        this.pnlBotones.SuspendLayout();
        this.pnlAceptar.SuspendLayout();
        this.pnlCancelar.SuspendLayout();
        this.pnlDatos.SuspendLayout();
        this.SuspendLayout();

        // tltMensaje
        //
        this.tltMensaje.IsBalloon = true;
        this.tltMensaje.ToolTipIcon = ToolTipIcon.Info;
        this.tltMensaje.ToolTipTitle = "Mensaje TOOLTIP";

        // ctxMenu
        //
        this.ctxMenu.Items.AddRange(new ToolStripItem[2]
        {
            this.mnuCopiar,
            this.mnuSeleccionarTodo
        });
        this.ctxMenu.Name = "ctxMenu";
        this.ctxMenu.Size = new System.Drawing.Size(216, 48);

        // mnuCopiar
        //
        this.mnuCopiar.Image = (Image)resources.GetObject("mnuCopiar.Image");
        this.mnuCopiar.Name = "mnuCopiar";
        this.mnuCopiar.Size = new System.Drawing.Size(215, 22);
        this.mnuCopiar.Text = "Copiar";

        // mnuSeleccionarTodo
        //
        this.mnuSeleccionarTodo.Image = (Image)resources.GetObject("mnuSeleccionarTodo.Image");
        this.mnuSeleccionarTodo.Name = "mnuSeleccionarTodo";
        this.mnuSeleccionarTodo.Size = new System.Drawing.Size(215, 22);
        this.mnuSeleccionarTodo.Text = "Seleccionar t&odo";

        // pnlBotones
        //
        this.pnlBotones.BackColor = SystemColors.Control;
        this.pnlBotones.Controls.Add((Control)this.pnlAceptar);
        this.pnlBotones.Controls.Add((Control)this.pnlCancelar);
        this.pnlBotones.Dock = DockStyle.Bottom;
        this.pnlBotones.Location = new System.Drawing.Point(0, 174);
        this.pnlBotones.Name = "pnlBotones";
        this.pnlBotones.Size = new System.Drawing.Size(372, 42);
        this.pnlBotones.TabIndex = 19;

        // pnlAceptar
        //
        this.pnlAceptar.Controls.Add((Control)this.btnAceptar);
        this.pnlAceptar.Dock = DockStyle.Right;
        this.pnlAceptar.Location = new System.Drawing.Point(162, 0);
        this.pnlAceptar.Name = "pnlAceptar";
        this.pnlAceptar.Size = new System.Drawing.Size(105, 42);
        this.pnlAceptar.TabIndex = 5;

        // btnAceptar
        //
        this.btnAceptar.Location = new System.Drawing.Point(0, 10);
        this.btnAceptar.Name = "btnAceptar";
        this.btnAceptar.Size = new System.Drawing.Size(90, 23);
        this.btnAceptar.TabIndex = 2;
        this.btnAceptar.Text = "&Aceptar";
        this.btnAceptar.UseVisualStyleBackColor = true;
        this.btnAceptar.Click += new System.EventHandler(btnAceptar_Click);

        // pnlCancelar
        //
        this.pnlCancelar.Controls.Add((Control)this.btnCancelar);
        this.pnlCancelar.Dock = DockStyle.Right;
        this.pnlCancelar.Location = new System.Drawing.Point(267, 0);
        this.pnlCancelar.Name = "pnlCancelar";
        this.pnlCancelar.Size = new System.Drawing.Size(105, 42);
        this.pnlCancelar.TabIndex = 3;

        // btnCancelar
        //
        this.btnCancelar.Location = new System.Drawing.Point(0, 10);
        this.btnCancelar.Name = "btnCancelar";
        this.btnCancelar.Size = new System.Drawing.Size(90, 23);
        this.btnCancelar.TabIndex = 2;
        this.btnCancelar.Text = "&Cancelar";
        this.btnCancelar.UseVisualStyleBackColor = true;
        this.btnCancelar.Click += new System.EventHandler(btnCancelar_Click);

        // lblMensaje
        //
        this.lblMensaje.Dock = DockStyle.Fill;
        this.lblMensaje.Location = new System.Drawing.Point(20, 20);
        this.lblMensaje.Name = "lblMensaje";
        this.lblMensaje.Size = new System.Drawing.Size(332, 134);
        this.lblMensaje.TabIndex = 20;
        this.lblMensaje.Text = "Mensaje";

        // pnlDatos
        //
        this.pnlDatos.BackColor = Color.White;
        this.pnlDatos.Controls.Add((Control)this.rbtOpcion4);
        this.pnlDatos.Controls.Add((Control)this.rbtOpcion3);
        this.pnlDatos.Controls.Add((Control)this.rbtOpcion2);
        this.pnlDatos.Controls.Add((Control)this.rbtOpcion1);
        this.pnlDatos.Controls.Add((Control)this.lblMensaje);
        this.pnlDatos.Dock = DockStyle.Fill;
        this.pnlDatos.Location = new System.Drawing.Point(0, 0);
        this.pnlDatos.Name = "pnlDatos";
        this.pnlDatos.Padding = new Padding(20);
        this.pnlDatos.Size = new System.Drawing.Size(372, 174);
        this.pnlDatos.TabIndex = 21;

        // rbtOpcion4
        //
        this.rbtOpcion4.AutoSize = true;
        this.rbtOpcion4.Location = new System.Drawing.Point(53, 140);
        this.rbtOpcion4.Name = "rbtOpcion4";
        this.rbtOpcion4.Size = new System.Drawing.Size(85, 17);
        this.rbtOpcion4.TabIndex = 24;
        this.rbtOpcion4.TabStop = true;
        this.rbtOpcion4.Text = "rbtOpcion4";
        this.rbtOpcion4.UseVisualStyleBackColor = true;
        this.rbtOpcion4.Visible = false;

        // rbtOpcion3
        //
        this.rbtOpcion3.AutoSize = true;
        this.rbtOpcion3.Location = new System.Drawing.Point(53, 120);
        this.rbtOpcion3.Name = "rbtOpcion3";
        this.rbtOpcion3.Size = new System.Drawing.Size(85, 17);
        this.rbtOpcion3.TabIndex = 23;
        this.rbtOpcion3.TabStop = true;
        this.rbtOpcion3.Text = "rbtOpcion3";
        this.rbtOpcion3.UseVisualStyleBackColor = true;
        this.rbtOpcion3.Visible = false;

        // rbtOpcion2
        //
        this.rbtOpcion2.AutoSize = true;
        this.rbtOpcion2.Location = new System.Drawing.Point(53, 100);
        this.rbtOpcion2.Name = "rbtOpcion2";
        this.rbtOpcion2.Size = new System.Drawing.Size(85, 17);
        this.rbtOpcion2.TabIndex = 22;
        this.rbtOpcion2.TabStop = true;
        this.rbtOpcion2.Text = "rbtOpcion2";
        this.rbtOpcion2.UseVisualStyleBackColor = true;
        this.rbtOpcion2.Visible = false;

        // rbtOpcion1
        //
        this.rbtOpcion1.AutoSize = true;
        this.rbtOpcion1.Checked = true;
        this.rbtOpcion1.Location = new System.Drawing.Point(53, 80);
        this.rbtOpcion1.Name = "rbtOpcion1";
        this.rbtOpcion1.Size = new System.Drawing.Size(85, 17);
        this.rbtOpcion1.TabIndex = 21;
        this.rbtOpcion1.TabStop = true;
        this.rbtOpcion1.Text = "rbtOpcion1";
        this.rbtOpcion1.UseVisualStyleBackColor = true;
        this.rbtOpcion1.Visible = false;

        // frmCantidadLetras
        //
        this.AutoScaleMode = AutoScaleMode.None;
        this.BackColor = SystemColors.Control;
        this.ClientSize = new System.Drawing.Size(372, 216);
        this.ControlBox = false;
        this.Controls.Add((Control)this.pnlDatos);
        this.Controls.Add((Control)this.pnlBotones);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "frmCantidadLetras";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "CambiarPosUbic";
        this.Load += new System.EventHandler(OptionDialog_Load);
        this.ctxMenu.ResumeLayout(false);
        this.pnlBotones.ResumeLayout(false);
        this.pnlAceptar.ResumeLayout(false);
        this.pnlCancelar.ResumeLayout(false);
        this.pnlDatos.ResumeLayout(false);
        this.pnlDatos.PerformLayout();
        this.ResumeLayout(false);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
}
