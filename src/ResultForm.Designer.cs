using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Ctrls;

public sealed partial class ResultForm
{
	private IContainer components;

	#region Inicialización de componentes

	private void InitializeComponent()
	{
		ComponentResourceManager resources = new ComponentResourceManager(typeof(ResultForm));
		this.lblComentarios = new Label();
		this.txtCantLetra = new TextBox();
		this.lblCantidadLetra = new Label();
		this.btnCopiar = new GlowButton();
		this.fraCantidad = new DecimalTextBox();
		this.pnlOpciones = new GradientPanel();
		this.btnSI = new GlowButton();
		this.pnlSeparador = new SpacerPanel();
		this.btnNO = new GlowButton();
		this.btnCerrar = new GlowButton();
		this.pnlOpciones.SuspendLayout();
		this.SuspendLayout();
		// 
		// lblComentarios
		// 
		this.lblComentarios.AutoSize = true;
		this.lblComentarios.FlatStyle = FlatStyle.System;
		this.lblComentarios.Font = new System.Drawing.Font("Helvetica", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblComentarios.Location = new System.Drawing.Point(10, 96);
		this.lblComentarios.Margin = new Padding(0);
		this.lblComentarios.Name = "lblComentarios";
		this.lblComentarios.Size = new System.Drawing.Size(90, 14);
		this.lblComentarios.TabIndex = 175;
		this.lblComentarios.Text = "Comentarios";
		this.lblComentarios.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// txtCantLetra
		// 
		this.txtCantLetra.BackColor = Color.WhiteSmoke;
		this.txtCantLetra.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.txtCantLetra.Location = new System.Drawing.Point(10, 111);
		this.txtCantLetra.Margin = new Padding(0);
		this.txtCantLetra.Multiline = true;
		this.txtCantLetra.Name = "txtCantLetra";
		this.txtCantLetra.ReadOnly = true;
		this.txtCantLetra.Size = new System.Drawing.Size(450, 158);
		this.txtCantLetra.TabIndex = 174;
		// 
		// lblCantidadLetra
		// 
		this.lblCantidadLetra.AutoSize = true;
		this.lblCantidadLetra.FlatStyle = FlatStyle.System;
		this.lblCantidadLetra.Font = new System.Drawing.Font("Helvetica", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblCantidadLetra.Location = new System.Drawing.Point(10, 10);
		this.lblCantidadLetra.Margin = new Padding(0);
		this.lblCantidadLetra.Name = "lblCantidadLetra";
		this.lblCantidadLetra.Size = new System.Drawing.Size(98, 14);
		this.lblCantidadLetra.TabIndex = 176;
		this.lblCantidadLetra.Text = "Cantidad en Letra";
		this.lblCantidadLetra.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// btnCopiar
		// 
		this.btnCopiar.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.btnCopiar.SetToggleMode(GlowButton.ToggleMode.Toggle);
		this.btnCopiar.BackColor = System.Drawing.Color.Transparent;
		this.btnCopiar.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnCopiar.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnCopiar.SetHoverBorderWidth(0);
		this.btnCopiar.SetTextPadding(15);
		this.btnCopiar.SetBorderColor(System.Drawing.Color.Gainsboro);
		this.btnCopiar.SetHoverBorderColor(System.Drawing.Color.LightGray);
		this.btnCopiar.SetBorderWidth(1);
		this.btnCopiar.SetGradientBottomColor(System.Drawing.Color.LightGray);
		this.btnCopiar.SetHoverTopColor(System.Drawing.Color.Silver);
		this.btnCopiar.SetAnimatePress(true);
		this.btnCopiar.SetIsChecked(true);
		this.btnCopiar.SetTooltipText(String.Empty);
		this.btnCopiar.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.btnCopiar.SetCornerRadius(8);
		this.btnCopiar.Cursor = Cursors.Hand;
		this.btnCopiar.SetGlowMode(ButtonState.Hover);
		this.btnCopiar.SetHoverImage(null);
		this.btnCopiar.Font = new System.Drawing.Font("Helvetica", 12.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.btnCopiar.ForeColor = System.Drawing.Color.SteelBlue;
		this.btnCopiar.SetTextHighlightColor(System.Drawing.Color.FromArgb(255, 255, 220));
		this.btnCopiar.SetNormalImage((Bitmap)(resources.GetObject("btnCopiar.Image")));
		this.btnCopiar.SetImageOffsetX(5);
		this.btnCopiar.SetPulsing(false);
		this.btnCopiar.SetPulseInterval(700);
		this.btnCopiar.Location = new System.Drawing.Point(72, 301);
		this.btnCopiar.Margin = new Padding(6, 5, 6, 5);
		this.btnCopiar.Name = "btnCopiar";
		this.btnCopiar.SetShadowMode(ImageLayout3.Horizontal);
		this.btnCopiar.SetFocusState(ImageLayout2.Gradient);
		this.btnCopiar.Size = new System.Drawing.Size(325, 55);
		this.btnCopiar.SetSmoothingMode(SmoothingMode.AntiAlias);
		this.btnCopiar.SetIconAlignment(ButtonBorderStyle.None);
		this.btnCopiar.SetSecondaryText(String.Empty);
		this.btnCopiar.SetTextColor(System.Drawing.Color.SteelBlue);
		this.btnCopiar.SetTextFont(new System.Drawing.Font("Helvetica", 12.75f, System.Drawing.FontStyle.Bold));
		this.btnCopiar.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btnCopiar.SetGlowRadius(1);
		this.btnCopiar.TabIndex = 227;
		this.btnCopiar.TabStop = false;
		this.btnCopiar.Text = "Copiar";
		this.btnCopiar.SetGlowSpacing(0);
		this.btnCopiar.SetBlinking(false);
		this.btnCopiar.SetBlinkInterval(700);
		this.btnCopiar.SetTextImageLayout(TextImageRelation.ImageBeforeText);
		this.btnCopiar.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.AntiAliasGridFit);
		this.btnCopiar.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btnCopiar.SetTextShadowOffset(1);
		this.btnCopiar.SetGradientTopColor(System.Drawing.Color.White);
		this.btnCopiar.SetGradientMidColor(System.Drawing.Color.Gainsboro);
		this.btnCopiar.SetAnimateHover(true);
		this.btnCopiar.SetAlternateTooltipText(String.Empty);
		this.btnCopiar.SetPressedImage(null);
		this.btnCopiar.Click += new EventHandler(btnCopiar_Click);
		// 
		// fraCantidad
		// 
		this.fraCantidad.SetAllowNegative(true);
		this.fraCantidad.SetDecimalPlaces(2);
		this.fraCantidad.Font = new Font("Microsoft Sans Serif", 36f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.fraCantidad.SetIncrement(1m);
		this.fraCantidad.Location = new System.Drawing.Point(10, 25);
		this.fraCantidad.SetMinimum(0m);
		this.fraCantidad.SetMaximum(0m);
		this.fraCantidad.SetAllowZero(false);
		this.fraCantidad.Name = "fraCantidad";
		this.fraCantidad.Size = new System.Drawing.Size(450, 63);
		this.fraCantidad.SetTipoFormato("DINERO2");
		this.fraCantidad.TabIndex = 173;
		this.fraCantidad.SetMascara(String.Empty);
		this.fraCantidad.SetTipoRedondeo(false);
		this.fraCantidad.Valor(0.00m);
		this.fraCantidad.TextChanged += new EventHandler(fraCantLetras_TextChanged);
		// 
		// pnlOpciones
		// 
		this.pnlOpciones.SetPanelMode(GradientPanel.PanelMode.Normal);
		this.pnlOpciones.SetHoverEnabled(false);
		this.pnlOpciones.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
		this.pnlOpciones.GetPanelBorder().SetBottomColor(System.Drawing.Color.Gray);
		this.pnlOpciones.GetPanelBorder().SetBottomVisible(false);
		this.pnlOpciones.GetPanelBorder().SetBottomWidth(1);
		this.pnlOpciones.GetPanelBorder().SetLeftColor(System.Drawing.Color.Gray);
		this.pnlOpciones.GetPanelBorder().SetLeftVisible(false);
		this.pnlOpciones.GetPanelBorder().SetLeftWidth(1);
		this.pnlOpciones.GetPanelBorder().SetRightColor(System.Drawing.Color.Gray);
		this.pnlOpciones.GetPanelBorder().SetRightVisible(false);
		this.pnlOpciones.GetPanelBorder().SetRightWidth(1);
		this.pnlOpciones.GetPanelBorder().SetTopColor(System.Drawing.Color.Gray);
		this.pnlOpciones.GetPanelBorder().SetTopVisible(false);
		this.pnlOpciones.GetPanelBorder().SetTopWidth(1);
		this.pnlOpciones.SetSecondaryColor(System.Drawing.Color.Silver);
		this.pnlOpciones.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.pnlOpciones.Controls.Add(this.btnSI);
		this.pnlOpciones.Controls.Add(this.pnlSeparador);
		this.pnlOpciones.Controls.Add(this.btnNO);
		this.pnlOpciones.Controls.Add(this.btnCerrar);
		this.pnlOpciones.Dock = DockStyle.Bottom;
		this.pnlOpciones.Font = new System.Drawing.Font("Helvetica", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.pnlOpciones.GetGradientBackground().SetColor1(System.Drawing.Color.Blue);
		this.pnlOpciones.GetGradientBackground().SetColor2(System.Drawing.Color.White);
		this.pnlOpciones.GetGradientBackground().SetEnabled(false);
		this.pnlOpciones.GetGradientBackground().SetGradientMode(Ctrls.Properties.GradientBackground.Mode.Horizontal);
		this.pnlOpciones.GetGradientBackground().SetMargin(new System.Drawing.Rectangle(-1, -1, 2, 2));
		this.pnlOpciones.Location = new System.Drawing.Point(0, 380);
		this.pnlOpciones.Name = "pnlOpciones";
		this.pnlOpciones.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
		this.pnlOpciones.SetBottomFillImage(null);
		this.pnlOpciones.SetTopImageAlpha(0);
		this.pnlOpciones.SetBottomLeftImage(null);
		this.pnlOpciones.SetBottomRightImage(null);
		this.pnlOpciones.SetLeftBottomImage(null);
		this.pnlOpciones.SetLeftFillImage(null);
		this.pnlOpciones.SetBottomImageAlpha(0);
		this.pnlOpciones.SetLeftTopImage(null);
		this.pnlOpciones.SetRightBottomImage(null);
		this.pnlOpciones.SetRightFillImage(null);
		this.pnlOpciones.SetRightImageAlpha(0);
		this.pnlOpciones.SetRightTopImage(null);
		this.pnlOpciones.SetTopFillImage(null);
		this.pnlOpciones.SetImageAlpha(0);
		this.pnlOpciones.SetTopLeftImage(null);
		this.pnlOpciones.SetTopRightImage(null);
		this.pnlOpciones.SetFillColor(System.Drawing.Color.White);
		this.pnlOpciones.SetShowOutline(false);
		this.pnlOpciones.SetOutlineColor(System.Drawing.Color.White);
		this.pnlOpciones.SetCornerRadius(1);
		this.pnlOpciones.SetFillMode(GradientPanel.FillMode.None);
		this.pnlOpciones.Size = new System.Drawing.Size(468, 30);
		this.pnlOpciones.SetSmoothingMode(SmoothingMode.AntiAlias);
		this.pnlOpciones.TabIndex = 228;
		this.pnlOpciones.SetPrimaryColor(System.Drawing.Color.White);
		// 
		// btnSI
		// 
		this.btnSI.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.btnSI.SetToggleMode(GlowButton.ToggleMode.None);
		this.btnSI.BackColor = System.Drawing.Color.Transparent;
		this.btnSI.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnSI.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnSI.SetHoverBorderWidth(0);
		this.btnSI.SetTextPadding(5);
		this.btnSI.SetBorderColor(System.Drawing.Color.White);
		this.btnSI.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.btnSI.SetBorderWidth(1);
		this.btnSI.SetGradientBottomColor(System.Drawing.Color.Silver);
		this.btnSI.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.btnSI.SetAnimatePress(true);
		this.btnSI.SetIsChecked(true);
		this.btnSI.SetTooltipText(String.Empty);
		this.btnSI.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.btnSI.SetCornerRadius(8);
		this.btnSI.Cursor = Cursors.Hand;
		this.btnSI.SetGlowMode(ButtonState.Pressed);
		this.btnSI.SetHoverImage(null);
		this.btnSI.Dock = DockStyle.Right;
		this.btnSI.Font = new System.Drawing.Font("Helvetica", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.btnSI.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		this.btnSI.SetNormalImage((Bitmap)(resources.GetObject("btnSI.Image")));
		this.btnSI.SetImageOffsetX(2);
		this.btnSI.SetPulsing(false);
		this.btnSI.SetPulseInterval(700);
		this.btnSI.Location = new System.Drawing.Point(190, 5);
		this.btnSI.Margin = new Padding(10, 0, 10, 0);
		this.btnSI.Name = "btnSI";
		this.btnSI.SetShadowMode(ImageLayout3.Horizontal);
		this.btnSI.SetFocusState(ImageLayout2.GradientAndGlow);
		this.btnSI.Padding = new Padding(10, 0, 10, 0);
		this.btnSI.Size = new System.Drawing.Size(86, 20);
		this.btnSI.SetSmoothingMode(SmoothingMode.AntiAlias);
		this.btnSI.SetIconAlignment(ButtonBorderStyle.None);
		this.btnSI.SetSecondaryText(String.Empty);
		this.btnSI.SetTextColor(System.Drawing.Color.Black);
		this.btnSI.SetTextFont(new System.Drawing.Font("Helvetica", 10f));
		this.btnSI.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btnSI.SetGlowRadius(0);
		this.btnSI.TabIndex = 35;
		this.btnSI.TabStop = false;
		this.btnSI.Tag = "DIALOGO";
		this.btnSI.Text = "&Aceptar";
		this.btnSI.SetGlowSpacing(0);
		this.btnSI.SetBlinking(false);
		this.btnSI.SetBlinkInterval(700);
		this.btnSI.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.btnSI.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.btnSI.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btnSI.SetTextShadowOffset(0);
		this.btnSI.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
		this.btnSI.SetGradientMidColor(System.Drawing.Color.LightGray);
		this.btnSI.SetAnimateHover(true);
		this.btnSI.SetAlternateTooltipText(String.Empty);
		this.btnSI.SetPressedImage(null);
		this.btnSI.Visible = false;
		this.btnSI.Click += new EventHandler(btnSI_Click);
		// 
		// pnlSeparador
		// 
		this.pnlSeparador.BackColor = System.Drawing.Color.Transparent;
		this.pnlSeparador.Dock = DockStyle.Right;
		this.pnlSeparador.Font = new System.Drawing.Font("Helvetica", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.pnlSeparador.Location = new System.Drawing.Point(276, 5);
		this.pnlSeparador.Name = "pnlSeparador";
		this.pnlSeparador.Size = new System.Drawing.Size(10, 20);
		this.pnlSeparador.TabIndex = 36;
		this.pnlSeparador.Visible = false;
		// 
		// btnNO
		// 
		this.btnNO.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.btnNO.SetToggleMode(GlowButton.ToggleMode.None);
		this.btnNO.BackColor = System.Drawing.Color.Transparent;
		this.btnNO.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnNO.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnNO.SetHoverBorderWidth(0);
		this.btnNO.SetTextPadding(5);
		this.btnNO.SetBorderColor(System.Drawing.Color.White);
		this.btnNO.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.btnNO.SetBorderWidth(1);
		this.btnNO.SetGradientBottomColor(System.Drawing.Color.Silver);
		this.btnNO.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.btnNO.SetAnimatePress(true);
		this.btnNO.SetIsChecked(true);
		this.btnNO.SetTooltipText(String.Empty);
		this.btnNO.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.btnNO.SetCornerRadius(8);
		this.btnNO.Cursor = Cursors.Hand;
		this.btnNO.SetGlowMode(ButtonState.Pressed);
		this.btnNO.SetHoverImage(null);
		this.btnNO.Dock = DockStyle.Right;
		this.btnNO.Font = new System.Drawing.Font("Helvetica", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.btnNO.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		this.btnNO.SetNormalImage((Bitmap)(resources.GetObject("btnNO.Image")));
		this.btnNO.SetImageOffsetX(2);
		this.btnNO.SetPulsing(false);
		this.btnNO.SetPulseInterval(700);
		this.btnNO.Location = new System.Drawing.Point(286, 5);
		this.btnNO.Margin = new Padding(0);
		this.btnNO.Name = "btnNO";
		this.btnNO.SetShadowMode(ImageLayout3.Horizontal);
		this.btnNO.SetFocusState(ImageLayout2.GradientAndGlow);
		this.btnNO.Size = new System.Drawing.Size(86, 20);
		this.btnNO.SetSmoothingMode(SmoothingMode.AntiAlias);
		this.btnNO.SetIconAlignment(ButtonBorderStyle.None);
		this.btnNO.SetSecondaryText(String.Empty);
		this.btnNO.SetTextColor(System.Drawing.Color.Black);
		this.btnNO.SetTextFont(new System.Drawing.Font("Helvetica", 10f));
		this.btnNO.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btnNO.SetGlowRadius(0);
		this.btnNO.TabIndex = 34;
		this.btnNO.TabStop = false;
		this.btnNO.Tag = "DIALOGO";
		this.btnNO.Text = "&Cancelar";
		this.btnNO.SetGlowSpacing(0);
		this.btnNO.SetBlinking(false);
		this.btnNO.SetBlinkInterval(700);
		this.btnNO.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.btnNO.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.btnNO.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btnNO.SetTextShadowOffset(0);
		this.btnNO.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
		this.btnNO.SetGradientMidColor(System.Drawing.Color.LightGray);
		this.btnNO.SetAnimateHover(true);
		this.btnNO.SetAlternateTooltipText(String.Empty);
		this.btnNO.SetPressedImage(null);
		this.btnNO.Visible = false;
		this.btnNO.Click += new EventHandler(btnNO_Click);
		// 
		// btnCerrar
		// 
		this.btnCerrar.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.btnCerrar.SetToggleMode(GlowButton.ToggleMode.None);
		this.btnCerrar.BackColor = System.Drawing.Color.Transparent;
		this.btnCerrar.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnCerrar.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnCerrar.SetHoverBorderWidth(0);
		this.btnCerrar.SetTextPadding(5);
		this.btnCerrar.SetBorderColor(System.Drawing.Color.White);
		this.btnCerrar.SetHoverBorderColor(System.Drawing.Color.Silver);
		this.btnCerrar.SetBorderWidth(1);
		this.btnCerrar.SetGradientBottomColor(System.Drawing.Color.Silver);
		this.btnCerrar.SetHoverTopColor(System.Drawing.Color.Gainsboro);
		this.btnCerrar.SetAnimatePress(true);
		this.btnCerrar.SetIsChecked(true);
		this.btnCerrar.SetTooltipText(String.Empty);
		this.btnCerrar.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.btnCerrar.SetCornerRadius(8);
		this.btnCerrar.Cursor = Cursors.Hand;
		this.btnCerrar.SetGlowMode(ButtonState.Pressed);
		this.btnCerrar.SetHoverImage(null);
		this.btnCerrar.Dock = DockStyle.Right;
		this.btnCerrar.Font = new System.Drawing.Font("Helvetica", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.btnCerrar.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
		this.btnCerrar.SetNormalImage((Bitmap)(resources.GetObject("btnCerrar.Image")));
		this.btnCerrar.SetImageOffsetX(2);
		this.btnCerrar.SetPulsing(false);
		this.btnCerrar.SetPulseInterval(700);
		this.btnCerrar.Location = new System.Drawing.Point(372, 5);
		this.btnCerrar.Margin = new Padding(0);
		this.btnCerrar.Name = "btnCerrar";
		this.btnCerrar.SetShadowMode(ImageLayout3.Horizontal);
		this.btnCerrar.SetFocusState(ImageLayout2.GradientAndGlow);
		this.btnCerrar.Size = new System.Drawing.Size(86, 20);
		this.btnCerrar.SetSmoothingMode(SmoothingMode.AntiAlias);
		this.btnCerrar.SetIconAlignment(ButtonBorderStyle.None);
		this.btnCerrar.SetSecondaryText(String.Empty);
		this.btnCerrar.SetTextColor(System.Drawing.Color.Black);
		this.btnCerrar.SetTextFont(new System.Drawing.Font("Helvetica", 10f));
		this.btnCerrar.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btnCerrar.SetGlowRadius(0);
		this.btnCerrar.TabIndex = 35;
		this.btnCerrar.TabStop = false;
		this.btnCerrar.Tag = "DIALOGO";
		this.btnCerrar.Text = "&Volver";
		this.btnCerrar.SetGlowSpacing(0);
		this.btnCerrar.SetBlinking(false);
		this.btnCerrar.SetBlinkInterval(700);
		this.btnCerrar.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.btnCerrar.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.btnCerrar.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btnCerrar.SetTextShadowOffset(0);
		this.btnCerrar.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
		this.btnCerrar.SetGradientMidColor(System.Drawing.Color.LightGray);
		this.btnCerrar.SetAnimateHover(true);
		this.btnCerrar.SetAlternateTooltipText(String.Empty);
		this.btnCerrar.SetPressedImage(null);
		this.btnCerrar.Click += new EventHandler(btnCancelar_Click);
		// 
		// frmObservaciones
		// 
		this.AutoScaleMode = AutoScaleMode.None;
		this.ClientSize = new System.Drawing.Size(468, 410);
		this.Controls.Add(this.pnlOpciones);
		this.Controls.Add(this.btnCopiar);
		this.Controls.Add(this.lblCantidadLetra);
		this.Controls.Add(this.lblComentarios);
		this.Controls.Add(this.txtCantLetra);
		this.Controls.Add(this.fraCantidad);
		this.FormBorderStyle = FormBorderStyle.FixedDialog;
		this.KeyPreview = true;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "frmObservaciones";
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.StartPosition = FormStartPosition.CenterParent;
		this.Text = "Detalle del Movimiento";
		this.Activated += new EventHandler(ResultForm_Activated);
		this.FormClosing += new FormClosingEventHandler(ResultForm_FormClosing);
		this.Load += new EventHandler(ResultForm_Load);
		this.pnlOpciones.ResumeLayout(false);
		this.ResumeLayout(false);
		this.PerformLayout();

	}

	#endregion

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	private System.Windows.Forms.Label lblComentarios;
	private System.Windows.Forms.TextBox txtCantLetra;
	private System.Windows.Forms.Label lblCantidadLetra;
	private GlowButton btnCopiar;
	private DecimalTextBox fraCantidad;
	private GradientPanel pnlOpciones;
	private GlowButton btnSI;
	private SpacerPanel pnlSeparador;
	private GlowButton btnNO;
	private GlowButton btnCerrar;
}
