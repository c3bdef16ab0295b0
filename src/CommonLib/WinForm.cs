using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Specialized;
using System.ComponentModel;
namespace CommonLib
{
	/// <summary>
	/// Classe pour gérer les aspects Windows des contrôles, formulaire, ...
	/// </summary>
	public sealed partial class WinForm
	{
      	/// <summary>
		/// Constructeur de la classe WinForm
		/// </summary>
		public WinForm()
		{
		}
		#region Champs de la classe
        /// <summary>
        /// Default background colour for forms. It is a mutable static shared by every form that
        /// reads it.
        /// </summary>
        public static System.Drawing.Color BackgroundColor = System.Drawing.Color.White; // l'arrière plan par défaut pour les formulaires
        public static string StatusText = string.Empty;
        /// <summary>
        /// Shared default placement mode. Any code can change it, and the change applies to every
        /// later reader.
        /// </summary>
        public static PlacementMode DefaultPlacement = PlacementMode.NORMAL;
   

		public static void ResetPlacement(Form pForm, PlacementMode pPlacementMode)
        {
            new StringCollection();
		}
		/// <summary>
		/// Calculer la position de la fiche sur l'écran principal
		/// </summary>
		/// <param name="pForm">la fiche</param>
		/// <returns></returns>
		public static Point GetCenteredLocation(Form pForm)
		{
			// Uses the full bounds of the primary screen, not its working area, so the taskbar is
			// ignored. Example: width 1920, form 800 gives X = (1920 - 800) / 2 = 560.
			Rectangle lBounds = Screen.PrimaryScreen.Bounds;
			// A form larger than the screen gets a negative coordinate. The result assumes the
			// primary screen's origin is (0,0).
			return new Point(((lBounds.Width - pForm.Width) / 2), ((Screen.PrimaryScreen.Bounds.Height - pForm.Height) / 2));
		}

        /// <summary>
        /// Walks the tree depth-first and adds a parent's name before its children's names. A null
        /// type collects every control. Otherwise only an exact type match is kept, so subclasses
        /// are skipped. Duplicates are kept, and pListe must not be null.
        /// </summary>
        public static void CollectControlNames(Control.ControlCollection pControls, Type pTypeControle, ref StringCollection pListe)
		{
			foreach (Control lControl in pControls)
			{
				if ((lControl.GetType() == pTypeControle) || (pTypeControle == null))
				{
					pListe.Add(lControl.Name.ToString());
				}
				// Recursion depth follows the nesting depth of the control tree.
				if (lControl.Controls.Count > 0)
				{
					WinForm.CollectControlNames(lControl.Controls, pTypeControle, ref pListe);
				}
			}
		}
		/// <summary>
		/// Trouver la largeur d'une bordure latérale
		/// </summary>
		/// <param name="pForm">la fiche</param>
		/// <returns></returns>
		public static int GetSideBorderWidth(Form pForm)
		{
			// Assumes the left and right borders have equal width. Example: Width 816 and
			// ClientSize.Width 800 give 8.
			return (int)((pForm.Width - pForm.ClientSize.Width) / 2);
		}
		/// <summary>
		/// Trouver la hauteur de la barre de titre
		/// </summary>
		/// <param name="pForm">la fiche</param>
		public static int GetTitleBarHeight(Form pForm)
		{
			// Subtracts one side border from the total non-client height, leaving the title bar
			// plus the bottom border. Example: Height 639, client height 600 and side border 8
			// give 39 - 8 = 31.
			return (int)((pForm.Height - pForm.ClientSize.Height) - ((pForm.Width - pForm.ClientSize.Width) / 2));
		}
		/// <summary>
		/// Récupérer la hauteur de la bordure
		/// </summary>
		/// <param name="pForm">la fiche</param>
		/// <returns></returns>
        public static int GetFrameBorderWidth(Form pForm)
		{
			// Same formula as GetSideBorderWidth. Both must stay in step if either changes.
			return (int)((pForm.Width - pForm.ClientSize.Width) / 2);
		}
		/// <summary>
		/// Afficher le menu contextuel
		/// </summary>
		/// <param name="plDecalageW">le décalage horizontal</param>
		/// <param name="plDecalageH">le décalage vertical</param>
		/// <param name="pForm">la fiche</param>
		/// <param name="pContextMenu">le menu contextuel</param>
		/// <param name="e">les arguments d'événement de la souris</param>
		/// <param name="plDecalage">le décalage MaxWidth</param>
		/// <param name="plDecalage1">le décalage MaxHeight</param>
		/// <remarks>
		/// 	<para> - Afficher le menu contextuel à l'endroit exact</para>
		/// 	<para> - Optimisation suivant l'emplacement du pointeur de la souris</para>
		/// </remarks>
		public static void ShowMenuAtCursor(int plDecalageW, int plDecalageH, Form pForm, ContextMenuStrip pContextMenu, MouseEventArgs e, int plDecalage, int plDecalage1)
		{
			// Screen X = form left + caller offset - mouse X + side border + extra offset. Because
			// e.X is subtracted, the result depends on how the caller builds plDecalage.
			int lX = pForm.Left + plDecalage - e.X + GetSideBorderWidth(pForm) + plDecalageW;
			// Same pattern vertically, with the title-bar height standing in for the side border.
			int lY = pForm.Top + plDecalage1 - e.Y + GetTitleBarHeight(pForm) + plDecalageH;
			pContextMenu.Show(lX, lY);
			// If the menu reports (0,0) after the first Show, it is hidden and shown a second time
			// at the same point. A menu genuinely placed at the screen origin also triggers this
			// second show.
			if ((pContextMenu.Left == 0) && (pContextMenu.Top == 0))
			{
				pContextMenu.Hide();
				pContextMenu.Show(lX, lY);
			}
		}
		/// <summary>
		/// Ajustement du menu si insuffisance de place 
		/// </summary>
		/// <param name="pForm">la fiche </param>
		/// <param name="pContextMenu">le menu contextuel</param>
		/// <param name="e">les arguments d'événement de la souris</param>
		/// <param name="plDecalage">le décalage MaxHeight</param>
		public static void PositionMenuAbove(Form pForm, ContextMenuStrip pContextMenu,  MouseEventArgs e, int plDecalage)
		{
			// Only visible items are counted here, unlike GetMenuHeight. Hidden items therefore do
			// not push the menu up.
			int lTotalHeight = 0; // calcul de la hauteur totale du menu contextuel
			for (int lJ = 0; lJ < pContextMenu.Items.Count; lJ++)
				if (pContextMenu.Items[lJ].Visible)
					lTotalHeight += pContextMenu.Items[lJ].Height;

			// Places the bottom of the menu 5 pixels above the computed point. Example: visible
			// items of 22 + 22 + 22 give Top = base - 66 - 5. The result can be negative near the
			// top of the screen.
			pContextMenu.Top =  	pForm.Top // Position Y de l'écran
			                        + plDecalage // ajustement en fonction du résultat du formulaire
		                            - e.Y // menu contextuel au dessous de la position verticale de la souris
			              			+ GetTitleBarHeight(pForm) // calcul hauteur et bordure du formulaire
			                        - lTotalHeight - 5 ; 
		}
		/// <summary>
		/// Calculer la hauteur du menu
		/// </summary>
		/// <param name="pContextMenu">le menu contextuel</param>
		/// <returns></returns>
		public static int GetMenuHeight(ContextMenuStrip pContextMenu)
		{
			// Starts at 5, the same gap PositionMenuAbove subtracts. Every item is added whether
			// visible or not.
			int lTotalHeight = 5;
			for (int lJ = 0; lJ < pContextMenu.Items.Count; lJ++)
			{
				lTotalHeight += pContextMenu.Items[lJ].Height;
			}
			return lTotalHeight;
		}
        // ajuster la position du contrôle dans les limites du bureau
        public static Point ClampToWorkingArea(Point pPosition, Size pSizeControl)
        {
            // gestion largeur du desktop
            int lLeftPt = pPosition.X;
            // Only the right and bottom edges are clamped, against the working-area size rather
            // than its Right/Bottom. Left and top are never raised, and a control wider than the
            // area ends up with a negative X. Example: width 1920, control 300 at X 1800 gives
            // 1620.
            if (lLeftPt + pSizeControl.Width > Screen.PrimaryScreen.WorkingArea.Width)
            {
                Rectangle lBounds = Screen.PrimaryScreen.WorkingArea;
                lLeftPt = lBounds.Width - pSizeControl.Width;
            }
            // gestion hauteur du desktop
            int lTopPt = pPosition.Y;
            if (lTopPt + pSizeControl.Height > Screen.PrimaryScreen.WorkingArea.Height)
            {
                lTopPt = Screen.PrimaryScreen.WorkingArea.Height - pSizeControl.Height;
            }
            return new System.Drawing.Point(lLeftPt, lTopPt);
        }
        /// <summary>
        /// Gérer la fonction maximiser d'une fiche
        /// </summary>
        /// <param name="pForm"></param>
        public static void ApplyMaximizeOption(Form pForm)
        {
            // When maximising is not allowed, the maximise box is removed so the user cannot
            // maximise the form either.
            if (FormPolicy.ObtenirMaximise())
                pForm.WindowState = FormWindowState.Maximized;
            else pForm.MaximizeBox = false;
        }
        public static void ApplyWindowBounds(Form pForm, bool pbState, int plWidth, int plHeight)
        {
            // When maximised, the requested size is ignored entirely.
            if (pbState) // forme maximisée
            {
                pForm.WindowState = FormWindowState.Maximized;
                return;
            }
            else
            {
                int plHauteurBureau;
                int plLargeurBureau;
                // The size is applied if either dimension reaches the minimum, not only when both
                // do. WinForms still enforces MinimumSize when the values are set.
                if ((plHeight >= pForm.MinimumSize.Height) || (plWidth >= pForm.MinimumSize.Width))
                {
                    {
                        // Compares against the full screen bounds, not the working area.
                        Rectangle lBounds = Screen.PrimaryScreen.Bounds;
                        plHauteurBureau = lBounds.Height;
                        plLargeurBureau = Screen.PrimaryScreen.Bounds.Width;
                    }
                    // If either dimension is larger than the screen, nothing changes.
                    if ((plHeight <= plHauteurBureau) && (plWidth <= plLargeurBureau))
                    {
                        // Moves the form so its centre stays in place. Example: height 600 to 400
                        // moves Top down by 100. The position is set before the size, and both use
                        // the old Height/Width.
                        pForm.Top = pForm.Top + (pForm.Height - plHeight) / 2;
                        pForm.Left = pForm.Left + (pForm.Width - plWidth) / 2;
                        pForm.Height = plHeight;
                        pForm.Width = plWidth;
                    }
                }
            }
        }
        /// <summary>
        /// Obtenir la zone visible du control
        /// </summary>
        /// <param name="pControl"></param>
        /// <returns></returns>
        public static Rectangle GetScreenBounds(Control pControl)
        {
            // Works in screen coordinates so that rectangles from different parents can be
            // intersected.
            Rectangle rect = pControl.RectangleToScreen(pControl.ClientRectangle);
            Control lControl = pControl;
            // Starts with the control itself, which leaves the rectangle unchanged, then clips by
            // each ancestor's client area. The result is empty if any ancestor does not overlap.
            while (lControl != null)
            {
                rect = Rectangle.Intersect(rect, lControl.RectangleToScreen(lControl.ClientRectangle));
                lControl = lControl.Parent;
            }
            // The result is returned in parent client coordinates, or in screen coordinates for a
            // top-level control.
            if (pControl.Parent != null)
                rect = pControl.Parent.RectangleToClient(rect);

            return rect;
        }
        public sealed class LayoutHint
        {
        }
        public sealed class SizeHint
        {
            /// <summary>
            /// Replaces the items with the lines of the file, one item a line.
            /// </summary>
            public static void LoadItemsFromFile(ListBox.ObjectCollection items, string fileName)
            {
                items.Clear();
                items.AddRange(System.IO.File.ReadAllLines(fileName, System.Text.Encoding.Default));
            }

            /// <summary>
            /// Writes the items to the file, one item a line.
            /// </summary>
            public static void SaveItemsToFile(ListBox.ObjectCollection items, string fileName)
            {
                string[] lines = new string[items.Count];
                for (int i = 0; i < items.Count; i++)
                {
                    lines[i] = items[i].ToString();
                }
                System.IO.File.WriteAllLines(fileName, lines, System.Text.Encoding.Default);
            }
        }
        public sealed class AnchorHint
		{
		}

        /// <summary>
        /// Expose properties and methods used to configure the visibility and 
        /// editing capacity of a control.
        /// </summary>
        [Serializable, TypeConverter(typeof(ExpandableObjectConverter))]
        public sealed class ControlState
        {
            #region Fields

            [Description("Visibilité")]
            private bool _Visible = true;

            [Description("Activité")]
            private bool _Enabled = true;

            #endregion Fields

            #region Constructors

            /// <summary>
            /// Both flags start true, matching the field initialisers.
            /// </summary>
            public ControlState()
            {
                this.SetVisible(true);
                this.SetEnabled(true);
            }
            public ControlState(bool pbVisible, bool pbEnabled)
            {
                this.SetVisible(pbVisible);
                this.SetEnabled(pbEnabled);
            }

            #endregion Constructors

            #region Methods
         
            public bool GetVisible()
            {
                return _Visible;
            }
            /// <summary>
            /// Définir la visibilité du contrôle
            /// </summary>
            /// <param name="value"></param>
            public void SetVisible(bool value)
            {
                _Visible = value;
            }
            /// <summary>
            /// Obtenir le mode activé du contrôle 
            /// </summary>
            /// <returns></returns>
            public bool GetEnabled()
            {
                return _Enabled;
            }
            /// <summary>
            /// Définir le mode activé ou non
            /// </summary>
            /// <param name="value"></param>
            public void SetEnabled(bool value)
            {
                _Enabled = value;
            }
            #endregion Methods
        }
        /// <summary>
        /// Same defaults as ControlState but without the two-argument constructor.
        /// </summary>
        [Serializable, TypeConverter(typeof(ExpandableObjectConverter))]
        public sealed class ControlState_
        {
            #region Fields

            [Description("Visibilité")]
            private bool _Visible = true;

            [Description("Activité")]
            private bool _Enabled = true;

            #endregion Fields

            #region Constructors

            public ControlState_() { }

            #endregion Constructors

            #region Methods

            public bool GetVisible()
            {
                return _Visible;
            }
            /// <summary>
            /// Définir la visibilité du contrôle
            /// </summary>
            /// <param name="value"></param>
            public void SetVisible(bool value)
            {
                _Visible = value;
            }
            /// <summary>
            /// Obtenir le mode activé du contrôle 
            /// </summary>
            /// <returns></returns>
            public bool GetEnabled()
            {
                return _Enabled;
            }
            /// <summary>
            /// Définir le mode activé ou non
            /// </summary>
            /// <param name="value"></param>
            public void SetEnabled(bool value)
            {
                _Enabled = value;
            }
            #endregion Methods
        }

        #endregion Champs de la classe
    } // End class
} // End namespace
