/*
 * Lets a user pick a report from a tree and edit it in an embedded FastReport designer. On load
 * the designer is bound to report1 and its file, data and help menu items are hidden; LoadTree
 * then reads company and report names from an XML settings file into a two-level tree. Selecting a
 * report node opens its .frx file from the user folder in the designer, and selecting a company
 * node hides the designer. The tree's context menu copies the copies kept in the application's
 * Reports folder over the user's files, for one report or for all of them, and then reopens the
 * selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using FastReport;
using FastReport.Utils;
using FastReport.Data;
using FastReport.Dialog;
using FastReport.Barcode;
using FastReport.Table;
using FastReport.Design;
using System.IO;
using System.Xml;

/// <summary>
/// Company nodes carry an empty Name, and report nodes carry the report key as Name. The loading,
/// menu and restore handlers all tell the two levels apart by that Name.
/// </summary>
public sealed class ReportBrowserForm : Form
{
    #region Variables
    public bool ReadOnlyMode;
    public bool ExpandOnLoad;

    /// <summary>
    /// Holds the company node that LoadTree is currently filling with report children.
    /// </summary>
    private TreeNode tnode;
    #endregion

    #region Constructors
    public ReportBrowserForm()
    {
        InitializeComponent();
    }
    #endregion

    #region EventController
    private void OnFormLoad(object sender, EventArgs e)
    {
        // The designer must have a Report attached before its menus are touched and before any
        // file is loaded into it.
        this.designerControl1.Report = this.report1;
        this.designerControl1.RefreshLayout();
        this.designerControl1.MainMenu.miHelp.Visible = false;
        this.designerControl1.MainMenu.miData.Visible = false;
        this.designerControl1.MainMenu.miFileSaveAs.Visible = false;
        this.designerControl1.MainMenu.miFileSaveAll.Visible = false;
        this.designerControl1.MainMenu.miFilePreview.Visible = false;
        this.designerControl1.MainMenu.miFileOpen.Visible = false;
        this.designerControl1.MainMenu.miFileNew.Visible = false;
        this.designerControl1.MainMenu.miFileExit.Visible = false;
        this.designerControl1.MainMenu.miFileSelectLanguage.Visible = false;
        this.designerControl1.MainMenu.miFileClose.Visible = false;

        LoadTree();

        if (ExpandOnLoad)
        {
            treeView1.ExpandAll();
        }

        // The first report of the first company is selected when the settings file lists one.
        // Selecting the node raises AfterSelect, which opens that report in the designer.
        if (this.treeView1.Nodes.Count > 0 && this.treeView1.Nodes[0].Nodes.Count > 0)
        {
            treeView1.SelectedNode = this.treeView1.Nodes[0].Nodes[0];
        }
        // Runs after the selection so that buttonItem3 reflects the node that was just selected.
        UpdateButtons();
    }

    private void OnFormActivated(object sender, EventArgs e)
    {
        this.treeView1.Focus();
    }

    private void UpdateButtons()
    {
        if (this.treeView1.SelectedNode == null)
        {
            this.buttonItem3.Enabled = false;
        }
        else
        {
            this.buttonItem3.Enabled = true;
        }
    }

    /// <summary>
    /// The single-report restore stays disabled for company nodes because they have no file name,
    /// while the restore-all item only needs some node to be selected.
    /// </summary>
    private void OnMenuOpening(object sender, CancelEventArgs e)
    {
        if (this.treeView1.SelectedNode != null)
        {
            this.barButtonItem1.Enabled = true;
            if (this.treeView1.SelectedNode.Name != string.Empty)
            {
                this.btnMenu.Enabled = true;
            }
            else
            {
                this.btnMenu.Enabled = false;
            }
        }
        else
        {
            this.btnMenu.Enabled = false;
            this.barButtonItem1.Enabled = false;
        }
    }

    private void OnNewViewMouseClick(object sender, MouseEventArgs e)
    {
        CommonLib.WinForm.ShowMenuAtCursor(0, -49, this, this.buttonItem2, e, this.PointToClient(Control.MousePosition).X, this.PointToClient(Control.MousePosition).Y);
    }

    /// <summary>
    /// Reached only through btnMenu, which OnMenuOpening enables only for report nodes, so
    /// SelectedNode.Name is a report key here.
    /// </summary>
    private void OnRestoreReportClick(object sender, EventArgs e)
    {
        if (MessageBox.Show("¿Está seguro de eliminar el reporte?", "¡SU ATENCIÓN POR FAVOR!", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
        {
            string reporte = treeView1.SelectedNode.Name;

            // The folder path is concatenated directly with the name, so GetAppDirectory must end
            // with a separator. If no shipped copy exists, the handler does nothing and shows no
            // message.
            if (File.Exists(PathService.GetAppDirectory() + "Reports\\" + reporte + ".frx"))
            {
                FileUtilities.CopyFile(PathService.GetAppDirectory() + "Reports\\" + reporte + ".frx", PathService.GetUserFolder() + reporte + ".frx", true);
                // Reloads so that the designer shows the restored file and not the edited one.
                LoadSelectedReport();

                MessageBox.Show("El reporte se ha restaurado con exito", "¡SU ATENCIÓN POR FAVOR!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }

    /// <summary>
    /// Copies every .frx file in the application's Reports folder into the user folder, not only
    /// the selected report.
    /// </summary>
    private void OnRestoreAllClick(object sender, EventArgs e)
    {
        if (MessageBox.Show("¿Está seguro de restablecer el menú?", "¡SU ATENCIÓN POR FAVOR!", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
        {
            if (Directory.Exists(PathService.GetAppDirectory() + "Reports\\"))
            {
                FileUtilities.CopyFilesMatching(PathService.GetAppDirectory() + "Reports\\", PathService.GetUserFolder(), "*.frx", true);
                LoadSelectedReport();

                MessageBox.Show("El reporte se ha restaurado con exito", "¡SU ATENCIÓN POR FAVOR!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }

    private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
    {
        UpdateButtons();
    }

    /// <summary>
    /// The key becomes the node's Name, which LoadSelectedReport turns into a file name. The same
    /// image index is used for both the normal and the selected state.
    /// </summary>
    private TreeNode AddNode(TreeNodeCollection nodes, string key, string text, string tag, int imageIndex)
    {
        TreeNode n = nodes.Add(key, text, imageIndex, imageIndex);
        n.Tag = tag;
        return n;
    }

    private void LoadTree()
    {
        // Clearing the tree also removes the nodes that InitializeComponent added.
        this.treeView1.Nodes.Clear();

        XmlDocument xml = new XmlDocument();
        xml.Load(PathService.GetExportFolder() + TextConstants.DefaultText);
        // Returns the company names. Each name is then placed inside the next path, so a name that
        // is not a valid XML element name would break that lookup.
        String[] AEmpresas = ReportDialogs.ReservedSlot.IsRestrictedTemplate(xml, "MdbVelbebex/MDBSERIES/EMPRESA");

        foreach (String Fila in AEmpresas)
        {
            // Company nodes get an empty key and image 0. Report nodes get image 1.
            tnode = AddNode(this.treeView1.Nodes, string.Empty, Fila, "detail", 0);

            String[] AReportes = ReportDialogs.ReservedSlot.IsRestrictedTemplate(xml, "MdbVelbebex/MYSERIES/"+Fila+"/InvenSoft/REPORTES");

            foreach (string reporte in AReportes)
            {
                // Takes the display text from a child node of the report element. For example, a
                // report "Ventas" under company "A" gets a node named "Ventas", which maps to the
                // file GetUserFolder() + "Ventas.frx".
                string Ftext = ReportDialogs.ReservedSlot.GetNodeValue(xml, "MdbVelbebex/MYSERIES/" + Fila + "/InvenSoft/REPORTES/" + reporte + StringTable.GetText(-399773946));
                AddNode(tnode.Nodes, reporte, Ftext, "detail", 1);
            }
        }

        treeView1.ExpandAll();
    }

    /// <summary>
    /// Does nothing when no node is selected, so the designer keeps whatever it last showed.
    /// </summary>
    private void LoadSelectedReport()
    {
        if (this.treeView1.SelectedNode != null)
        {
            if (this.treeView1.SelectedNode.Name != string.Empty)
            {
                // The user folder is concatenated without a separator, so GetUserFolder must end
                // with one.
                string reporte = PathService.GetUserFolder() + this.treeView1.SelectedNode.Name + ".frx";
                this.designerControl1.cmdOpen.LoadFile(reporte);
                this.designerControl1.Visible = true;
                this.designerControl1.RefreshLayout();
            }
            else
            {
                this.designerControl1.Visible = false;
            }
        }
    }


    private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
    {
        LoadSelectedReport();
    }

    /// <summary>
    /// FastReport raises this event when a report opens a connection. The handler replaces the
    /// stored connection string with a string-table prefix followed by AppPaths.GetModePath().
    /// </summary>
    private void OnDatabaseLogin(object sender, DatabaseLoginEventArgs e)
    {
        e.ConnectionString = StringTable.GetText(-399827668) + AppPaths.GetModePath();
    }

    #endregion

    #region Methods
    #endregion

    #region Auto Generated Code

    /// <summary>
    /// Disposes the designer-created components container before the base form releases its own
    /// resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportBrowserForm));
        FastReport.Design.DesignerSettings designerSettings1 = new FastReport.Design.DesignerSettings();
        FastReport.Design.DesignerRestrictions designerRestrictions1 = new FastReport.Design.DesignerRestrictions();
        FastReport.Export.Email.EmailSettings emailSettings1 = new FastReport.Export.Email.EmailSettings();
        FastReport.PreviewSettings previewSettings1 = new FastReport.PreviewSettings();
        FastReport.ReportSettings reportSettings1 = new FastReport.ReportSettings();
        System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Detrás hacia adelante");
        System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("De Frente Al Operario");
        System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Reportes Basicos", new System.Windows.Forms.TreeNode[] {
        treeNode3,
        treeNode4});
        System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Ordenes");
        System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Punto Venta");
        System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Gastos", new System.Windows.Forms.TreeNode[] {
        treeNode6,
        treeNode7});
        this.panel6 = new System.Windows.Forms.Panel();
        this.buttonItem2 = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.btnMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.barButtonItem1 = new System.Windows.Forms.ToolStripMenuItem();
        this.imageList1 = new System.Windows.Forms.ImageList(this.components);
        this.designerControl1 = new FastReport.Design.StandardDesigner.DesignerControl();
        this.report1 = new FastReport.Report();
        this.panelr = new System.Windows.Forms.Panel();
        this.environmentSettings1 = new FastReport.EnvironmentSettings();
        this.lbl1 = new GradientLabel();
        this.barContainerControl1 = new DockHostPanel();
        this.treeView1 = new ClassicTreeView();
        this.btnMostrarTodo = new FlashPanel();
        this.buttonItem4 = new GlowButton();
        this.buttonItem3 = new GlowButton();
        this.panel6.SuspendLayout();
        this.buttonItem2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.designerControl1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.report1)).BeginInit();
        this.panelr.SuspendLayout();
        this.SuspendLayout();
        // 
        // panel6
        // 
        this.panel6.Controls.Add(this.btnMostrarTodo);
        this.panel6.Controls.Add(this.buttonItem4);
        this.panel6.Controls.Add(this.buttonItem3);
        this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panel6.Location = new System.Drawing.Point(0, 552);
        this.panel6.Name = "panel6";
        this.panel6.Size = new System.Drawing.Size(794, 20);
        this.panel6.TabIndex = 19;
        // 
        // buttonItem2
        // 
        this.buttonItem2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.btnMenu,
        this.barButtonItem1});
        this.buttonItem2.Name = "buttonItem2";
        this.buttonItem2.Size = new System.Drawing.Size(266, 70);
        this.buttonItem2.Opening += new System.ComponentModel.CancelEventHandler(this.OnMenuOpening);
        // 
        // btnMenu
        // 
        this.btnMenu.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.btnMenu.Name = "btnMenu";
        this.btnMenu.Size = new System.Drawing.Size(265, 22);
        this.btnMenu.Text = "Restaurar Boton";
        this.btnMenu.Click += new System.EventHandler(this.OnRestoreReportClick);
        // 
        // barButtonItem1
        // 
        this.barButtonItem1.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.barButtonItem1.Name = "barButtonItem1";
        this.barButtonItem1.Size = new System.Drawing.Size(265, 22);
        this.barButtonItem1.Text = "Eliminar Boton";
        this.barButtonItem1.Click += new System.EventHandler(this.OnRestoreAllClick);
        // 
        // imageList1
        // 
        this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
        this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
        this.imageList1.Images.SetKeyName(0, "PC.ico");
        this.imageList1.Images.SetKeyName(1, "Usuario.ico");
        // 
        // designerControl1
        // 
        this.designerControl1.AskSave = true;
        this.designerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.designerControl1.LayoutState = resources.GetString("designerControl1.LayoutState");
        this.designerControl1.Location = new System.Drawing.Point(0, 0);
        this.designerControl1.Name = "designerControl1";
        this.designerControl1.Size = new System.Drawing.Size(531, 552);
        this.designerControl1.TabIndex = 23;
        this.designerControl1.UIStyle = FastReport.Utils.UIStyle.Office2010Silver;
        this.designerControl1.Visible = false;
        // 
        // report1
        // 
        this.report1.ReportResourceString = resources.GetString("report1.ReportResourceString");
        // 
        // panelr
        // 
        this.panelr.Controls.Add(this.designerControl1);
        this.panelr.Controls.Add(this.lbl1);
        this.panelr.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panelr.Location = new System.Drawing.Point(263, 0);
        this.panelr.Name = "panelr";
        this.panelr.Size = new System.Drawing.Size(531, 552);
        this.panelr.TabIndex = 32;
        // 
        // environmentSettings1
        // 
        designerSettings1.ApplicationConnection = null;
        designerSettings1.DefaultFont = new System.Drawing.Font("Arial", 10F);
        designerSettings1.Icon = ((System.Drawing.Icon)(resources.GetObject("designerSettings1.Icon")));
        designerSettings1.Restrictions = designerRestrictions1;
        designerSettings1.Text = "Modificar Disposición de Informe";
        this.environmentSettings1.DesignerSettings = designerSettings1;
        emailSettings1.Address = "";
        emailSettings1.Host = "";
        emailSettings1.MessageTemplate = "";
        emailSettings1.Name = "";
        emailSettings1.Password = "";
        emailSettings1.UserName = "";
        environmentSettings1.EmailSettings = emailSettings1;
        previewSettings1.Icon = ((System.Drawing.Icon)(resources.GetObject("previewSettings1.Icon")));
        previewSettings1.ShowInTaskbar = true;
        previewSettings1.Text = "";
        environmentSettings1.PreviewSettings = previewSettings1;
        reportSettings1.ShowProgress = false;
        environmentSettings1.ReportSettings = reportSettings1;
        environmentSettings1.UIStyle = FastReport.Utils.UIStyle.Office2010Silver;
        environmentSettings1.UseRibbonUI = false;
        environmentSettings1.DatabaseLogin += new FastReport.DatabaseLoginEventHandler(this.OnDatabaseLogin);
        // 
        // lbl1
        // 
        this.lbl1.SetAutoSizeText(false);
        this.lbl1.SetFadeDuration(200);
        this.lbl1.SetFadeStep(10);
        this.lbl1.BackColor = System.Drawing.Color.Transparent;
        this.lbl1.SetBorderColor(System.Drawing.Color.Gray);
        this.lbl1.GetBorder().SetTopColor(System.Drawing.Color.Gray);
        this.lbl1.GetBorder().SetTopVisible(false);
        this.lbl1.GetBorder().SetTopWidth(1);
        this.lbl1.GetBorder().SetLeftColor(System.Drawing.Color.Gray);
        this.lbl1.GetBorder().SetLeftVisible(false);
        this.lbl1.GetBorder().SetLeftWidth(1);
        this.lbl1.GetBorder().SetRightColor(System.Drawing.Color.Gray);
        this.lbl1.GetBorder().SetRightVisible(false);
        this.lbl1.GetBorder().SetRightWidth(1);
        this.lbl1.GetBorder().SetBottomColor(System.Drawing.Color.Gray);
        this.lbl1.GetBorder().SetBottomVisible(false);
        this.lbl1.GetBorder().SetBottomWidth(1);
        this.lbl1.SetBorderWidth(1);
        this.lbl1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lbl1.Font = new System.Drawing.Font("Century Gothic", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbl1.ForeColor = System.Drawing.Color.Gray;
        this.lbl1.GetGradientBackground().SetColor1(System.Drawing.Color.Blue);
        this.lbl1.GetGradientBackground().SetColor2(System.Drawing.Color.White);
        this.lbl1.GetGradientBackground().SetEnabled(false);
        this.lbl1.GetGradientBackground().SetGradientMode(Ctrls.Properties.GradientBackground.Mode.Horizontal);
        this.lbl1.GetGradientBackground().SetMargin(new System.Drawing.Rectangle(-1, -1, 2, 2));
        this.lbl1.SetToggled(false);
        this.lbl1.SetMouseoverFont(new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
        this.lbl1.SetMouseoverForeColor(System.Drawing.Color.Gold);
        this.lbl1.Location = new System.Drawing.Point(0, 0);
        this.lbl1.Margin = new System.Windows.Forms.Padding(0);
        this.lbl1.Name = "lbl1";
        this.lbl1.SetBorderBottom(false);
        this.lbl1.SetBorderLeft(false);
        this.lbl1.SetBorderRight(false);
        this.lbl1.SetBorderTop(false);
        this.lbl1.Size = new System.Drawing.Size(531, 552);
        this.lbl1.TabIndex = 36;
        this.lbl1.Text = "editor o visualizador\r\n de documentos del\r\n VelbebexSoftware";
        this.lbl1.SetTextAlign(System.Drawing.ContentAlignment.MiddleCenter);
        this.lbl1.SetHideText(false);
        this.lbl1.SetTransitionAngle(700);
        this.lbl1.SetTextPadding(new System.Windows.Forms.Padding(0));
        this.lbl1.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.AntiAlias);
        this.lbl1.SetShadowColor(System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.lbl1.SetShadowDepth(1);
        this.lbl1.SetTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        // 
        // barContainerControl1
        // 
        this.barContainerControl1.SetAnimationDelay(20);
        this.barContainerControl1.SetAnimationStep(20);
        this.barContainerControl1.BackColor = System.Drawing.SystemColors.Control;
        this.barContainerControl1.SetBorderStyle3D(System.Windows.Forms.Border3DStyle.Flat);
        this.barContainerControl1.SetControlToHide(this.treeView1);
        this.barContainerControl1.SetExpandParentForm(false);
        this.barContainerControl1.Location = new System.Drawing.Point(255, 0);
        this.barContainerControl1.MinExtra = 20;
        this.barContainerControl1.MinSize = 20;
        this.barContainerControl1.Name = "barContainerControl1";
        this.barContainerControl1.TabIndex = 31;
        this.barContainerControl1.TabStop = false;
        this.barContainerControl1.SetUseAnimations(false);
        this.barContainerControl1.SetVisualStyle(PanelBorderMode.Default);
        // 
        // treeView1
        // 
        this.treeView1.ContextMenuStrip = this.buttonItem2;
        this.treeView1.Dock = System.Windows.Forms.DockStyle.Left;
        this.treeView1.FullRowSelect = true;
        this.treeView1.HideSelection = false;
        this.treeView1.ImageIndex = 0;
        this.treeView1.ImageList = this.imageList1;
        this.treeView1.ItemHeight = 20;
        this.treeView1.LineColor = System.Drawing.Color.LightSteelBlue;
        this.treeView1.Location = new System.Drawing.Point(0, 0);
        this.treeView1.Name = "treeView1";
        treeNode3.Name = "Detrás hacia adelante";
        treeNode3.Text = "Detrás hacia adelante";
        treeNode4.Name = "De Frente Al Operario";
        treeNode4.Text = "De Frente Al Operario";
        treeNode5.Name = "Reportes Basicos";
        treeNode5.Text = "Reportes Basicos";
        treeNode6.Name = "Ordenes";
        treeNode6.Text = "Ordenes";
        treeNode7.Name = "Punto Venta";
        treeNode7.Text = "Punto Venta";
        treeNode8.Name = "Gastos";
        treeNode8.Text = "Gastos";
        this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
        treeNode5,
        treeNode8});
        this.treeView1.SelectedImageIndex = 0;
        this.treeView1.ShowLines = false;
        this.treeView1.Size = new System.Drawing.Size(255, 552);
        this.treeView1.TabIndex = 22;
        this.treeView1.ClassicLines = true;
        this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
        this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
        // 
        // btnMostrarTodo
        // 
        this.btnMostrarTodo.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.btnMostrarTodo.SetPanelState(FlashPanel.PanelState.Dessin);
        this.btnMostrarTodo.BackColor = System.Drawing.Color.Transparent;
        this.btnMostrarTodo.SetHighlightColor(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.btnMostrarTodo.SetHoverHighlightColor(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.btnMostrarTodo.SetHoverBorderWidth(0);
        this.btnMostrarTodo.SetTextPadding(5);
        this.btnMostrarTodo.SetBorderColor(System.Drawing.Color.White);
        this.btnMostrarTodo.SetHoverBorderColor(System.Drawing.Color.Silver);
        this.btnMostrarTodo.SetBorderWidth(1);
        this.btnMostrarTodo.SetBackBottomColor(System.Drawing.Color.Silver);
        this.btnMostrarTodo.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        this.btnMostrarTodo.SetShowShadow(true);
        this.btnMostrarTodo.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.btnMostrarTodo.SetContentPadding(0);
        this.btnMostrarTodo.Dock = System.Windows.Forms.DockStyle.Fill;
        this.btnMostrarTodo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnMostrarTodo.SetNormalImage(null);
        this.btnMostrarTodo.SetImageOffsetX(0);
        this.btnMostrarTodo.SetHoverAnimating(false);
        this.btnMostrarTodo.SetHoverAnimationInterval(700);
        this.btnMostrarTodo.Location = new System.Drawing.Point(105, 0);
        this.btnMostrarTodo.Margin = new System.Windows.Forms.Padding(0);
        this.btnMostrarTodo.Name = "btnMostrarTodo";
        this.btnMostrarTodo.SetShadowMode(ImageLayout3.Horizontal);
        this.btnMostrarTodo.Size = new System.Drawing.Size(603, 20);
        this.btnMostrarTodo.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.btnMostrarTodo.SetIconAlignment(ButtonBorderStyle.None);
        this.btnMostrarTodo.SetSecondaryText(string.Empty);
        this.btnMostrarTodo.SetTextColor(System.Drawing.Color.Black);
        this.btnMostrarTodo.SetTextFont(new System.Drawing.Font("Arial", 10F));
        this.btnMostrarTodo.TabIndex = 42;
        this.btnMostrarTodo.Tag = "normal";
        this.btnMostrarTodo.SetShadowOffset(0);
        this.btnMostrarTodo.SetAnimating(false);
        this.btnMostrarTodo.SetAnimationInterval(700);
        this.btnMostrarTodo.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.btnMostrarTodo.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.btnMostrarTodo.SetShadowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.btnMostrarTodo.SetShadowBlur(0);
        this.btnMostrarTodo.SetBackTopColor(System.Drawing.Color.WhiteSmoke);
        this.btnMostrarTodo.SetBackMidColor(System.Drawing.Color.LightGray);
        this.btnMostrarTodo.SetShowBorder(true);
        // 
        // buttonItem4
        // 
        this.buttonItem4.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.buttonItem4.SetToggleMode(GlowButton.ToggleMode.None);
        this.buttonItem4.BackColor = System.Drawing.Color.Transparent;
        this.buttonItem4.SetHighlightColor(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.buttonItem4.SetHoverHighlightColor(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.buttonItem4.SetHoverBorderWidth(0);
        this.buttonItem4.SetTextPadding(5);
        this.buttonItem4.SetBorderColor(System.Drawing.Color.White);
        this.buttonItem4.SetHoverBorderColor(System.Drawing.Color.Silver);
        this.buttonItem4.SetBorderWidth(1);
        this.buttonItem4.SetGradientBottomColor(System.Drawing.Color.Silver);
        this.buttonItem4.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        this.buttonItem4.SetAnimatePress(true);
        this.buttonItem4.SetIsChecked(true);
        this.buttonItem4.SetTooltipText(string.Empty);
        this.buttonItem4.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.buttonItem4.SetCornerRadius(0);
        this.buttonItem4.Cursor = System.Windows.Forms.Cursors.Hand;
        this.buttonItem4.SetGlowMode(ButtonState.Pressed);
        this.buttonItem4.SetHoverImage(null);
        this.buttonItem4.Dock = System.Windows.Forms.DockStyle.Right;
        this.buttonItem4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonItem4.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
        this.buttonItem4.SetNormalImage((System.Drawing.Bitmap)(resources.GetObject("buttonItem4.Image")));
        this.buttonItem4.SetImageOffsetX(2);
        this.buttonItem4.SetPulsing(false);
        this.buttonItem4.SetPulseInterval(700);
        this.buttonItem4.Location = new System.Drawing.Point(708, 0);
        this.buttonItem4.Margin = new System.Windows.Forms.Padding(0);
        this.buttonItem4.Name = "buttonItem4";
        this.buttonItem4.SetShadowMode(ImageLayout3.Horizontal);
        this.buttonItem4.SetFocusState(ImageLayout2.GradientAndGlow);
        this.buttonItem4.Size = new System.Drawing.Size(86, 20);
        this.buttonItem4.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.buttonItem4.SetIconAlignment(ButtonBorderStyle.None);
        this.buttonItem4.SetSecondaryText(string.Empty);
        this.buttonItem4.SetTextColor(System.Drawing.Color.Black);
        this.buttonItem4.SetTextFont(new System.Drawing.Font("Arial", 10F));
        this.buttonItem4.SetShadowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.buttonItem4.SetGlowRadius(0);
        this.buttonItem4.TabIndex = 43;
        this.buttonItem4.TabStop = false;
        this.buttonItem4.Tag = "normal";
        this.buttonItem4.Text = "Guardar";
        this.buttonItem4.SetGlowSpacing(0);
        this.buttonItem4.SetBlinking(false);
        this.buttonItem4.SetBlinkInterval(700);
        this.buttonItem4.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.buttonItem4.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.buttonItem4.SetShadowGlowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.buttonItem4.SetTextShadowOffset(0);
        this.buttonItem4.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
        this.buttonItem4.SetGradientMidColor(System.Drawing.Color.LightGray);
        this.buttonItem4.SetAnimateHover(true);
        this.buttonItem4.SetAlternateTooltipText(string.Empty);
        this.buttonItem4.SetPressedImage(null);
        this.buttonItem4.Visible = false;
        // 
        // buttonItem3
        // 
        this.buttonItem3.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.buttonItem3.SetToggleMode(GlowButton.ToggleMode.None);
        this.buttonItem3.BackColor = System.Drawing.Color.Transparent;
        this.buttonItem3.SetHighlightColor(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.buttonItem3.SetHoverHighlightColor(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.buttonItem3.SetHoverBorderWidth(0);
        this.buttonItem3.SetTextPadding(5);
        this.buttonItem3.SetBorderColor(System.Drawing.Color.White);
        this.buttonItem3.SetHoverBorderColor(System.Drawing.Color.Silver);
        this.buttonItem3.SetBorderWidth(1);
        this.buttonItem3.SetGradientBottomColor(System.Drawing.Color.Silver);
        this.buttonItem3.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        this.buttonItem3.SetAnimatePress(true);
        this.buttonItem3.SetIsChecked(true);
        this.buttonItem3.SetTooltipText(string.Empty);
        this.buttonItem3.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.buttonItem3.SetCornerRadius(0);
        this.buttonItem3.Cursor = System.Windows.Forms.Cursors.Hand;
        this.buttonItem3.SetGlowMode(ButtonState.Pressed);
        this.buttonItem3.SetHoverImage(null);
        this.buttonItem3.Dock = System.Windows.Forms.DockStyle.Left;
        this.buttonItem3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonItem3.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
        this.buttonItem3.SetNormalImage((System.Drawing.Bitmap)(resources.GetObject("buttonItem3.Image")));
        this.buttonItem3.SetImageOffsetX(2);
        this.buttonItem3.SetPulsing(false);
        this.buttonItem3.SetPulseInterval(700);
        this.buttonItem3.Location = new System.Drawing.Point(0, 0);
        this.buttonItem3.Margin = new System.Windows.Forms.Padding(0);
        this.buttonItem3.Name = "buttonItem3";
        this.buttonItem3.SetShadowMode(ImageLayout3.Horizontal);
        this.buttonItem3.SetFocusState(ImageLayout2.GradientAndGlow);
        this.buttonItem3.Size = new System.Drawing.Size(105, 20);
        this.buttonItem3.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.buttonItem3.SetIconAlignment(ButtonBorderStyle.None);
        this.buttonItem3.SetSecondaryText(string.Empty);
        this.buttonItem3.SetTextColor(System.Drawing.Color.Black);
        this.buttonItem3.SetTextFont(new System.Drawing.Font("Arial", 10F));
        this.buttonItem3.SetShadowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.buttonItem3.SetGlowRadius(0);
        this.buttonItem3.TabIndex = 39;
        this.buttonItem3.TabStop = false;
        this.buttonItem3.Tag = "normal";
        this.buttonItem3.Text = "Nueva Vista";
        this.buttonItem3.SetGlowSpacing(0);
        this.buttonItem3.SetBlinking(false);
        this.buttonItem3.SetBlinkInterval(700);
        this.buttonItem3.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.buttonItem3.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.buttonItem3.SetShadowGlowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.buttonItem3.SetTextShadowOffset(0);
        this.buttonItem3.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
        this.buttonItem3.SetGradientMidColor(System.Drawing.Color.LightGray);
        this.buttonItem3.SetAnimateHover(true);
        this.buttonItem3.SetAlternateTooltipText(string.Empty);
        this.buttonItem3.SetPressedImage(null);
        this.buttonItem3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OnNewViewMouseClick);
        // 
        // ReportBrowserForm
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.ClientSize = new System.Drawing.Size(794, 572);
        this.Controls.Add(this.panelr);
        this.Controls.Add(this.barContainerControl1);
        this.Controls.Add(this.treeView1);
        this.Controls.Add(this.panel6);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(800, 600);
        this.Name = "ReportBrowserForm";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "VelbebexPanel - Seleccionar Reporte";
        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        this.Activated += new System.EventHandler(this.OnFormActivated);
        this.Load += new System.EventHandler(this.OnFormLoad);
        this.panel6.ResumeLayout(false);
        this.buttonItem2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.designerControl1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.report1)).EndInit();
        this.panelr.ResumeLayout(false);
        this.ResumeLayout(false);

    }

    private System.Windows.Forms.Panel panel6;
    /// <summary>
    /// Fills the right-hand panel. It starts hidden until a report node is selected.
    /// </summary>
    private FastReport.Design.StandardDesigner.DesignerControl designerControl1;
    private FastReport.Report report1;
    private System.Windows.Forms.Panel panelr;
    private GradientLabel lbl1;
    private DockHostPanel barContainerControl1;
    private FastReport.EnvironmentSettings environmentSettings1;
    /// <summary>
    /// The tree's context menu, which OnNewViewMouseClick also shows at the cursor.
    /// </summary>
    private ContextMenuStrip buttonItem2;
    private ToolStripMenuItem btnMenu;
    private ToolStripMenuItem barButtonItem1;
    private System.ComponentModel.IContainer components;
    private ClassicTreeView treeView1;
    private FlashPanel btnMostrarTodo;
    private GlowButton buttonItem4;
    private GlowButton buttonItem3;
    private ImageList imageList1;
    public string SelectedFolder = string.Empty;
    #endregion


}
