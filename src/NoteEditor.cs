/*
 * Edits a multiline note and can switch to a preview that shows the same text in a label.
 * textValue, the text box and the preview label are kept equal: SetText writes all three, and
 * typing copies the box into the other two before raising TextChanged through the handler list
 * here. SetPreviewMode swaps which of box and label is visible and raises ModeChanged only when
 * the mode actually flips. The one-pixel panel docked at the bottom draws the border line whose
 * color SetColor sets.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

///<summary>Texto con estructura Multilinea y con cajas de texto</summary>
public sealed class NoteEditor : UserControl
{
    #region Variables Locales
    private bool previewMode = false; //Modo de vista previa: se muestra el texto en lugar de la caja de texto
    /// <summary>
    /// Returned by GetFont until SetFont runs; InitializeComponent gives the box and label fonts of
    /// their own, so this value doesn't describe them before then.
    /// </summary>
    private Font textFont = new Font(StringTable.GetText(-399803699), (float)8.25);
    /// <summary>
    /// Stays empty while the box shows its design-time text, because InitializeComponent sets that
    /// text before attaching the TextChanged handler; it changes on the first edit or SetText call.
    /// </summary>
    private string textValue = string.Empty; //Texto de este control
    private Color borderColor = Color.Black; //Color de borde de este control
    private TextChangedHandler textChanged;
    private ModeChangedHandler modeChanged;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.ToolTip toolTip1;
    private System.Windows.Forms.Panel panelBorder;
    private GradientLabel labelPreview;
    private System.Windows.Forms.TextBox textBox1;
    #endregion
    #region Constructor
    public NoteEditor()
    {
        //Inicialización de componentes
        InitializeComponent();
        //Estilos de dibujo - Para hacer el Dibujado de objetos mas Rapido, ESTILOS GRAFICOS DEL PANEL
        this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);//Indica que el control dibujará todas sus áreas cliente.
        this.SetStyle(ControlStyles.DoubleBuffer, true);
        this.SetStyle(ControlStyles.ResizeRedraw, true);
        this.SetStyle(ControlStyles.Selectable, true);
        this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);//Indica que el control acepta colores de transparencia.
        this.SetStyle(ControlStyles.UserPaint, true); //Provoca que el control en vez que pintado por el sistema operativo, sea pintado por código -- REDIBUJADO
        this.TabStop = true; //Permite seleccionar el control con Tab del teclado
    }
    #endregion
    #region Propiedades Comunes

    public bool GetPreviewMode()
    {
        return previewMode;
    }
    /// <summary>
    /// The change flag is taken before assigning, and visibility is reapplied on every call; for
    /// example, false then true hides the box, shows the label and raises ModeChanged once, while a
    /// second true call only reapplies visibility.
    /// </summary>
    public void SetPreviewMode(bool value)
    {
        //Informar si existio un cambio
        bool changed = false;
        if (previewMode != value)
        {
            changed = true;
        }
        //Asignar el valor
        previewMode = value;
        //Mostrar el Texto o la caja de texto
        if (value == true)
        {
            this.textBox1.Visible = false; //En vista previa, se oculta la caja de texto
            this.labelPreview.Visible = true; //En vista previa, se muestra el control Texto
        }
        else
        {
            this.textBox1.Visible = true; //Fuera de la vista previa, se muestra la caja de texto
            this.labelPreview.Visible = false; //Fuera de la vista previa, se oculta el control Texto
        }
        //Sucedio un cambio
        if (changed == true)
        {
            this.OnModeChanged(new EventArgs());
        }
    }

    public Font GetFont()
    {
        return this.textFont;
    }
    public void SetFont(Font value)
    {
        // The same Font object goes to both box and label, so the two modes render with one font.
        this.textFont = value;
        this.textBox1.Font = value;
        this.labelPreview.Font = value;
    }

    public string GetText()
    {
        return this.textValue;
    }
    public void SetText(string value)
    {
        this.textValue = value;
        // If the value differs from the box's current text, this raises the box's TextChanged, so
        // textBox1_TextChanged runs and subscribers are notified by SetText as well as by typing.
        this.textBox1.Text = value;
        this.labelPreview.Text = value;
    }

    /// <summary>
    /// Shows Text in the property grid with a multiline editor and has the designer serialize it;
    /// both accessors go through GetText and SetText rather than the base Control text.
    /// </summary>
    [Browsable(true)]
    [EditorAttribute(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public override string Text
    {
        get
        {
            return GetText();
        }
        set
        {
            SetText(value);
        }
    }

    public Color GetColor()
    {
        return this.borderColor;
    }
    public void SetColor(Color value)
    {
        this.borderColor = value;
        // The bottom panel is one pixel high, so its BackColor is the visible border line.
        this.panelBorder.BackColor = value;
    }
    #endregion
    #region Eventos Locales
    private void NoteEditor_Load(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Typing updates the stored value and the preview label, then forwards the event.
    /// </summary>
    private void textBox1_TextChanged(object sender, EventArgs e)
    {
        textValue = this.textBox1.Text;
        this.labelPreview.Text = textValue;
        //Enviar Evento
        this.OnTextChanged(e);
    }
    #endregion
    #region Eventos Externos
    public delegate void TextChangedHandler(object sender, System.EventArgs e);
    /// <summary>
    /// Same lock-free retry loop as the other handler lists: combine, CompareExchange, and repeat
    /// if the field changed meanwhile.
    /// </summary>
    public void AddTextChanged(TextChangedHandler value)
    {
        TextChangedHandler current = this.textChanged;
        TextChangedHandler original;
        do
        {
            original = current;
            TextChangedHandler combined = (TextChangedHandler)System.Delegate.Combine(original, value);
            current = System.Threading.Interlocked.CompareExchange<TextChangedHandler>(ref textChanged, combined, original);
        } while ((object)current != (object)original);
    }
    public void RemoveTextChanged(TextChangedHandler value)
    {
        TextChangedHandler current = this.textChanged;
        TextChangedHandler original;
        do
        {
            original = current;
            TextChangedHandler combined = (TextChangedHandler)System.Delegate.Remove(original, value);
            current = System.Threading.Interlocked.CompareExchange<TextChangedHandler>(ref textChanged, combined, original);
        } while ((object)current != (object)original);
    }
    /// <summary>
    /// Declared with new, so it hides rather than overrides Control.OnTextChanged: only handlers
    /// added through AddTextChanged run here, not those attached to the inherited TextChanged
    /// event.
    /// </summary>
    protected new void OnTextChanged(System.EventArgs e)
    {
        if (textChanged != null)
        {
            textChanged(this, e);
        }
    }


    public delegate void ModeChangedHandler(object sender, System.EventArgs e);
    public void AddModeChanged(ModeChangedHandler value)
    {
        ModeChangedHandler current = this.modeChanged;
        ModeChangedHandler original;
        do
        {
            original = current;
            ModeChangedHandler combined = (ModeChangedHandler)System.Delegate.Combine(original, value);
            current = System.Threading.Interlocked.CompareExchange<ModeChangedHandler>(ref modeChanged, combined, original);
        } while ((object)current != (object)original);
    }
    public void RemoveModeChanged(ModeChangedHandler value)
    {
        ModeChangedHandler current = this.modeChanged;
        ModeChangedHandler original;
        do
        {
            original = current;
            ModeChangedHandler combined = (ModeChangedHandler)System.Delegate.Remove(original, value);
            current = System.Threading.Interlocked.CompareExchange<ModeChangedHandler>(ref modeChanged, combined, original);
        } while ((object)current != (object)original);
    }
    /// <summary>
    /// Called only from SetPreviewMode, and only when the mode flips.
    /// </summary>
    protected void OnModeChanged(System.EventArgs e)
    {
        if (modeChanged != null)
        {
            modeChanged(this, e);
        }
    }
    #endregion
    #region Eventos Heredados
    /// <summary>
    /// components owns the tool tip created in InitializeComponent, so disposing it releases that
    /// tool tip; the base call then disposes the child controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose(); //Liberar recursos
        }
        base.Dispose(disposing);
    }
    #endregion
    #region Generado
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
        this.panelBorder = new System.Windows.Forms.Panel();
        this.labelPreview = new GradientLabel();
        this.textBox1 = new System.Windows.Forms.TextBox();
        this.SuspendLayout();
        //panelBorder
        this.panelBorder.BackColor = System.Drawing.Color.Black;
        this.panelBorder.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panelBorder.Location = new System.Drawing.Point(0, 99);
        this.panelBorder.Name = StringTable.GetText(-399863058);
        this.panelBorder.Size = new System.Drawing.Size(300, 1);
        this.panelBorder.TabIndex = 193;
        //labelPreview
        this.labelPreview.AutoSize = true;
        this.labelPreview.BackColor = System.Drawing.Color.Transparent;
        this.labelPreview.SetBorderColor(System.Drawing.Color.Transparent);
        this.labelPreview.SetBorderWidth(1);
        this.labelPreview.Dock = System.Windows.Forms.DockStyle.Fill;
        this.labelPreview.Font = new System.Drawing.Font(StringTable.GetText(-399803699), (float)8.25, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelPreview.ForeColor = System.Drawing.Color.Black;
        this.labelPreview.SetToggled(false);
        this.labelPreview.SetMouseoverFont(new System.Drawing.Font(StringTable.GetText(-399803699), (float)8.25, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
        this.labelPreview.SetMouseoverForeColor(System.Drawing.Color.Gold);
        this.labelPreview.Location = new System.Drawing.Point(0, 0);
        this.labelPreview.Margin = new System.Windows.Forms.Padding(0);
        this.labelPreview.Name = StringTable.GetText(-399863246);
        this.labelPreview.SetBorderBottom(true);
        this.labelPreview.SetBorderLeft(true);
        this.labelPreview.SetBorderRight(true);
        this.labelPreview.SetBorderTop(true);
        this.labelPreview.Size = new System.Drawing.Size(300, 100);
        this.labelPreview.TabIndex = 205;
        this.labelPreview.Tag = StringTable.GetText(-399804234);
        this.labelPreview.SetTextAlign(System.Drawing.ContentAlignment.MiddleLeft);
        this.labelPreview.SetHideText(false);
        this.labelPreview.SetTransitionAngle(700);
        this.labelPreview.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.AntiAliasGridFit);
        this.labelPreview.SetShadowColor(System.Drawing.Color.FromArgb(30, 0, 0, 0));
        this.labelPreview.SetShadowDepth(1);
        this.labelPreview.SetTrimming(System.Drawing.StringTrimming.None);
        //txt texto multi linea: textBox1
        this.textBox1.AcceptsReturn = true;
        this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.textBox1.Dock = System.Windows.Forms.DockStyle.Top;
        this.textBox1.Font = new System.Drawing.Font(StringTable.GetText(-399803699), (float)9.75, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBox1.Location = new System.Drawing.Point(0, 0);
        this.textBox1.Margin = new System.Windows.Forms.Padding(0);
        this.textBox1.Multiline = true;
        this.textBox1.Name = StringTable.GetText(-399874465);
        this.textBox1.Size = new System.Drawing.Size(300, 16);
        this.textBox1.TabIndex = 206;
        this.textBox1.Text = StringTable.GetText(-399862827);
        this.textBox1.WordWrap = false;
        this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
        //NoteEditor
        this.AutoScaleDimensions = new System.Drawing.SizeF((float)6, (float)13);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.Controls.Add(this.textBox1);
        this.Controls.Add(this.panelBorder);
        this.Controls.Add(this.labelPreview);
        this.Name = StringTable.GetText(-399862869);
        this.Size = new System.Drawing.Size(300, 100);
        this.Load += new System.EventHandler(this.NoteEditor_Load);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    #endregion
}
