using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

public sealed class FramedPanel2 : Panel
{
   #region "Declaración de parámetros de usuarios"
   private Color innerColor; // Color de relleno interior.
   private Color borderColor; // Color de linea en rectángulo.
   private Bitmap bottomRightImage; // Imagen del borde inferior derecho.
   private Bitmap bottomLeftImage; // Imagen del borde inferior izquierdo.
   private Bitmap bottomEdgeImage; // Imagen del borde inferior.
   private Bitmap rightEdgeImage; // Imagen del borde derecho.
   private Bitmap topRightImage; // Imagen del borde superior derecho.
   private Image overlayImage; // Se establece la imagen del interior del layout.
   private int cornerSize = 5; // Recibe el ancho de la línea izquierda, inferior y derecha.
   private int edgeGap = 2; // Recibe el radio del borde de la región donde se encuentra el diseño.
   private Color gradientStartColor = Color.Gainsboro; // Color inicial de degradado de relleno.
   private Color gradientEndColor = Color.White; // Color final de degradado de relleno.
   private LinearGradientMode gradientMode = LinearGradientMode.Vertical; // Recibe la dirección del degradado del color
   private Rectangle textBounds = new Rectangle(50, 5, 5, 5); // Se establece la posición del texto de título.
   private Font textFont = new Font("Microsoft Sans Serif", 8.0f, FontStyle.Bold); // Se recibe el tipo de letra del título.
   private Color textColor = Color.Black; // Se establece el color del texto.
   private Color textShadowColor = Color.FromArgb(40, 0, 0, 0); // Se establece el color del texto sombreado.
   private int textShadowOffset = 1; // Se establece el desplazamiento de la sombra.
   private ContentAlignment textAlignment = ContentAlignment.MiddleLeft; // Recibe la ubicaión del texto de título.
   private System.Drawing.Text.TextRenderingHint textRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit; // Calidad de representación del texto.
   private StringTrimming textTrimming = StringTrimming.EllipsisCharacter; // Establece los puntos suspensivos con letras.
   private Rectangle imageBounds = new Rectangle(26, 3, 48, 48); // Posición que ocupa la imagen del interior del layout.
   #endregion
   #region "Metodos de la Clase"
   /// <summary>
   /// Double buffering, together with AllPaintingInWmPaint and UserPaint, makes every pixel come
   /// from OnPaint and stops flicker on resize. SupportsTransparentBackColor is required, or
   /// setting BackColor to Transparent throws.
   /// </summary>
   public FramedPanel2()
   {
      //activando parámetros
      SetStyle(ControlStyles.AllPaintingInWmPaint,true);
      SetStyle(ControlStyles.OptimizedDoubleBuffer,true);
      SetStyle(ControlStyles.DoubleBuffer,true);
      SetStyle(ControlStyles.ResizeRedraw,true);
      SetStyle(ControlStyles.Selectable,true);
      SetStyle(ControlStyles.SupportsTransparentBackColor,true);
      SetStyle(ControlStyles.UserPaint,true);

      //Inicializando los Objetos.
      this.SuspendLayout();

      this.BackColor = Color.Transparent;
      this.Name = "XPPanel";

      this.Size = new Size(100,100);
      this.ResumeLayout(false);
      // The panel is Selectable, but it is kept out of the tab order.
      base.TabStop = false;

   }
   public Color GetInnerColor() {return innerColor;} // Retorna el color de relleno interior.
   public void SetInnerColor(Color value) {innerColor = value;} // Establece el color de relleno interior.
   public Color GetBorderColor() {return borderColor;} // Retorna el color de linea en rectángulo.
   public void SetBorderColor(Color value) {borderColor = value;} // Establece el color de linea en rectángulo.
   public int GetCornerSize() {return cornerSize;} // Retorna el ancho de la línea izquierda, inferior y derecha.
   /// <summary>
   /// Each setter repaints at once through Refresh, so setting several values in a row repaints
   /// once per call.
   /// </summary>
   public void SetCornerSize(int value) { cornerSize = value; Refresh();} // Establece el ancho de la línea izquierda, inferior y derecha.
   public int GetEdgeGap() {return edgeGap;} // Retorna el radio del borde de la región donde se encuentra el diseño.
   public void SetEdgeGap(int value) { edgeGap = value; Refresh();} //Establece ele radio del borde de la región donde se encuentra el diseño.
   public Bitmap GetBottomRightImage() {return bottomRightImage;} //Retorna la imagen del borde inferior derecho.
   public void SetBottomRightImage(Bitmap value) { bottomRightImage = value; Refresh();} //Establece la imagen del borde inferior derecho.
   public Bitmap GetBottomLeftImage() {return bottomLeftImage;} //Retorna la imagen del borde inferior izquierdo.
   public void SetBottomLeftImage(Bitmap value) { bottomLeftImage = value; Refresh();} //Establece la imagen del borde inferior izquierdo.
   public Bitmap GetBottomEdgeImage() {return bottomEdgeImage;} //Retorna la imagen del borde inferior.
   public void SetBottomEdgeImage(Bitmap value) { bottomEdgeImage = value; Refresh();} //Establece la imagen del borde inferior.
   public Bitmap GetRightEdgeImage() {return rightEdgeImage;} //Retorna la imagen del borde derecho.
   public void SetRightEdgeImage(Bitmap value) { rightEdgeImage = value; Refresh();} //Establece la imagen del borde derecho.
   public Bitmap GetTopRightImage() {return topRightImage;} //Retorna la imagen del borde superior derecho.
   public void SetTopRightImage(Bitmap value) { topRightImage = value; Refresh();} //Establece la imagen del borde superior derecho.
   public Color GetGradientStartColor() {return gradientStartColor;} //Retorna el color inicial de degradado de relleno.
   public void SetGradientStartColor(Color value) { gradientStartColor = value; Refresh();} //Establece el color inicial de degradado de relleno.
   public Color GetGradientEndColor() {return gradientEndColor;} //Retorna el color final de degradado de relleno.
   public void SetGradientEndColor(Color value) { gradientEndColor = value; Refresh();} //Establece el color final de degradado de relleno.
   public LinearGradientMode GetGradientMode() {return gradientMode;} //Retorna la dirección del degradado del color
   public void SetGradientMode(LinearGradientMode value) { gradientMode = value; Refresh();} //Establece la dirección del degradado del color
   [System.ComponentModel.Editor(typeof(System.ComponentModel.Design.MultilineStringEditor),typeof(System.Drawing.Design.UITypeEditor)),
   System.ComponentModel.Browsable(true),
   System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
   public override string Text {get {return base.Text;} set { base.Text = value; Refresh();}} //Recibe o establece el texto del diseño.
   public Rectangle GetTextBounds() {return textBounds;} //Retorna la posición del texto de título.
   public void SetTextBounds(Rectangle value) { textBounds = value; Refresh();} //Establece la posición del texto de título.
   public Font GetTextFont() {return textFont;} //Recibe el tipo de letra del título.
   public void SetTextFont(Font value) { textFont = value; Refresh();} //Establece el tipo de letra del título.
   public Color GetTextColor() {return textColor;} //Retorna el color del texto.
   public void SetTextColor(Color value) { textColor = value; Refresh();} //Establece el color del texto.
   public Color GetTextShadowColor() {return textShadowColor;} //Retorna el color del texto sombreado.
   public void SetTextShadowColor(Color value) { textShadowColor = value; Refresh();} //Establece el color del texto sombreado.
   public int GetTextShadowOffset() {return textShadowOffset;} //Se retorna el desplazamiento de la sombra.
   public void SetTextShadowOffset(int value) { textShadowOffset = value; Refresh();} //Se establece el desplazamiento de la sombra.
   public ContentAlignment GetTextAlignment() {return textAlignment;} //Retorna la ubicaión del texto de título.
   public void SetTextAlignment(ContentAlignment value) { textAlignment = value; Refresh();} //Establece la ubicaión del texto de título.
   public System.Drawing.Text.TextRenderingHint GetTextRenderingHint() {return textRenderingHint;} //Retorna la calidad de representación del texto.
   public void SetTextRenderingHint(System.Drawing.Text.TextRenderingHint value) { textRenderingHint = value; Refresh();} //Establece la calidad de representación del texto.
   public StringTrimming GetTextTrimming() {return textTrimming;} //Retorna los puntos suspensivos con letras.
   public void SetTextTrimming(StringTrimming value) { textTrimming = value; Refresh();} //Establece los puntos suspensivos con letras.
   public Image GetOverlayImage() {return overlayImage;} //Retorna la imagen del interior del layout.
   public void SetOverlayImage(Image value) { overlayImage = value; Refresh();} //Establece la imagen del interior del layout.
   public Rectangle GetImageBounds() {return imageBounds;} //Retorna la posición que ocupa la imagen del interior del layout.
   public void SetImageBounds(Rectangle value) { imageBounds = value; Refresh();} //Establece la posición que ocupa la imagen del interior del layout.
   // The same setters under the names the designers of FramedPanel3 (this panel) call.
   public void BorderColor(Color value) { SetBorderColor(value); }
   public void FillColor(Color value) { SetInnerColor(value); }
   public void CornerSize(int value) { SetCornerSize(value); }
   public void EdgeGap(int value) { SetEdgeGap(value); }
   public void BottomEdgeImage(Bitmap value) { SetBottomEdgeImage(value); }
   public void BottomLeftImage(Bitmap value) { SetBottomLeftImage(value); }
   public void BottomRightImage(Bitmap value) { SetBottomRightImage(value); }
   public void RightEdgeImage(Bitmap value) { SetRightEdgeImage(value); }
   public void TopRightImage(Bitmap value) { SetTopRightImage(value); }

   /// <summary>
   /// Painting order matters: the frame images go first, then the gradient fills ClientR over most
   /// of the inner rectangle, then the text, then the overlay image. Only the cornerSize strip on
   /// the right and bottom is left showing the frame. With the defaults (100x100, cornerSize 5,
   /// edgeGap 2), ClientR is (0,0,95,95), so only x 95..99 and y 95..99 keep the frame images.
   /// </summary>
   protected override void OnPaint(PaintEventArgs e)
   {
      base.OnPaint(e);
      Graphics G = e.Graphics;
      // The frame is drawn only when all five edge and corner images are set. If any one is null,
      // the whole frame and the inner fill are skipped, but the gradient, text and overlay still
      // paint.
      if(GetBottomRightImage() != null && GetBottomLeftImage() != null && GetBottomEdgeImage() != null && GetRightEdgeImage() != null && GetTopRightImage() != null ) 
      {
         // The names are crossed: tBR tiles the right-edge image and fills rRight, while tRight
         // tiles the bottom-edge image and fills rBR.
         TextureBrush tBR = new TextureBrush(GetRightEdgeImage(),WrapMode.Tile);
         TextureBrush tRight = new TextureBrush(GetBottomEdgeImage(),WrapMode.Tile);	 
         // The brush is moved so the tiles start exactly at the strip's edge and the image's first
         // row or column lines up with it. Without this, tiling starts at 0,0 of the control and
         // the strip shows a shifted slice of the image.
         tRight.TranslateTransform(0, Height - GetCornerSize());
         tBR.TranslateTransform(Width - GetCornerSize(), 0);

         // Worked example at 100x100 with cornerSize 5 and edgeGap 2: the bottom strip rBR is
         // (7,95,88,5) and the right strip rRight is (95,7,5,88). If Width or Height is below
         // 2*cornerSize+edgeGap, the width or height goes negative and nothing is filled.
         Rectangle rBR = new Rectangle(GetCornerSize() + GetEdgeGap(), Height - GetCornerSize(),
            Width - (GetCornerSize() * 2 + GetEdgeGap()), GetCornerSize());
         Rectangle rRight = new Rectangle(Width - GetCornerSize(), GetCornerSize() + GetEdgeGap(),
            GetCornerSize(), Height - (GetCornerSize() * 2 + GetEdgeGap()));

         G.FillRectangle(tRight, rBR);
         G.FillRectangle(tBR, rRight);

         // Each corner is scaled into a cornerSize square whatever its own pixel size. The
         // top-right corner is pushed down by edgeGap, and the bottom-left one is pushed right by
         // edgeGap.
         G.DrawImage(GetTopRightImage(), new Rectangle(Width - GetCornerSize(), GetEdgeGap(), GetCornerSize(), GetCornerSize()));
         G.DrawImage(GetBottomRightImage(), new Rectangle(Width - GetCornerSize(), Height - GetCornerSize(), GetCornerSize(), GetCornerSize()));
         G.DrawImage(GetBottomLeftImage(), new Rectangle(GetEdgeGap(), Height - GetCornerSize(), GetCornerSize(), GetCornerSize()));

         // At 100x100 with cornerSize 5, backGroundR is (1,1,93,93). DrawRectangle then outlines
         // it one pixel wider and taller, ending at x and y 94.
         Rectangle backGroundR = new Rectangle( 1,  1,
            Width - (GetCornerSize() + 2),
            Height - (GetCornerSize() + 2));

         Color fillColor = GetInnerColor();

         SolidBrush fillBrush = new SolidBrush(fillColor);

         G.FillRectangle(fillBrush, backGroundR);

         // The pen and fillBrush are never disposed here, unlike the two texture brushes below.
         Pen linef = new Pen(GetBorderColor());

         G.DrawRectangle(linef, backGroundR);

         tRight.Dispose();
         tBR.Dispose();

         tRight = null;
         tBR = null;
      }

      // Se hace un relleno del interior del diseño.
      Rectangle ClientR = new Rectangle(0, 0, Width - GetCornerSize(), Height - GetCornerSize());
      // LinearGradientBrush throws when ClientR has zero width or height. That happens as soon as
      // Width or Height is no larger than cornerSize.
      LinearGradientBrush fillGB = new LinearGradientBrush(
         ClientR,
         GetGradientStartColor(),
         GetGradientEndColor(),
         GetGradientMode());

      e.Graphics.FillRectangle(fillGB, ClientR);

      //Se coloca la calidad del diseño.
      e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

      // The title's layout box runs from textBounds' Left and Top. It is narrowed on the right by
      // cornerSize + Left + Width, and on the bottom by cornerSize + Top + Bottom, where Bottom is
      // Top+Height. With the defaults (50,5,5,5) on 100x100, that gives (50,5,40,80).
      if (Text != String.Empty)
      {
         TextPainter.DrawText(e.Graphics, this.Text, this.GetTextFont(), this.GetTextColor(), this.GetTextShadowColor(), GetTextShadowOffset(), new Rectangle(GetTextBounds().Left, GetTextBounds().Top, Width - (GetCornerSize()+GetTextBounds().Left+GetTextBounds().Width), Height - (GetCornerSize()+GetTextBounds().Top+GetTextBounds().Bottom)), GetTextAlignment(), GetTextRenderingHint(), GetTextTrimming());
      }

      //Se dibuja la imagen al interior del diseño.
      if (GetOverlayImage() != null)
         e.Graphics.DrawImage(GetOverlayImage(), GetImageBounds().Left, GetImageBounds().Top,GetImageBounds().Width, GetImageBounds().Height);

   }

   /// <summary>
   /// Invalidate comes before base.OnResize so the repaint is queued with the new size.
   /// ResizeRedraw in the constructor already asks for the same thing.
   /// </summary>
   protected override void OnResize(EventArgs e)
   {
      this.Invalidate();
      base.OnResize(e);
   }
   #endregion
}

public sealed partial class ArchiveDialogs
{
   public ArchiveDialogs()
   {
   }
   #region "Métodos estáticos (SHARED)"
   /// <summary>
   /// Gathers the files to back up from three top-level directory searches. The first uses the
   /// mode's program (*.exe) or config (*.exe.config) pattern. The other two take every *.gotica file.
   /// </summary>
   public static string[] CollectFiles(string pathin, bool pathAppArch)
   {
      
      StringCollection ListaFiles = new StringCollection();
      string pathinltr = pathin;
      string pathLandRows = string.Empty;
      string MaskFilesLandRows = string.Empty;
      // For a mode other than the two handled here, pathLandRows and MaskFilesLandRows stay empty,
      // so the first search runs on pathin with an empty pattern.
      switch (DatabaseHelper.CurrentMode)
      {
         case BuildVariant.Standalone:
            pathLandRows = StringTable.GetText(-399802380);
            MaskFilesLandRows = "*.exe";
            break;
         case BuildVariant.Network:
            pathLandRows = StringTable.GetText(-399802404);
            MaskFilesLandRows = "*.exe.config";
            break;
      }
      // When pathAppArch is false, all three searches run in pathin itself. The last two then use
      // the same pattern, so each *.gotica file there is listed twice.
      if (pathAppArch)
      {
         pathinltr += pathLandRows;
      }
      string[] sFilesInCollection = Directory.GetFiles(pathinltr, MaskFilesLandRows, SearchOption.TopDirectoryOnly);
      if (sFilesInCollection != null)
         foreach (string cChar in sFilesInCollection)
         {
            // File names containing a space are left out of the first search only.
            if (Path.GetFileName(cChar).IndexOf(' ') == -1)
            {
               ListaFiles.Add(cChar);
            }
         }

      string PPathach = pathin;
      if (pathAppArch)
         PPathach += StringTable.GetText(-399803494);

      string[] inGoticaRes = Directory.GetFiles(PPathach, "*.gotica", SearchOption.TopDirectoryOnly);
      if (inGoticaRes != null)
         foreach (string cChar in inGoticaRes)
            ListaFiles.Add(cChar);

      string PPath = pathin;
      if (pathAppArch)
         PPath += StringTable.GetText(-399803524);

      string[] sTDGES = Directory.GetFiles(PPath, "*.gotica", SearchOption.TopDirectoryOnly);
      if (sTDGES != null)
         foreach (string CCircle in sTDGES)
            ListaFiles.Add(CCircle);


      // The result order is: first-search matches, then the second directory, then the third. It
      // is never null, but it may be empty.
      string[] ret = new string[ListaFiles.Count];
      ListaFiles.CopyTo(ret, 0);
      return ret;
   }
   public static bool ExportArchive(string PathName)
   {
      return ExportArchiveCore(PathName, true, false);
   }
   public static bool ExportArchiveWithOptions(string PathName, bool viewOnly)
   {
      return ExportArchiveCore(PathName, viewOnly, false);
   }
   /// <summary>
   /// When viewOnly is true the user must confirm the save dialog. When it is false, no dialog is
   /// shown and PathName is used as the archive path as given. ModifClients set to true hides the
   /// progress window and passes false to CompressFiles.
   /// </summary>
   public static bool ExportArchiveCore(string PathName, bool viewOnly, bool ModifClients)
   {
      bool Success = true;
      SaveFileDialog dlg = new SaveFileDialog();
      dlg.Title = "Guardar copia de seguridad como";
      dlg.Filter = "Archivos INVID (*.gotica) | *.gotica";
      dlg.FileName = PathName;
      dlg.FilterIndex = 1;
      dlg.RestoreDirectory = true;
      dlg.InitialDirectory = AppPaths.GetRootPath();
      bool bResult = true;
      if (viewOnly)
      {
         if (dlg.ShowDialog() != DialogResult.OK)
            bResult = false;
      }

      if (bResult)
      {
         try
         {
            // In Network mode the shared connection is closed while the files are copied. The
            // finally block reopens it, even when copying or compressing throws.
            switch (DatabaseHelper.CurrentMode)
            {
               case BuildVariant.Network:
                  DatabaseHelper.ConnectionHolder.Close();
                  break;
               case BuildVariant.Standalone:
                  break;
            }
            string sDFilesSrv = AppPaths.GetRootPath() + @"\@tmp\";

            // The staging folder is emptied of *.gotica files first, so the archive holds only the
            // files copied in this run.
            DirectoryHelper.EnsureDirectoryExists(sDFilesSrv);
            FileUtilities.DeleteFilesMatching(sDFilesSrv, "*.gotica");

            string[] inGPath = CollectFiles(AppPaths.GetBasePath(), true);
            ProgressForm frmProgress = new ProgressForm();

            if (!ModifClients)
            {
               frmProgress.Text = "Realizando copias de seguridad...";
               frmProgress.titleLabel.Visible = true;
               frmProgress.messageLabel.Visible = true;
               frmProgress.detailLabel.Visible = false;
               frmProgress.totalPanel.Visible = true;
               frmProgress.leftButton.Visible = false;
               frmProgress.filePanel.Visible = false;
               frmProgress.fileNameLabel.Visible = true;
               frmProgress.rightButton.Visible = false;
               frmProgress.totalProgressBar.Minimum = 0;
               frmProgress.totalProgressBar.Maximum = inGPath.Length;
               frmProgress.totalProgressBar.Value = 0;
               frmProgress.Show();
               frmProgress.Refresh();
            }
            foreach (string inFilePath in inGPath)
            {
               // DoEvents keeps the progress window painting during the synchronous copy. It also
               // lets other UI events run in the middle of the loop.
               System.Windows.Forms.Application.DoEvents();
               if (File.Exists(inFilePath))
               {
                  // Files that vanished after being listed are skipped without error. Files with
                  // the same name from different folders overwrite each other in the staging
                  // folder.
                  File.Copy(inFilePath, sDFilesSrv + Path.GetFileName(inFilePath), true);	// Copia de documentos a servidor
               }
               if(!ModifClients)
               {
                  // The value is capped at Maximum, so a longer list than expected cannot throw.
                  if (frmProgress.totalProgressBar.Value < frmProgress.totalProgressBar.Maximum)
                     frmProgress.totalProgressBar.Value = frmProgress.totalProgressBar.Value + 1;
               }
               System.Windows.Forms.Application.DoEvents();
            }
            if (!ModifClients)
            {
               frmProgress.Close();
            }
            frmProgress.Dispose();
            // The archive is built from what is in the staging folder, not from the inGPath list.
            string[] inPath = Directory.GetFiles(sDFilesSrv, "*.gotica", SearchOption.TopDirectoryOnly);
            Success = ZipHelper.CompressFiles(inPath, 5, dlg.FileName, !ModifClients);
         }
         finally
         {
            switch (DatabaseHelper.CurrentMode)
            {
               case BuildVariant.Network:
                  DatabaseHelper.ConnectionHolder.Open();
                  break;
               case BuildVariant.Standalone:
                  break;
            }
            // The log entry is written from the finally block whenever Success is true.
            if (Success)
            {
               ActivityLog.ActivityWriter.LogEvent(DateTime.Now, LogEventKind.Backup, dlg.FileName);
            }
         }
      }
      else
      {
         Success = false;
         MessageBox.Show("Operación cancelada por el usuario.", "Advertencia de Copias de Seguridad",
            MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      return Success;
   }
   /// <summary>
   /// Restores an archive in stages. First the current program and data files are copied to the
   /// staging folder. Then the archive is extracted there. The live files are replaced only if the
   /// expected database file is among the extracted files.
   /// </summary>
   public static bool ImportArchive()
   {
      bool Success = false;

      OpenFileDialog dlg = new OpenFileDialog();

      dlg.Title = "Guardar copia de seguridad como";
      dlg.Filter = "Archivos INVID (*.gotica) | *.gotica";
      dlg.FileName = "BASE_DE_DATOS";
      dlg.FilterIndex = 1;
      dlg.RestoreDirectory = true;
      dlg.InitialDirectory = ImportOptions.RestoreFolder ?? AppPaths.GetRootPath();
      FileInfo inz;
      if (dlg.ShowDialog() == DialogResult.OK)
      {
         inz = new FileInfo(dlg.FileName);
         // The date shown is the archive file's creation time on this disk, which is not
         // necessarily when the backup was made.
         if (DialogHelper3.ShowConfirmation("Advertencia: Restauración de Copias de Seguridad", "Se va a cargar la copia de seguridad de la siguiente fecha:\n\n" + inz.CreationTime.ToString("dd/MM/yyyy HH:mm:ss") + "\n\n¿Está seguro que desea continuar con la restauración?", true) == true)
         {
            Success = true;
         }
      }
      if (Success)
      {
         try
         {
            switch (DatabaseHelper.CurrentMode)
            {
               case BuildVariant.Network:
                  DatabaseHelper.ConnectionHolder.Close();
                  break;
               case BuildVariant.Standalone:
                  break;
            }
            DirectoryHelper.EnsureDirectoryExists(AppPaths.GetRootPath() + @"\@tmp\");
            string[] inPath = CollectFiles(AppPaths.GetBasePath(), true);
            ProgressForm frmProgress = new ProgressForm();
            frmProgress.Text = "Realizando copia de seguridad...";
            frmProgress.titleLabel.Visible = true;
            frmProgress.messageLabel.Visible = true;
            frmProgress.detailLabel.Visible = false;
            frmProgress.totalPanel.Visible = true;
            frmProgress.leftButton.Visible = false;
            frmProgress.filePanel.Visible = false;
            frmProgress.fileNameLabel.Visible = true;
            frmProgress.rightButton.Visible = false;
            frmProgress.totalProgressBar.Minimum = 0;
            frmProgress.totalProgressBar.Maximum = inPath.Length;
            frmProgress.totalProgressBar.Value = 0;
            frmProgress.Show();
            frmProgress.Refresh();

            string sDFilesSrv = string.Empty;
            switch (DatabaseHelper.CurrentMode)
            {
               case BuildVariant.Standalone:
                  DirectoryHelper.EnsureDirectoryExists(AppPaths.GetRootPath() + @"\@tmp");
                  break;
               case BuildVariant.Network:
                  DirectoryHelper.EnsureDirectoryExists(AppPaths.GetRootPath() + @"\@tmp");
                  break;
            }  
            DirectoryHelper.EnsureDirectoryExists(AppPaths.GetRootPath() + @"\@tmp");
            DirectoryHelper.EnsureDirectoryExists(AppPaths.GetRootPath() + StringTable.GetText(-399786105));
            // sDFilesSrv is not reset on each pass, so once any matching extension has been seen,
            // later files are copied to the same folder.
            foreach (string inGoticaRes in inPath)
            {
               if (frmProgress.totalProgressBar.Value < frmProgress.totalProgressBar.Maximum)
                  frmProgress.totalProgressBar.Value = frmProgress.totalProgressBar.Value + 1;
               frmProgress.fileNameLabel.Text = "Copiando Documento: " + Path.GetFileName(inGoticaRes);
               System.Windows.Forms.Application.DoEvents();
               if (Path.GetExtension(inGoticaRes).ToUpper() == ".EXE")
                  sDFilesSrv = AppPaths.GetRootPath() + @"\@tmp\";
               else if (Path.GetExtension(inGoticaRes).ToUpper() == ".CONFIG")
                  sDFilesSrv = AppPaths.GetRootPath() + @"\@tmp\";
               else if (Path.GetExtension(inGoticaRes).ToUpper() == ".CONF")
                  sDFilesSrv = AppPaths.GetRootPath() + @"\@tmp\";
               else if (Path.GetExtension(inGoticaRes).ToUpper() == ".ENDQ")
                  sDFilesSrv = AppPaths.GetRootPath() + @"\@tmp\";
               if (sDFilesSrv != string.Empty)
               {
                  System.Windows.Forms.Application.DoEvents();
                  File.Copy(inGoticaRes, sDFilesSrv + Path.GetFileName(inGoticaRes), true);	// Copia de documentos a servidor
                  System.Windows.Forms.Application.DoEvents();
               }
            }
            frmProgress.Hide();
            // The staging folder is cleared right before extraction, so the check below sees only
            // what came out of the archive.
            FileUtilities.DeleteFilesMatching(AppPaths.GetRootPath() + @"\@tmp\", "*.gotica");

            Success = ZipHelper.ExtractAll(dlg.FileName, AppPaths.GetRootPath() + @"\@tmp\", true);
            if (Success)
            {
               string[] z_path2 = Directory.GetFiles(AppPaths.GetRootPath() + @"\@tmp\", "*.gotica", SearchOption.TopDirectoryOnly);

               // An extracted @tempsysdb.rti is renamed to @temp.rti only when it is the
               // configured database file. The file list is then read again so the next check sees
               // the new name.
               if (ArrayHelper.IndexOf(z_path2, AppPaths.GetRootPath() + @"\@tmp\@tempsysdb.rti") > -1
                  && AppInfo.DatabaseFileName == @"\@tmp\@tempsysdb.rti")
               {

                  File.Move(AppPaths.GetRootPath() + @"\@tmp\@tempsysdb.rti",
                     AppPaths.GetRootPath() + @"\@tmp\@temp.rti");

                  z_path2 = Directory.GetFiles(AppPaths.GetRootPath() + @"\@tmp\", "*.gotica", SearchOption.TopDirectoryOnly);
               }

               // The data and temp folders are wiped only after the database file has been found
               // among the extracted files. A backup without it leaves the current data untouched.
               if (ArrayHelper.IndexOf(z_path2, AppPaths.GetRootPath() + @"\@tmp\" + AppInfo.DatabaseFileName) > -1)
               {
                  FileUtilities.DeleteFilesMatching(AppPaths.GetDataPath(), "*.gotica");
                  FileUtilities.DeleteFilesMatching(AppPaths.GetTempPath(), "*.gotica");
                  string[] inGoticaRes = CollectFiles(AppPaths.GetRootPath() + @"\@tmp\", false);

                  frmProgress.Text = "Cargando Información";
                  frmProgress.totalProgressBar.Minimum = 0;
                  frmProgress.totalProgressBar.Maximum = inGoticaRes.Length;
                  frmProgress.totalProgressBar.Value = 0;
                  frmProgress.Show();

                  foreach (string inGChar in inGoticaRes)
                  {
                     if (frmProgress.totalProgressBar.Value < frmProgress.totalProgressBar.Maximum)
                        frmProgress.totalProgressBar.Value = frmProgress.totalProgressBar.Value + 1;
                     frmProgress.fileNameLabel.Text = "Copiando Documento: " + Path.GetFileName(inGChar);

                     System.Windows.Forms.Application.DoEvents();

                     // The target folder is chosen by extension in the same StringTable folders
                     // that CollectFiles reads from, so each file returns to where it was backed
                     // up from.
                     sDFilesSrv = string.Empty;
                     if (Path.GetExtension(inGChar).ToUpper() == ".EXE")
                        sDFilesSrv = AppPaths.GetBasePath() + StringTable.GetText(-399802380);
                     else if (Path.GetExtension(inGChar).ToUpper() == ".CONFIG")
                        sDFilesSrv = AppPaths.GetBasePath() + StringTable.GetText(-399802404);
                     else if (Path.GetExtension(inGChar).ToUpper() == ".CONF")
                        sDFilesSrv = AppPaths.GetBasePath() + StringTable.GetText(-399803494);
                     else if (Path.GetExtension(inGChar).ToUpper() == ".ENDQ")
                        sDFilesSrv = AppPaths.GetBasePath() + StringTable.GetText(-399803524);
                     if (sDFilesSrv != string.Empty)
                     {
                        System.Windows.Forms.Application.DoEvents();
                        File.Copy(inGChar, sDFilesSrv + Path.GetFileName(inGChar), true);	// Copia de documentos del servidor
                        System.Windows.Forms.Application.DoEvents();
                     }
                  }
                  frmProgress.Dispose();
               }
               else
               {
                  Success = false;
                  MessageBox.Show("El documento Restore no existe en la frmCopySeguridad seleccionada",
                     "Advertencia: Restauración de Copias de Seguridad", MessageBoxButtons.OK, MessageBoxIcon.Error);
               }
            }
            else
            {
               Success = false;
               MessageBox.Show("El documento del backup es corrupto o el fichero de origen es incorrecto",
                  "Advertencia: Restauración de Copias de Seguridad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The staging folder is emptied again whatever the result, unless an exception skipped
            // this line.
            FileUtilities.DeleteFilesMatching(AppPaths.GetRootPath() + @"\@tmp\", "*.gotica");
         }
         catch (Exception ex)
         {
            Success = false;
            MessageBox.Show(ex.Message, "Advertencia: Error procesando archivo",
               MessageBoxButtons.OK, MessageBoxIcon.Error);
         }
         finally
         {
            // The connection is reopened and ScriptRunner runs even after a failure or
            // cancellation inside the try block.
            switch (DatabaseHelper.CurrentMode)
            {
               case BuildVariant.Network:
                  DatabaseHelper.ConnectionHolder.Open();
                  break;
               case BuildVariant.Standalone:
                  break;
            }
            ScriptRunner.RunAndDeleteScript();
            if (Success)
            {
               if (Success)
               {
                  ActivityLog.ActivityWriter.LogEvent(DateTime.Now, LogEventKind.Restore, dlg.FileName);
               }
               MessageBox.Show("La carga del sistema fue exitosa", "Advertencia de Copias de Seguridad",
                  MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
               MessageBox.Show("Hubo un error durante la recuperación de Copias de Seguridad",
                  "Advertencia de Copias de Seguridad", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
         }
      }
      else
      {
         MessageBox.Show("Operación cancelada por el usuario.", "Advertencia de Copias de Seguridad",
            MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      return Success;
   }
   #endregion

   public sealed class ImportOptions
   {
      public ImportOptions()
      {
      }

      /// <summary>
      /// Folder the restore dialog of ImportArchive opens in; null opens it in the root path.
      /// </summary>
      public static string RestoreFolder;

      /// <summary>
      /// Runs the restore with its file dialog opened in the given backup folder.
      /// </summary>
      public static bool RestoreFrom(string path)
      {
         RestoreFolder = path;
         try
         {
            return ImportArchive();
         }
         finally
         {
            RestoreFolder = null;
         }
      }
   }

   /// <summary>
   /// What an activity log entry records.
   /// </summary>
   public enum LogEventKind { Backup, Restore }

   public sealed partial class ActivityLog
   {
      public ActivityLog()
      {
      }

      public sealed partial class ActivityWriter
      {
         public ActivityWriter()
         {
         }

         /// <summary>
         /// Appends one tab-separated line (time, kind, archive file) to the log in the logs
         /// folder.
         /// </summary>
         public static void LogEvent(DateTime when, LogEventKind kind, string fileName)
         {
            File.AppendAllText(PathService.GetLogsFolder() + AppInfo.ProductName + ".log", when.ToString("s") + "\t" + kind.ToString() + "\t" + fileName + Environment.NewLine);
         }
      }
   }

   public sealed class ExportOptions
   {
      public ExportOptions()
      {
      }
   }
}

public sealed partial class EdgeImagePanel : Panel
{
   #region "(Declaración de propiedades)"
   private Bitmap topLeftImage; // Imagen superior izquierdo.
   private Bitmap topRightImage; // Imagen superior derecho.
   private Bitmap bottomLeftImage; // Imagen del borde inferior izquierdo.
   private Bitmap bottomRightImage; // Imagen del borde inferior derecho.
   private Bitmap topEdgeImage; // Imagen del borde superior.
   private Bitmap bottomEdgeImage; // Imagen del borde inferior.
   private Bitmap leftEdgeImage; // Imagen del borde izquierdo.
   private Bitmap rightEdgeImage; // Imagen del borde derecho.
   private Color fillColor = Color.FromArgb(240, 240, 240); // Color de relleno.
   private Color secondaryColor = Color.FromArgb(255, 255, 255); // Color secundario.
   private bool drawBackground = true; // Bandera de dibujo del fondo.
   #endregion
   #region "Métodos de la clase"
   public EdgeImagePanel()
   {
      InitializeComponent();
   }
   private void InitializeComponent()
   {

      SetStyle(ControlStyles.AllPaintingInWmPaint, true);
      SetStyle(ControlStyles.DoubleBuffer, true);
      SetStyle(ControlStyles.ResizeRedraw, true);
      SetStyle(ControlStyles.Selectable, true);
      SetStyle(ControlStyles.SupportsTransparentBackColor, true);
      SetStyle(ControlStyles.UserPaint, true);

      this.SuspendLayout();
      Font = new Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      Name = "XPPanel";
      Size = new System.Drawing.Size(150, 250);
      ResumeLayout(false);
   }
   public Color GetFillColor() { return fillColor; } //Retorna el color de relleno
   public void SetFillColor(Color value) { fillColor = value; Refresh(); } // Establece el color de de relleno.
   public Color GetSecondaryColor() { return secondaryColor; } //Retorna el color secundario
   public void SetSecondaryColor(Color value) { secondaryColor = value; Refresh(); } // Establece el color secundario.
   public bool GetDrawBackground() { return drawBackground; } //Retorna el estado de la bandera de dibujo del fondo
   public void SetDrawBackground(bool value) { drawBackground = value; Refresh(); } //Establece el estado de la bandera de dibujo del fondo
   public Bitmap GetTopLeftImage() { return topLeftImage; } //Retorna la imagen superior izquierdo.
   public void SetTopLeftImage(Bitmap value) { topLeftImage = value; Refresh(); } // Establece la imagen superior izquierdo.
   public Bitmap GetTopRightImage() { return topRightImage; } //Retorna la imagen superior derecho.
   public void SetTopRightImage(Bitmap value) { topRightImage = value; Refresh(); } // Establece la imagen superior derecho.
   public Bitmap GetBottomLeftImage() { return bottomLeftImage; } //Retorna la imagen del borde inferior izquierdo.
   public void SetBottomLeftImage(Bitmap value) { bottomLeftImage = value; Refresh(); } // Establece la imagen del borde inferior izquierdo.
   public Bitmap GetBottomRightImage() { return bottomRightImage; } //Retorna la imagen del borde inferior derecho.
   public void SetBottomRightImage(Bitmap value) { bottomRightImage = value; Refresh(); } // Establece la imagen del borde inferior derecho.
   public Bitmap GetTopEdgeImage() { return topEdgeImage; } //Retorna la imagen del borde superior.
   public void SetTopEdgeImage(Bitmap value) { topEdgeImage = value; Refresh(); } // Establece la imagen del borde superior.
   public Bitmap GetBottomEdgeImage() { return bottomEdgeImage; } //Retorna la imagen del borde inferior.
   public void SetBottomEdgeImage(Bitmap value) { bottomEdgeImage = value; Refresh(); } // Establece la imagen del borde inferior.
   public Bitmap GetLeftEdgeImage() { return leftEdgeImage; } //Retorna la imagen del borde izquierdo.
   public void SetLeftEdgeImage(Bitmap value) { leftEdgeImage = value; Refresh(); } // Establece la imagen del borde izquierdo.
   public Bitmap GetRightEdgeImage() { return rightEdgeImage; } //Retorna la imagen del borde derecho.
   public void SetRightEdgeImage(Bitmap value) { rightEdgeImage = value; Refresh(); } // Establece la imagen del borde derecho.
   #endregion
   /// <summary>
   /// The edge of the panel that DrawEdge tiles an image along.
   /// </summary>
   private enum ImageEdge { Top, Bottom, Left, Right }
   #region "Eventos de la clase"
   /// <summary>
   /// For Right and Bottom, the texture is shifted by the control size minus the image size, so
   /// tiling starts at the far edge. With Width 150 and a right image 4 wide, the tiles start at x
   /// 146, the same x as the strip. Top and Left keep the origin at 0,0.
   /// </summary>
   private void DrawEdge(Graphics G, Bitmap I, Rectangle R, Size S, ImageEdge E) // Dibuja las imágenes del borde.
   {
      Graphics g = G;
      TextureBrush tB = new TextureBrush(I, WrapMode.Tile);
      ImageEdge bs = E;
      switch (bs)
      {
         case ImageEdge.Right:
            tB.TranslateTransform(S.Width - I.Width, 0);
            break;
         case ImageEdge.Bottom:
            tB.TranslateTransform(0, S.Height - I.Height);
            break;
      }

      g.FillRectangle(tB, R);

      tB.Dispose();

      tB = null;
   }
   /// <summary>
   /// Order matters: the fill goes first, then the corners at their own size, then the edges
   /// between the corners. A missing image counts as zero size, so the fill and the edges stretch
   /// into that space.
   /// </summary>
   protected override void OnPaint(PaintEventArgs e) // Se dibuja el diseño.
   {
      this.SuspendLayout();
      int Offset1 = 0;
      if (GetTopEdgeImage() != null) Offset1 =  GetTopEdgeImage().Height;

      int Offset2 = 0;
      if (GetBottomEdgeImage() != null) Offset2 = GetBottomEdgeImage().Height;

      int OffsetLeft = 0;
      if (GetLeftEdgeImage() != null) OffsetLeft = GetLeftEdgeImage().Width;

      int OffsetRight = 0;
      if (GetRightEdgeImage() != null) OffsetRight = GetRightEdgeImage().Width;

      // The fill covers only the area inside the four edge strips. drawBackground and
      // secondaryColor are not read here. The SolidBrush is never disposed.
      e.Graphics.FillRectangle(
         new SolidBrush(GetFillColor()),
         new Rectangle(OffsetLeft, Offset1,
            Width - OffsetLeft - OffsetRight,
            Height - Offset1 - Offset2));

      Size Offset5 = new Size(0, 0);

      if (GetTopLeftImage() != null)
      {
         e.Graphics.DrawImage(GetTopLeftImage(), 0, 0, GetTopLeftImage().Width, GetTopLeftImage().Height);

         Offset5 = GetTopLeftImage().Size;
      }

      Size Offset6 = new Size(0, 0);

      if (GetTopRightImage() != null)
      {
         e.Graphics.DrawImage(GetTopRightImage(), Width - GetTopRightImage().Width, 0, GetTopRightImage().Width, GetTopRightImage().Height);

         Offset6 = GetTopRightImage().Size;
      }

      Size Offset7 = new Size(0, 0);
      if (GetBottomLeftImage() != null)
      {
         e.Graphics.DrawImage(GetBottomLeftImage(), 0, Height - GetBottomLeftImage().Height, GetBottomLeftImage().Width, GetBottomLeftImage().Height);

         Offset7 = GetBottomLeftImage().Size;
      }

      Size Offset8 = new Size(0,0);
      if (GetBottomRightImage() != null)
      {
         e.Graphics.DrawImage(GetBottomRightImage(), Width - GetBottomRightImage().Width, Height - GetBottomRightImage().Height, GetBottomRightImage().Width, GetBottomRightImage().Height);

         Offset8 = GetBottomRightImage().Size;
      }
      // The top edge spans from the top-left corner's width to Width minus the top-right corner's
      // width. The bottom edge does the same with the bottom corners.
      if (GetTopEdgeImage() != null)
            DrawEdge(e.Graphics, GetTopEdgeImage(),
               new Rectangle(Offset5.Width, 0,
                  Width - Offset5.Width - Offset6.Width,
                  GetTopEdgeImage().Height), Size, ImageEdge.Top);

      if (GetBottomEdgeImage() != null)
            DrawEdge(e.Graphics, GetBottomEdgeImage(),
               new Rectangle(Offset7.Width, Height - GetBottomEdgeImage().Height,
                  Width - Offset7.Width - Offset8.Width,
                  GetBottomEdgeImage().Height), Size, ImageEdge.Bottom);

      // The side edges span between the heights of the top and bottom corners on their own side.
      if (GetRightEdgeImage() != null)
            DrawEdge(e.Graphics, GetRightEdgeImage(),
               new Rectangle(Width - GetRightEdgeImage().Width, Offset6.Height,
                  GetRightEdgeImage().Width,
                  Height - Offset6.Height - Offset8.Height),
               Size, ImageEdge.Right);

      if (GetLeftEdgeImage() != null)
            DrawEdge(e.Graphics, GetLeftEdgeImage(),
               new Rectangle(0, Offset5.Height,
                  GetLeftEdgeImage().Width,
                  Height - Offset5.Height -
                  Offset7.Height), Size, ImageEdge.Left);

      this.ResumeLayout(true);
   }
   #endregion
}
