/*
 * Wraps a single ImageButton2 image button in a user control whose checked state drives both the
 * button's image and its tooltip text. A click first raises the control's own Click, then calls
 * Dialogs.FilterOptionsHost.PerformRequest in Query mode with SecondaryText and PrimaryText. Only
 * when that request returns true are the handlers added through AddClickedHandler called.
 * PrimaryText and SecondaryText are only stored, so set them before the user clicks.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Summary description for ToggleButtonControl.
/// </summary>
public sealed class ToggleButtonControl: System.Windows.Forms.UserControl
{
   string szRef        = string.Empty;
   string szDesignation = string.Empty;

   /// <summary>
   /// Backing field for Checked; change it only through the setter, or the button image and tooltip
   /// will no longer match it.
   /// </summary>
   private bool bln_Obligatoire = false;

   // Required designer variable.
   private System.ComponentModel.IContainer components = null;
   private ImageButton2 pictureBoxWithToolTips1;
   private System.Windows.Forms.ToolTip toolTip1;

   public ToggleButtonControl()
   {
      // This call is required by the Windows.Forms Designer.
      InitializeComponent();
   }

   #region "Implémentation des propriétés"

   /// <summary>
   /// Etat du bouton
   /// </summary>
   public bool Checked{
         get{return bln_Obligatoire;}
         set 
         {
            bln_Obligatoire = value;
            // The stored flag, the button image and the tooltip are updated together on every set,
            // even when the value does not change.
            pictureBoxWithToolTips1.SetChecked(value);
            if (value)
               toolTip1.SetToolTip(pictureBoxWithToolTips1, StringTable.GetText(-399860308));
            else
               toolTip1.SetToolTip(pictureBoxWithToolTips1, StringTable.GetText(-399860294));
         }
   }

   /// <summary>
   /// Texte principal
   /// </summary>
   public string PrimaryText
   {
      get
      {
         return szRef;
      }
      set
      {
         szRef = value;
      }
   }

   /// <summary>
   /// Texte secondaire
   /// </summary>
   public string SecondaryText
   {
      get
      {
         return szDesignation;
      }
      set
      {
         szDesignation = value;
      }
   }
   #endregion

   #region "Implémentation des méthodes"
   private void pictureBoxWithToolTips1_MouseDown(object sender, MouseEventArgs e)
   {
      // Forwards the inner button's mouse-down so that handlers attached to this control's
      // MouseDown also fire.
      OnMouseDown(e);
   }
   #endregion

   private void pictureBoxWithToolTips1_Click(object sender, System.EventArgs e)
   {
      OnClick(e);
      // SecondaryText goes first and PrimaryText second; swapping the two properties changes what
      // the request receives.
      if (Dialogs.FilterOptionsHost.PerformRequest(Dialogs.FilterOptionsHost.FilterMode.Query, SecondaryText, PrimaryText))
      {
         OnClicked(new System.EventArgs());
      }
   }

   /// <summary>
   /// Evènement associé à la recherche assistée
   /// </summary>
   private event System.EventHandler RechercheAssistee;

   /// <summary>
   /// Ajoute un traitement à l'évènement RechercheAssistee
   /// </summary>
   /// <param name="handler">Traitement à ajouter</param>
   public void AddClickedHandler(System.EventHandler handler)
   {
      // The event is private, so outside code can subscribe only through this method and
      // RemoveClickedHandler.
      RechercheAssistee += handler;
   }

   /// <summary>
   /// Retire un traitement de l'évènement RechercheAssistee
   /// </summary>
   /// <param name="handler">Traitement à retirer</param>
   public void RemoveClickedHandler(System.EventHandler handler)
   {
      RechercheAssistee -= handler;
   }

   /// <summary>
   /// Appel le traitement associé à l'évènement RechercheAssistee
   /// </summary>
   /// <param name="e">Argument de l'évènement</param>
   protected void OnClicked(System.EventArgs e)
   {
      // With no handler added, the event field is null and nothing is raised.
      if (RechercheAssistee != null)
      {
         RechercheAssistee(this, e);
      }
   }

   /// <summary>
   /// Clean up any resources being used.
   /// </summary>
   protected override void Dispose( bool disposing )
   {
      if( disposing )
      {
         // The tooltip was created inside components, so disposing it here releases the tooltip
         // too.
         if (components != null) 
         {
            components.Dispose();
         }
      }
      base.Dispose( disposing );
   }

   #region Component Designer generated code
   /// <summary>
   /// Required method for Designer support - do not modify 
   /// the contents of this method with the code editor.
   /// </summary>
   private void InitializeComponent()
   {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ToggleButtonControl));
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.pictureBoxWithToolTips1 = new ImageButton2();
      this.SuspendLayout();
      // 
      // pictureBoxWithToolTips1
      // 
      this.pictureBoxWithToolTips1.BackColor = System.Drawing.Color.Transparent;
      this.pictureBoxWithToolTips1.SetBackgroundImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399860323)))));
      this.pictureBoxWithToolTips1.SetChecked(false);
      this.pictureBoxWithToolTips1.SetCheckedImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399860381)))));
      this.pictureBoxWithToolTips1.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pictureBoxWithToolTips1.SetDisabledBrightness(-100);
      this.pictureBoxWithToolTips1.Dock = System.Windows.Forms.DockStyle.Left;
      this.pictureBoxWithToolTips1.SetDrawFocusRectangle(false);
      this.pictureBoxWithToolTips1.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.pictureBoxWithToolTips1.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399860413)))));
      this.pictureBoxWithToolTips1.SetNormalBrightness(-20);
      this.pictureBoxWithToolTips1.SetHoverFade(true);
      this.pictureBoxWithToolTips1.SetHoverFadeDuration(700);
      this.pictureBoxWithToolTips1.SetNormalImageOffset(new System.Drawing.Point(1, 3));
      this.pictureBoxWithToolTips1.SetNormalShadowBrightness(-150);
      this.pictureBoxWithToolTips1.SetNormalShadowDepth(1);
      this.pictureBoxWithToolTips1.SetNormalImageSize(new System.Drawing.Size(-1, -1));
      this.pictureBoxWithToolTips1.Location = new System.Drawing.Point(0, 0);
      this.pictureBoxWithToolTips1.Margin = new System.Windows.Forms.Padding(0);
      this.pictureBoxWithToolTips1.Name = StringTable.GetText(-399860438);
      this.pictureBoxWithToolTips1.SetHoverImage(null);
      this.pictureBoxWithToolTips1.SetHoverBrightness(0);
      this.pictureBoxWithToolTips1.SetHoverImageOffset(new System.Drawing.Point(0, 2));
      this.pictureBoxWithToolTips1.SetHoverShadowBrightness(-150);
      this.pictureBoxWithToolTips1.SetHoverShadowDepth(1);
      this.pictureBoxWithToolTips1.SetHoverImageSize(new System.Drawing.Size(-1, -1));
      this.pictureBoxWithToolTips1.SetPressedImage(null);
      this.pictureBoxWithToolTips1.SetPressedBrightness(0);
      this.pictureBoxWithToolTips1.SetPressedImageOffset(new System.Drawing.Point(1, 3));
      this.pictureBoxWithToolTips1.SetPressedShadowBrightness(-150);
      this.pictureBoxWithToolTips1.SetPressedShadowDepth(0);
      this.pictureBoxWithToolTips1.SetPressedImageSize(new System.Drawing.Size(-1, -1));
      this.pictureBoxWithToolTips1.SetOverlayImage(null);
      this.pictureBoxWithToolTips1.SetOverlayBlink(false);
      this.pictureBoxWithToolTips1.SetOverlayBlinkInterval(700);
      this.pictureBoxWithToolTips1.SetOverlayBounds(new System.Drawing.Rectangle(26, 3, 48, 48));
      this.pictureBoxWithToolTips1.SetShowText(true);
      this.pictureBoxWithToolTips1.Size = new System.Drawing.Size(25, 20);
      this.pictureBoxWithToolTips1.SetStretchImage(false);
      this.pictureBoxWithToolTips1.TabIndex = 202;
      this.pictureBoxWithToolTips1.TabStop = false;
      this.pictureBoxWithToolTips1.SetTextAlign(System.Drawing.ContentAlignment.MiddleLeft);
      this.pictureBoxWithToolTips1.SetTextBlink(false);
      this.pictureBoxWithToolTips1.SetTextBlinkInterval(700);
      this.pictureBoxWithToolTips1.SetTextColor(System.Drawing.Color.Black);
      this.pictureBoxWithToolTips1.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8F, System.Drawing.FontStyle.Bold));
      this.pictureBoxWithToolTips1.SetTextBounds(new System.Drawing.Rectangle(0, 0, 10, 10));
      this.pictureBoxWithToolTips1.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
      this.pictureBoxWithToolTips1.SetTextShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
      this.pictureBoxWithToolTips1.SetTextShadowOffset(1);
      this.pictureBoxWithToolTips1.SetTextShadowEnabled(true);
      this.pictureBoxWithToolTips1.SetBadgeColor(System.Drawing.Color.Red);
      this.pictureBoxWithToolTips1.SetBadgeShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
      this.pictureBoxWithToolTips1.SetBadgeShadowOffset(1);
      this.pictureBoxWithToolTips1.SetTextTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
      this.pictureBoxWithToolTips1.Click += new System.EventHandler(this.pictureBoxWithToolTips1_Click);
      this.pictureBoxWithToolTips1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxWithToolTips1_MouseDown);
      // 
      // ToggleButtonControl
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.pictureBoxWithToolTips1);
      this.Name = StringTable.GetText(-399860425);
      this.Size = new System.Drawing.Size(25, 20);
      this.ResumeLayout(false);
   }
   #endregion
}
