partial class OptionsDialog
{
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Panel pTitulo;
    private System.Windows.Forms.ImageList iList;
    private System.Windows.Forms.ContextMenuStrip menuBarra;
    private System.Windows.Forms.ToolStripMenuItem itemRestablecer;
    private System.Windows.Forms.ToolStripMenuItem itemIconoNormal;
    private System.Windows.Forms.ToolStripSeparator itemSeparator1;
    private System.Windows.Forms.ToolStripMenuItem itemMaximo;
    private System.Windows.Forms.ToolStripMenuItem itemMinima;

    private ImageLabel eTxtNombreCliente;
    private GradientLabel lbl1;
    private ImageLabel eTxtCampo4;
    private GradientLabel lbl4;
    private ImageLabel eTxtCampo3;
    private GradientLabel lbl3;
    private ImageLabel eTxtDoc;
    private ImageLabel eTxtCampo5;
    private GradientLabel lbl2;
    private GradientPanel bgPanel;
    private GlowButton btnOk;
    private SpacerPanel pEspacio;
    private GlowButton btnCancelar;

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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsDialog));
		this.menuBarra = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.itemRestablecer = new System.Windows.Forms.ToolStripMenuItem();
		this.itemIconoNormal = new System.Windows.Forms.ToolStripMenuItem();
		this.itemSeparator1 = new System.Windows.Forms.ToolStripSeparator();
		this.itemMaximo = new System.Windows.Forms.ToolStripMenuItem();
		this.itemMinima = new System.Windows.Forms.ToolStripMenuItem();
		this.iList = new System.Windows.Forms.ImageList(this.components);
		this.pTitulo = new System.Windows.Forms.Panel();
		this.eTxtCampo5 = new ImageLabel();
		this.lbl2 = new GradientLabel();
		this.eTxtCampo4 = new ImageLabel();
		this.eTxtNombreCliente = new ImageLabel();
		this.lbl4 = new GradientLabel();
		this.lbl1 = new GradientLabel();
		this.eTxtCampo3 = new ImageLabel();
		this.eTxtDoc = new ImageLabel();
		this.lbl3 = new GradientLabel();
		this.bgPanel = new GradientPanel();
		this.btnOk = new GlowButton();
		this.pEspacio = new SpacerPanel();
		this.btnCancelar = new GlowButton();
		this.menuBarra.SuspendLayout();
		this.pTitulo.SuspendLayout();
		this.bgPanel.SuspendLayout();
		this.SuspendLayout();
		// 
		// menuBarra
		// 
		this.menuBarra.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemRestablecer,
            this.itemIconoNormal,
            this.itemSeparator1,
            this.itemMaximo,
            this.itemMinima});
		this.menuBarra.Name = "menuBarra";
		this.menuBarra.Size = new System.Drawing.Size(229, 98);
		// 
		// itemRestablecer
		// 
		this.itemRestablecer.Image = ((System.Drawing.Image)(resources.GetObject("itemRestablecer.Image")));
		this.itemRestablecer.ImageTransparentColor = System.Drawing.Color.Fuchsia;
		this.itemRestablecer.Name = "itemRestablecer";
		this.itemRestablecer.Size = new System.Drawing.Size(228, 22);
		this.itemRestablecer.Text = "Restablecer";
		// 
		// itemIconoNormal
		// 
		this.itemIconoNormal.Image = ((System.Drawing.Image)(resources.GetObject("itemIconoNormal.Image")));
		this.itemIconoNormal.ImageTransparentColor = System.Drawing.Color.Fuchsia;
		this.itemIconoNormal.Name = "itemIconoNormal";
		this.itemIconoNormal.Size = new System.Drawing.Size(228, 22);
		this.itemIconoNormal.Text = "Icono normal";
		// 
		// itemSeparator1
		// 
		this.itemSeparator1.Name = "itemSeparator1";
		this.itemSeparator1.Size = new System.Drawing.Size(225, 6);
		// 
		// itemMaximo
		// 
		this.itemMaximo.Image = ((System.Drawing.Image)(resources.GetObject("itemMaximo.Image")));
		this.itemMaximo.ImageTransparentColor = System.Drawing.Color.Fuchsia;
		this.itemMaximo.Name = "itemMaximo";
		this.itemMaximo.Size = new System.Drawing.Size(228, 22);
		this.itemMaximo.Text = "Maximizar";
		// 
		// itemMinima
		// 
		this.itemMinima.Image = ((System.Drawing.Image)(resources.GetObject("itemMinima.Image")));
		this.itemMinima.ImageTransparentColor = System.Drawing.Color.Fuchsia;
		this.itemMinima.Name = "itemMinima";
		this.itemMinima.Size = new System.Drawing.Size(228, 22);
		this.itemMinima.Text = "Minimizar";
		// 
		// iList
		// 
		this.iList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
		this.iList.ImageSize = new System.Drawing.Size(16, 16);
		this.iList.TransparentColor = System.Drawing.Color.Fuchsia;
		// 
		// pTitulo
		// 
		this.pTitulo.BackColor = System.Drawing.Color.WhiteSmoke;
		this.pTitulo.Controls.Add(this.bgPanel);
		this.pTitulo.Controls.Add(this.eTxtCampo5);
		this.pTitulo.Controls.Add(this.lbl2);
		this.pTitulo.Controls.Add(this.eTxtCampo4);
		this.pTitulo.Controls.Add(this.eTxtNombreCliente);
		this.pTitulo.Controls.Add(this.lbl4);
		this.pTitulo.Controls.Add(this.lbl1);
		this.pTitulo.Controls.Add(this.eTxtCampo3);
		this.pTitulo.Controls.Add(this.eTxtDoc);
		this.pTitulo.Controls.Add(this.lbl3);
		this.pTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
		this.pTitulo.Location = new System.Drawing.Point(0, 0);
		this.pTitulo.Margin = new System.Windows.Forms.Padding(10);
		this.pTitulo.Name = "pTitulo";
		this.pTitulo.Padding = new System.Windows.Forms.Padding(2);
		this.pTitulo.Size = new System.Drawing.Size(362, 258);
		this.pTitulo.TabIndex = 21;
		// 
		// eTxtCampo5
		// 
		this.eTxtCampo5.BackColor = System.Drawing.SystemColors.Control;
		this.eTxtCampo5.SetImage(null);
		this.eTxtCampo5.SetEsconder("*");
		this.eTxtCampo5.SetExtStyle("*");
		this.eTxtCampo5.Location = new System.Drawing.Point(151, 174);
		this.eTxtCampo5.Name = "eTxtCampo5";
		this.eTxtCampo5.Size = new System.Drawing.Size(200, 35);
		this.eTxtCampo5.TabIndex = 8;
		this.eTxtCampo5.SetCaption("X");
		// 
		// lbl2
		// 
		this.lbl2.SetAutoSizeText(false);
		this.lbl2.SetFadeDuration(200);
		this.lbl2.SetFadeStep(10);
		this.lbl2.BackColor = System.Drawing.Color.Transparent;
		this.lbl2.SetBorderColor(System.Drawing.Color.Gray);
		this.lbl2.GetBorder().SetTopColor(System.Drawing.Color.Gray);
		this.lbl2.GetBorder().SetTopVisible(false);
		this.lbl2.GetBorder().SetTopWidth(1);
		this.lbl2.GetBorder().SetLeftColor(System.Drawing.Color.Gray);
		this.lbl2.GetBorder().SetLeftVisible(false);
		this.lbl2.GetBorder().SetLeftWidth(1);
		this.lbl2.GetBorder().SetRightColor(System.Drawing.Color.Gray);
		this.lbl2.GetBorder().SetRightVisible(false);
		this.lbl2.GetBorder().SetRightWidth(1);
		this.lbl2.GetBorder().SetBottomColor(System.Drawing.Color.Gray);
		this.lbl2.GetBorder().SetBottomVisible(false);
		this.lbl2.GetBorder().SetBottomWidth(1);
		this.lbl2.SetBorderWidth(1);
		this.lbl2.SetClickable(false);
		this.lbl2.SetToggleable(false);
		this.lbl2.SetLinkText(string.Empty);
		this.lbl2.SetToolTipText(string.Empty);
		this.lbl2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lbl2.GetGradientBackground().SetColor1(System.Drawing.Color.Blue);
		this.lbl2.GetGradientBackground().SetColor2(System.Drawing.Color.White);
		this.lbl2.GetGradientBackground().SetEnabled(false);
		this.lbl2.GetGradientBackground().SetGradientMode(Ctrls.Properties.GradientBackground.Mode.Horizontal);
		this.lbl2.GetGradientBackground().SetMargin(new System.Drawing.Rectangle(-1, -1, 2, 2));
		this.lbl2.SetToggled(false);
		this.lbl2.SetMouseoverFont(new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		this.lbl2.SetMouseoverForeColor(System.Drawing.Color.Gold);
		this.lbl2.Location = new System.Drawing.Point(126, 174);
		this.lbl2.Name = "lbl2";
		this.lbl2.SetBorderBottom(true);
		this.lbl2.SetBorderLeft(true);
		this.lbl2.SetBorderRight(false);
		this.lbl2.SetBorderTop(false);
		this.lbl2.Size = new System.Drawing.Size(20, 20);
		this.lbl2.TabIndex = 7;
		this.lbl2.SetTextAlign(System.Drawing.ContentAlignment.MiddleLeft);
		this.lbl2.SetHideText(false);
		this.lbl2.SetTransitionAngle(700);
		this.lbl2.SetTextPadding(new System.Windows.Forms.Padding(0));
		this.lbl2.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.lbl2.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.lbl2.SetShadowDepth(1);
		this.lbl2.SetTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
		this.lbl2.SetToggledText(string.Empty);
		// 
		// eTxtCampo4
		// 
		this.eTxtCampo4.BackColor = System.Drawing.SystemColors.Control;
		this.eTxtCampo4.SetImage(null);
		this.eTxtCampo4.SetEsconder("*");
		this.eTxtCampo4.SetExtStyle("*");
		this.eTxtCampo4.Location = new System.Drawing.Point(116, 134);
		this.eTxtCampo4.Name = "eTxtCampo4";
		this.eTxtCampo4.Size = new System.Drawing.Size(200, 35);
		this.eTxtCampo4.TabIndex = 6;
		this.eTxtCampo4.SetCaption("Cancelar");
		// 
		// eTxtNombreCliente
		// 
		this.eTxtNombreCliente.BackColor = System.Drawing.SystemColors.Control;
		this.eTxtNombreCliente.SetImage(null);
		this.eTxtNombreCliente.SetEsconder("*");
		this.eTxtNombreCliente.SetExtStyle("*");
		this.eTxtNombreCliente.Location = new System.Drawing.Point(10, 10);
		this.eTxtNombreCliente.Name = "eTxtNombreCliente";
		this.eTxtNombreCliente.Size = new System.Drawing.Size(200, 35);
		this.eTxtNombreCliente.TabIndex = 0;
		this.eTxtNombreCliente.SetCaption("Nombre del Cliente");
		// 
		// lbl4
		// 
		this.lbl4.SetAutoSizeText(false);
		this.lbl4.SetFadeDuration(200);
		this.lbl4.SetFadeStep(10);
		this.lbl4.BackColor = System.Drawing.Color.Transparent;
		this.lbl4.SetBorderColor(System.Drawing.Color.Gray);
		this.lbl4.GetBorder().SetTopColor(System.Drawing.Color.Gray);
		this.lbl4.GetBorder().SetTopVisible(false);
		this.lbl4.GetBorder().SetTopWidth(1);
		this.lbl4.GetBorder().SetLeftColor(System.Drawing.Color.Gray);
		this.lbl4.GetBorder().SetLeftVisible(false);
		this.lbl4.GetBorder().SetLeftWidth(1);
		this.lbl4.GetBorder().SetRightColor(System.Drawing.Color.Gray);
		this.lbl4.GetBorder().SetRightVisible(false);
		this.lbl4.GetBorder().SetRightWidth(1);
		this.lbl4.GetBorder().SetBottomColor(System.Drawing.Color.Gray);
		this.lbl4.GetBorder().SetBottomVisible(false);
		this.lbl4.GetBorder().SetBottomWidth(1);
		this.lbl4.SetBorderWidth(1);
		this.lbl4.SetClickable(false);
		this.lbl4.SetToggleable(false);
		this.lbl4.SetLinkText(string.Empty);
		this.lbl4.SetToolTipText(string.Empty);
		this.lbl4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lbl4.GetGradientBackground().SetColor1(System.Drawing.Color.Blue);
		this.lbl4.GetGradientBackground().SetColor2(System.Drawing.Color.White);
		this.lbl4.GetGradientBackground().SetEnabled(false);
		this.lbl4.GetGradientBackground().SetGradientMode(Ctrls.Properties.GradientBackground.Mode.Horizontal);
		this.lbl4.GetGradientBackground().SetMargin(new System.Drawing.Rectangle(-1, -1, 2, 2));
		this.lbl4.SetToggled(false);
		this.lbl4.SetMouseoverFont(new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		this.lbl4.SetMouseoverForeColor(System.Drawing.Color.Gold);
		this.lbl4.Location = new System.Drawing.Point(90, 130);
		this.lbl4.Name = "lbl4";
		this.lbl4.SetBorderBottom(true);
		this.lbl4.SetBorderLeft(true);
		this.lbl4.SetBorderRight(false);
		this.lbl4.SetBorderTop(false);
		this.lbl4.Size = new System.Drawing.Size(20, 20);
		this.lbl4.TabIndex = 5;
		this.lbl4.SetTextAlign(System.Drawing.ContentAlignment.MiddleLeft);
		this.lbl4.SetHideText(false);
		this.lbl4.SetTransitionAngle(700);
		this.lbl4.SetTextPadding(new System.Windows.Forms.Padding(0));
		this.lbl4.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.lbl4.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.lbl4.SetShadowDepth(1);
		this.lbl4.SetTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
		this.lbl4.SetToggledText(string.Empty);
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
		this.lbl1.SetClickable(false);
		this.lbl1.SetToggleable(false);
		this.lbl1.SetLinkText(string.Empty);
		this.lbl1.SetToolTipText(string.Empty);
		this.lbl1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lbl1.GetGradientBackground().SetColor1(System.Drawing.Color.Blue);
		this.lbl1.GetGradientBackground().SetColor2(System.Drawing.Color.White);
		this.lbl1.GetGradientBackground().SetEnabled(false);
		this.lbl1.GetGradientBackground().SetGradientMode(Ctrls.Properties.GradientBackground.Mode.Horizontal);
		this.lbl1.GetGradientBackground().SetMargin(new System.Drawing.Rectangle(-1, -1, 2, 2));
		this.lbl1.SetToggled(false);
		this.lbl1.SetMouseoverFont(new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		this.lbl1.SetMouseoverForeColor(System.Drawing.Color.Gold);
		this.lbl1.Location = new System.Drawing.Point(21, 54);
		this.lbl1.Name = "lbl1";
		this.lbl1.SetBorderBottom(true);
		this.lbl1.SetBorderLeft(true);
		this.lbl1.SetBorderRight(false);
		this.lbl1.SetBorderTop(false);
		this.lbl1.Size = new System.Drawing.Size(20, 20);
		this.lbl1.TabIndex = 1;
		this.lbl1.SetTextAlign(System.Drawing.ContentAlignment.MiddleLeft);
		this.lbl1.SetHideText(false);
		this.lbl1.SetTransitionAngle(700);
		this.lbl1.SetTextPadding(new System.Windows.Forms.Padding(0));
		this.lbl1.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.lbl1.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.lbl1.SetShadowDepth(1);
		this.lbl1.SetTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
		this.lbl1.SetToggledText(string.Empty);
		// 
		// eTxtCampo3
		// 
		this.eTxtCampo3.BackColor = System.Drawing.SystemColors.Control;
		this.eTxtCampo3.SetImage(null);
		this.eTxtCampo3.SetEsconder("*");
		this.eTxtCampo3.SetExtStyle("*");
		this.eTxtCampo3.Location = new System.Drawing.Point(80, 90);
		this.eTxtCampo3.Name = "eTxtCampo3";
		this.eTxtCampo3.Size = new System.Drawing.Size(200, 35);
		this.eTxtCampo3.TabIndex = 4;
		this.eTxtCampo3.SetCaption("Registrar Nuevo Cliente");
		// 
		// eTxtDoc
		// 
		this.eTxtDoc.BackColor = System.Drawing.SystemColors.Control;
		this.eTxtDoc.SetImage(null);
		this.eTxtDoc.SetEsconder("*");
		this.eTxtDoc.SetExtStyle("*");
		this.eTxtDoc.Location = new System.Drawing.Point(45, 50);
		this.eTxtDoc.Name = "eTxtDoc";
		this.eTxtDoc.Size = new System.Drawing.Size(200, 35);
		this.eTxtDoc.TabIndex = 2;
		this.eTxtDoc.SetCaption("Registrar Venta");
		// 
		// lbl3
		// 
		this.lbl3.SetAutoSizeText(false);
		this.lbl3.SetFadeDuration(200);
		this.lbl3.SetFadeStep(10);
		this.lbl3.BackColor = System.Drawing.Color.Transparent;
		this.lbl3.SetBorderColor(System.Drawing.Color.Gray);
		this.lbl3.GetBorder().SetTopColor(System.Drawing.Color.Gray);
		this.lbl3.GetBorder().SetTopVisible(false);
		this.lbl3.GetBorder().SetTopWidth(1);
		this.lbl3.GetBorder().SetLeftColor(System.Drawing.Color.Gray);
		this.lbl3.GetBorder().SetLeftVisible(false);
		this.lbl3.GetBorder().SetLeftWidth(1);
		this.lbl3.GetBorder().SetRightColor(System.Drawing.Color.Gray);
		this.lbl3.GetBorder().SetRightVisible(false);
		this.lbl3.GetBorder().SetRightWidth(1);
		this.lbl3.GetBorder().SetBottomColor(System.Drawing.Color.Gray);
		this.lbl3.GetBorder().SetBottomVisible(false);
		this.lbl3.GetBorder().SetBottomWidth(1);
		this.lbl3.SetBorderWidth(1);
		this.lbl3.SetClickable(false);
		this.lbl3.SetToggleable(false);
		this.lbl3.SetLinkText(string.Empty);
		this.lbl3.SetToolTipText(string.Empty);
		this.lbl3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lbl3.GetGradientBackground().SetColor1(System.Drawing.Color.Blue);
		this.lbl3.GetGradientBackground().SetColor2(System.Drawing.Color.White);
		this.lbl3.GetGradientBackground().SetEnabled(false);
		this.lbl3.GetGradientBackground().SetGradientMode(Ctrls.Properties.GradientBackground.Mode.Horizontal);
		this.lbl3.GetGradientBackground().SetMargin(new System.Drawing.Rectangle(-1, -1, 2, 2));
		this.lbl3.SetToggled(false);
		this.lbl3.SetMouseoverFont(new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		this.lbl3.SetMouseoverForeColor(System.Drawing.Color.Gold);
		this.lbl3.Location = new System.Drawing.Point(56, 96);
		this.lbl3.Name = "lbl3";
		this.lbl3.SetBorderBottom(true);
		this.lbl3.SetBorderLeft(true);
		this.lbl3.SetBorderRight(false);
		this.lbl3.SetBorderTop(false);
		this.lbl3.Size = new System.Drawing.Size(20, 20);
		this.lbl3.TabIndex = 3;
		this.lbl3.SetTextAlign(System.Drawing.ContentAlignment.MiddleLeft);
		this.lbl3.SetHideText(false);
		this.lbl3.SetTransitionAngle(700);
		this.lbl3.SetTextPadding(new System.Windows.Forms.Padding(0));
		this.lbl3.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.lbl3.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.lbl3.SetShadowDepth(1);
		this.lbl3.SetTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
		this.lbl3.SetToggledText(string.Empty);
		// 
		// pFondo
		// 
		this.bgPanel.SetPanelMode(GradientPanel.PanelMode.Normal);
		this.bgPanel.SetHoverEnabled(false);
		this.bgPanel.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
		this.bgPanel.GetPanelBorder().SetTopColor(System.Drawing.Color.Gray);
		this.bgPanel.GetPanelBorder().SetTopVisible(false);
		this.bgPanel.GetPanelBorder().SetTopWidth(1);
		this.bgPanel.GetPanelBorder().SetLeftColor(System.Drawing.Color.Gray);
		this.bgPanel.GetPanelBorder().SetLeftVisible(false);
		this.bgPanel.GetPanelBorder().SetLeftWidth(1);
		this.bgPanel.GetPanelBorder().SetRightColor(System.Drawing.Color.Gray);
		this.bgPanel.GetPanelBorder().SetRightVisible(false);
		this.bgPanel.GetPanelBorder().SetRightWidth(1);
		this.bgPanel.GetPanelBorder().SetBottomColor(System.Drawing.Color.Gray);
		this.bgPanel.GetPanelBorder().SetBottomVisible(false);
		this.bgPanel.GetPanelBorder().SetBottomWidth(1);
		this.bgPanel.SetSecondaryColor(System.Drawing.Color.Silver);
		this.bgPanel.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.bgPanel.Controls.Add(this.btnOk);
		this.bgPanel.Controls.Add(this.pEspacio);
		this.bgPanel.Controls.Add(this.btnCancelar);
		this.bgPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.bgPanel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.bgPanel.GetGradientBackground().SetColor1(System.Drawing.Color.Blue);
		this.bgPanel.GetGradientBackground().SetColor2(System.Drawing.Color.White);
		this.bgPanel.GetGradientBackground().SetEnabled(false);
		this.bgPanel.GetGradientBackground().SetGradientMode(Ctrls.Properties.GradientBackground.Mode.Horizontal);
		this.bgPanel.GetGradientBackground().SetMargin(new System.Drawing.Rectangle(-1, -1, 2, 2));
		this.bgPanel.Location = new System.Drawing.Point(2, 226);
		this.bgPanel.Name = "pFondo";
		this.bgPanel.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
		this.bgPanel.SetBottomFillImage(null);
		this.bgPanel.SetTopImageAlpha(0);
		this.bgPanel.SetBottomLeftImage(null);
		this.bgPanel.SetBottomRightImage(null);
		this.bgPanel.SetLeftBottomImage(null);
		this.bgPanel.SetLeftFillImage(null);
		this.bgPanel.SetBottomImageAlpha(0);
		this.bgPanel.SetLeftTopImage(null);
		this.bgPanel.SetRightBottomImage(null);
		this.bgPanel.SetRightFillImage(null);
		this.bgPanel.SetRightImageAlpha(0);
		this.bgPanel.SetRightTopImage(null);
		this.bgPanel.SetTopFillImage(null);
		this.bgPanel.SetImageAlpha(0);
		this.bgPanel.SetTopLeftImage(null);
		this.bgPanel.SetTopRightImage(null);
		this.bgPanel.SetFillColor(System.Drawing.Color.White);
		this.bgPanel.SetShowOutline(false);
		this.bgPanel.SetOutlineColor(System.Drawing.Color.White);
		this.bgPanel.SetCornerRadius(1);
		this.bgPanel.SetFillMode(GradientPanel.FillMode.None);
		this.bgPanel.Size = new System.Drawing.Size(358, 30);
		this.bgPanel.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.bgPanel.TabIndex = 198;
		this.bgPanel.SetPrimaryColor(System.Drawing.Color.White);
		// 
		// btnOk
		// 
		this.btnOk.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.btnOk.SetToggleMode(GlowButton.ToggleMode.None);
		this.btnOk.BackColor = System.Drawing.Color.Transparent;
		this.btnOk.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnOk.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnOk.SetHoverBorderWidth(0);
		this.btnOk.SetTextPadding(5);
		this.btnOk.SetBorderColor(System.Drawing.Color.White);
		this.btnOk.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.btnOk.SetBorderWidth(1);
		this.btnOk.SetGradientBottomColor(System.Drawing.Color.Silver);
		this.btnOk.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.btnOk.SetAnimatePress(true);
		this.btnOk.SetIsChecked(true);
		this.btnOk.SetTooltipText(string.Empty);
		this.btnOk.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.btnOk.SetCornerRadius(8);
		this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnOk.SetGlowMode(ButtonState.Pressed);
		this.btnOk.SetHoverImage(null);
		this.btnOk.Dock = System.Windows.Forms.DockStyle.Right;
		this.btnOk.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnOk.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		this.btnOk.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject("btnOk.NormalImage"))));
		this.btnOk.SetImageOffsetX(2);
		this.btnOk.SetPulsing(false);
		this.btnOk.SetPulseInterval(700);
		this.btnOk.Location = new System.Drawing.Point(166, 5);
		this.btnOk.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
		this.btnOk.Name = "btnOk";
		this.btnOk.SetShadowMode(ImageLayout3.Horizontal);
		this.btnOk.SetFocusState(ImageLayout2.GradientAndGlow);
		this.btnOk.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
		this.btnOk.Size = new System.Drawing.Size(86, 20);
		this.btnOk.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.btnOk.SetIconAlignment(ButtonBorderStyle.None);
		this.btnOk.SetSecondaryText(string.Empty);
		this.btnOk.SetTextColor(System.Drawing.Color.Black);
		this.btnOk.SetTextFont(new System.Drawing.Font("Segoe UI", 10F));
		this.btnOk.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btnOk.SetGlowRadius(0);
		this.btnOk.TabIndex = 35;
		this.btnOk.TabStop = false;
		this.btnOk.Tag = "XX1";
		this.btnOk.Text = "Registrar Venta";
		this.btnOk.SetGlowSpacing(0);
		this.btnOk.SetBlinking(false);
		this.btnOk.SetBlinkInterval(700);
		this.btnOk.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.btnOk.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.btnOk.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btnOk.SetTextShadowOffset(0);
		this.btnOk.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
		this.btnOk.SetGradientMidColor(System.Drawing.Color.LightGray);
		this.btnOk.SetAnimateHover(true);
		this.btnOk.SetAlternateTooltipText(string.Empty);
		this.btnOk.SetPressedImage(null);
		this.btnOk.Click += new System.EventHandler(this.OnOk);
		// 
		// pEspacio
		// 
		this.pEspacio.BackColor = System.Drawing.Color.Transparent;
		this.pEspacio.Dock = System.Windows.Forms.DockStyle.Right;
		this.pEspacio.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.pEspacio.Location = new System.Drawing.Point(252, 5);
		this.pEspacio.Name = "pEspacio";
		this.pEspacio.Size = new System.Drawing.Size(10, 20);
		this.pEspacio.TabIndex = 36;
		// 
		// btnCancelar
		// 
		this.btnCancelar.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.btnCancelar.SetToggleMode(GlowButton.ToggleMode.None);
		this.btnCancelar.BackColor = System.Drawing.Color.Transparent;
		this.btnCancelar.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnCancelar.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnCancelar.SetHoverBorderWidth(0);
		this.btnCancelar.SetTextPadding(5);
		this.btnCancelar.SetBorderColor(System.Drawing.Color.White);
		this.btnCancelar.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.btnCancelar.SetBorderWidth(1);
		this.btnCancelar.SetGradientBottomColor(System.Drawing.Color.Silver);
		this.btnCancelar.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.btnCancelar.SetAnimatePress(true);
		this.btnCancelar.SetIsChecked(true);
		this.btnCancelar.SetTooltipText(string.Empty);
		this.btnCancelar.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.btnCancelar.SetCornerRadius(8);
		this.btnCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnCancelar.SetGlowMode(ButtonState.Pressed);
		this.btnCancelar.SetHoverImage(null);
		this.btnCancelar.Dock = System.Windows.Forms.DockStyle.Right;
		this.btnCancelar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnCancelar.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		this.btnCancelar.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject("btnCancelar.NormalImage"))));
		this.btnCancelar.SetImageOffsetX(2);
		this.btnCancelar.SetPulsing(false);
		this.btnCancelar.SetPulseInterval(700);
		this.btnCancelar.Location = new System.Drawing.Point(262, 5);
		this.btnCancelar.Margin = new System.Windows.Forms.Padding(0);
		this.btnCancelar.Name = "btnCancelar";
		this.btnCancelar.SetShadowMode(ImageLayout3.Horizontal);
		this.btnCancelar.SetFocusState(ImageLayout2.GradientAndGlow);
		this.btnCancelar.Size = new System.Drawing.Size(86, 20);
		this.btnCancelar.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.btnCancelar.SetIconAlignment(ButtonBorderStyle.None);
		this.btnCancelar.SetSecondaryText(string.Empty);
		this.btnCancelar.SetTextColor(System.Drawing.Color.Black);
		this.btnCancelar.SetTextFont(new System.Drawing.Font("Segoe UI", 10F));
		this.btnCancelar.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btnCancelar.SetGlowRadius(0);
		this.btnCancelar.TabIndex = 34;
		this.btnCancelar.TabStop = false;
		this.btnCancelar.Tag = "XX1";
		this.btnCancelar.Text = "Cancelar Venta";
		this.btnCancelar.SetGlowSpacing(0);
		this.btnCancelar.SetBlinking(false);
		this.btnCancelar.SetBlinkInterval(700);
		this.btnCancelar.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.btnCancelar.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.btnCancelar.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btnCancelar.SetTextShadowOffset(0);
		this.btnCancelar.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
		this.btnCancelar.SetGradientMidColor(System.Drawing.Color.LightGray);
		this.btnCancelar.SetAnimateHover(true);
		this.btnCancelar.SetAlternateTooltipText(string.Empty);
		this.btnCancelar.SetPressedImage(null);
		this.btnCancelar.Click += new System.EventHandler(this.OnCanc);
		// 
		// OptionsDialog
		// 
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.ClientSize = new System.Drawing.Size(362, 258);
		this.Controls.Add(this.pTitulo);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "ReceptorF";
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Registro Rápido de Cliente";
		this.Activated += new System.EventHandler(this.Activada);
		this.Load += new System.EventHandler(this.FormLoad);
		this.menuBarra.ResumeLayout(false);
		this.pTitulo.ResumeLayout(false);
		this.bgPanel.ResumeLayout(false);
		this.ResumeLayout(false);
	}
}
