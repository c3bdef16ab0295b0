/*
 * Shows option strings as a multi-column checked list and keeps the strings in step with the
 * checks. SetItems supplies the array and LoadCheckList fills the list from it. Each check or
 * selection change rebuilds every string from the list. Only when the result differs from the
 * stored array is it stored and SelectionChanged raised. ApplyChecks performs the same rebuild
 * unconditionally and returns it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

///<summary>Lista de opciones con casillas de verificación</summary>
public sealed class CheckListPanel : UserControl
{
    #region Constructor
    public CheckListPanel()
    {
        //Inicialización de componentes
        InitializeComponent();
        //Estilos de dibujo - Para hacer el Dibujado de objetos mas Rapido, ESTILOS GRAFICOS DEL PANEL
        this.SetStyle(ControlStyles.DoubleBuffer, true);
        this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);//Indica que el control dibujará todas sus áreas cliente.
        this.SetStyle(ControlStyles.UserPaint, true); //Provoca que el control en vez que pintado por el sistema operativo, sea pintado por código -- REDIBUJADO
        this.SetStyle(ControlStyles.ResizeRedraw, true);
    }
    #endregion
    #region Variables Locales
    /// <summary>
    /// Each entry carries an item's check state, name and value in one string; LoadCheckList reads
    /// it, while ApplyChecks and the selection handler replace the whole array.
    /// </summary>
    private string[] items; //Lista de opciones
    private SelectionChangedHandler selectionChanged;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.CheckedListBox checkedListBox1;
    #endregion
    #region Propiedades Comunes
    public string[] GetItems()
    {
        return this.items;
    }
    public void SetItems(string[] value)
    {
        this.items = value;
    }
    #endregion
    #region Eventos Locales

    private void CheckListPanel_Load(object sender, EventArgs e)
    {
        PrepareList();
    }
    #endregion
    #region Metodos Locales
    /// <summary>
    /// Does nothing when no items were set; otherwise the design-time entries are cleared first, so
    /// the list mirrors the array exactly.
    /// </summary>
    public void LoadCheckList()
    {
        //Verificar que pueda Cargar Opciones
        if (GetItems() != null)
        {
            this.checkedListBox1.Items.Clear();
            foreach (string item in GetItems())
            {
                // An entry starting with '*' is added checked; any other first character leaves it
                // unchecked, and the shown text comes from
                // StringHelper.FilterTextParser.GetFieldName.
                this.checkedListBox1.Items.Add(StringHelper.FilterTextParser.GetFieldName(item), item[0] == '*' ? true : false);
            }
            //Seleccionar Primer Item
            if (this.checkedListBox1.Items.Count > 0)
            {
                this.checkedListBox1.SelectedIndex = 0;
            }
        }
    }
    /// <summary>
    /// Builds one string per row, in row order: the StringTable prefix if the row is checked, the
    /// row text, a StringTable separator, then the value ArrayHelper.GetValue finds for that name
    /// in the stored array.
    /// </summary>
    public string[] ApplyChecks()
    {
        LineFile lines = new LineFile();
        for (int i = 0; i <= this.checkedListBox1.Items.Count - 1; i++)
        {
            lines.fis.Add((this.checkedListBox1.GetItemChecked(i) ? StringTable.GetText(-399813899) : string.Empty) + this.checkedListBox1.Items[i].ToString() + StringTable.GetText(-399813939) + ArrayHelper.GetValue(GetItems(), this.checkedListBox1.Items[i].ToString()));
        }
        // Stored only after the loop, because each row's value above is looked up in the old
        // array.
        SetItems(lines.ToArray());
        lines.Dispose();
        return this.GetItems();
    }
    private void PrepareList()
    {
    }
    #endregion
    #region Eventos Externos
    /// <summary>
    /// Runs the same rebuild as ApplyChecks, using an empty array when no items were set, then
    /// compares the result with the stored array element by element.
    /// </summary>
    private void checkedListBox1_SelectedValueChanged(object sender, EventArgs e)
    {
        bool changed = false;
        LineFile lines = new LineFile();
        for (int i = 0; i <= this.checkedListBox1.Items.Count - 1; i++)
        {
            lines.fis.Add((this.checkedListBox1.GetItemChecked(i) ? StringTable.GetText(-399813899) : string.Empty) + this.checkedListBox1.Items[i].ToString() + StringTable.GetText(-399813939) + ArrayHelper.GetValue(GetItems() ?? new string[0], this.checkedListBox1.Items[i].ToString()));
        }
        for (int i = 0; i <= lines.fis.Count - 1; i++)
        {
            // A missing stored array or any differing line marks a change, so toggling a single
            // check is enough to save and notify.
            if (GetItems() == null || lines.fis[i] != GetItems()[i])
            {
                changed = true;
            }
        }
        //Proceder a Salvar los cambios hechos
        if (changed == true)
        {
            // Saved before raising the event so handlers calling GetItems see the new state.
            SetItems(lines.ToArray());
            //Enviar Evento
            this.RaiseSelectionChanged(e);
        }
        lines.Dispose();
    }
    #endregion
    #region Eventos
    public delegate void SelectionChangedHandler(object sender, System.EventArgs e);
    /// <summary>
    /// Lock-free add: combine with the current list, publish it with CompareExchange, and retry if
    /// another thread replaced the field in between, so no concurrent subscription is lost.
    /// </summary>
    public void AddSelectionChanged(SelectionChangedHandler value)
    {
        SelectionChangedHandler current = this.selectionChanged;
        SelectionChangedHandler original;
        do
        {
            original = current;
            SelectionChangedHandler combined = (SelectionChangedHandler)System.Delegate.Combine(original, value);
            current = System.Threading.Interlocked.CompareExchange<SelectionChangedHandler>(ref selectionChanged, combined, original);
        } while ((object)current != (object)original);
    }
    public void RemoveSelectionChanged(SelectionChangedHandler value)
    {
        SelectionChangedHandler current = this.selectionChanged;
        SelectionChangedHandler original;
        do
        {
            original = current;
            SelectionChangedHandler combined = (SelectionChangedHandler)System.Delegate.Remove(original, value);
            current = System.Threading.Interlocked.CompareExchange<SelectionChangedHandler>(ref selectionChanged, combined, original);
        } while ((object)current != (object)original);
    }
    protected void RaiseSelectionChanged(System.EventArgs e)
    {
        if (selectionChanged != null)
        {
            selectionChanged(this, e);
        }
    }
    #endregion
    #region Eventos Heredados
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
        this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
        this.SuspendLayout();
        //
        // checkedListBox1
        //
        this.checkedListBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.checkedListBox1.ColumnWidth = 200;
        this.checkedListBox1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.checkedListBox1.Font = new System.Drawing.Font(StringTable.GetText(-399803699), (float)8.25, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.checkedListBox1.FormattingEnabled = true;
        this.checkedListBox1.HorizontalScrollbar = true;
        this.checkedListBox1.IntegralHeight = false;
        this.checkedListBox1.Items.AddRange(new object[] {
            StringTable.GetText(-399806817),
            StringTable.GetText(-399813947),
            StringTable.GetText(-399813926),
            StringTable.GetText(-399813972),
            StringTable.GetText(-399813981),
            StringTable.GetText(-399813967),
            StringTable.GetText(-399814009),
            StringTable.GetText(-399814040),
            StringTable.GetText(-399814022)});
        this.checkedListBox1.Location = new System.Drawing.Point(0, 0);
        this.checkedListBox1.MultiColumn = true;
        this.checkedListBox1.Name = StringTable.GetText(-399859334);
        this.checkedListBox1.Size = new System.Drawing.Size(658, 54);
        this.checkedListBox1.TabIndex = 1;
        this.checkedListBox1.SelectedValueChanged += new System.EventHandler(this.checkedListBox1_SelectedValueChanged);
        //
        // CheckListPanel
        //
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.Transparent;
        this.Controls.Add(this.checkedListBox1);
        this.Name = StringTable.GetText(-399859391);
        this.Size = new System.Drawing.Size(658, 54);
        this.Load += new System.EventHandler(this.CheckListPanel_Load);
        this.ResumeLayout(false);
    }
    #endregion
}
