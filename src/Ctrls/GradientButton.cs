/*
 * Holds plain settings objects for custom-drawn controls, all nested inside Properties: a
 * two-color gradient fill with a mode and a margin, the visibility, color and width of each border
 * side, the visibility, intensity and edge and corner bitmaps of each shadow side, and a
 * visible/enabled pair. Each holder keeps its values in private fields whose initializers set the
 * defaults, and exposes them only through Get/Set method pairs that assign without any check.
 * Nothing here draws or touches a control; painting code elsewhere must read these objects. Every
 * holder is marked Serializable and carries ExpandableObjectConverter as its type converter.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

namespace Ctrls
{
    /// <summary>
    /// Acts only as a container with no state of its own, so the holders are reached as
    /// Properties.GradientBackground, Properties.Border, Properties.Shadow and
    /// Properties.ControlState.
    /// </summary>
    public sealed class Properties
    {
        public Properties() { }

    #region Propriétés des contrôles Ctrl
    /// <summary>
    /// Exposes properties and methods used to configure the gradient background 
    /// of a control.
    /// </summary>
    [Serializable, TypeConverter(typeof(ExpandableObjectConverter))]
    public sealed class GradientBackground
    {
        /// <summary>
        /// No explicit values are given, so the members are numbered 0 to 5 in declaration order.
        /// Inserting or reordering members shifts those numbers for anything stored as an integer.
        /// Horizontal, being 0, is the value of any unset Mode field.
        /// </summary>
        public enum Mode
        {
            Horizontal,
            Vertical,
            CenterHorizontal,
            CenterVertical,
            ForwardDiagonal,
            BackwardDiagonal
        }

        #region Fields

        /// <summary>
        /// Has no initializer, so it starts false and a new GradientBackground stays off until
        /// SetEnabled(true) is called.
        /// </summary>
        [Description("Actif")]
        private bool _Enabled;

        /// <summary>
        /// Has no initializer, so a new instance starts in Mode.Horizontal, the zero value.
        /// </summary>
        [Description("Mode")]
        private Mode _GradientMode;

        /// <summary>
        /// Color is a struct, so GetColor1 and GetColor2 return copies; only the setters change
        /// what is stored.
        /// </summary>
        [Description("Couleur 1")]
        private Color _Color1 = Color.Blue;

        [Description("Couleur 2")]
        private Color _Color2 = Color.White;

        /// <summary>
        /// Defaults to a rectangle with X = -1, Y = -1, Width = 2 and Height = 2.
        /// </summary>
        [Description("Marge pour le dessin")]
        private Rectangle _Margin = new Rectangle(-1, -1, 2, 2);

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Sets nothing itself; every default comes from the field initializers above.
        /// </summary>
        public GradientBackground() { }

        #endregion Constructors

        #region Methods

        public bool GetEnabled()
        {
            return _Enabled;
        }
        /// <summary>
        /// Définir le caractère activé
        /// </summary>
        /// <param name="value"></param>
        public void SetEnabled(bool value)
        {
            _Enabled = value;
        }
        /// <summary>
        /// Couleur des remplissages
        /// </summary>
        /// <returns></returns>
        public Color GetColor1()
        {
            return _Color1;
        }
        /// <summary>
        /// Définir la couleur
        /// </summary>
        /// <param name="value"></param>
        public void SetColor1(Color value)
        {
            _Color1 = value;
        }
        /// <summary>
        /// Récupérer la couleur des remplissages secondaires
        /// </summary>
        /// <returns></returns>
        public Color GetColor2()
        {
            return _Color2;
        }
        /// <summary>
        /// Définir la couleur des remplissages secondaires
        /// </summary>
        /// <param name="value"></param>
        public void SetColor2(Color value)
        {
            _Color2 = value;
        }
        /// <summary>
        /// Récupérer le mode de remplissage
        /// </summary>
        /// <returns></returns>
        public Mode GetGradientMode()
        {
            return _GradientMode;
        }
        /// <summary>
        /// Définir le mode de remplissage
        /// </summary>
        /// <param name="value"></param>
        public void SetGradientMode(Mode value)
        {
            _GradientMode = value;
        }
        /// <summary>
        /// Récupérer la marge pour le remplissage
        /// </summary>
        /// <returns></returns>
        public Rectangle GetMargin()
        {
            // Rectangle is a struct, so this returns a copy. Changing the returned margin leaves
            // the stored one as it was until the changed value is passed to SetMargin.
            return _Margin;
        }
        /// <summary>
        /// Définir la marge pour le remplissage
        /// </summary>
        /// <param name="value"></param>
        public void SetMargin(Rectangle value)
        {
            // Stores the rectangle exactly as given, with no check that its width or height is
            // positive.
            _Margin = value;
        }
        #endregion Methods
    }
    /// <summary>
    /// Expose properties and methods used to configure the border of a control.
    /// </summary>
    [Serializable, TypeConverter(typeof(ExpandableObjectConverter))]
    public sealed class Border
    {
        #region Fields

        /// <summary>
        /// All four sides start hidden, gray and 1 pixel wide. A fresh Border therefore shows no
        /// side until at least one Set...Visible(true) call is made.
        /// </summary>
        [Description("Bord gauche")]
        private bool _LeftVisible = false;

        [Description("Bord haut")]
        private bool _TopVisible = false;

        [Description("Bord droit")]
        private bool _RightVisible = false;

        [Description("Bord bas")]
        private bool _BottomVisible = false;

        [Description("Couleur du bord gauche")]
        private Color _LeftColor = System.Drawing.Color.Gray;

        [Description("Couleur du bord haut")]
        private Color _TopColor = System.Drawing.Color.Gray;

        [Description("Couleur du bord droit")]
        private Color _RightColor = System.Drawing.Color.Gray;

        [Description("Couleur du bord bas")]
        private Color _BottomColor = System.Drawing.Color.Gray;

        /// <summary>
        /// Widths are plain ints stored without any range check, so zero or negative values are
        /// kept exactly as set.
        /// </summary>
        [Description("Epaisseur du bord gauche")]
        private int _LeftWidth = 1;

        [Description("Epaisseur du bord haut")]
        private int _TopWidth = 1;

        [Description("Epaisseur du bord droit")]
        private int _RightWidth = 1;

        [Description("Epaisseur du bord bas")]
        private int _BottomWidth = 1;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Parameterless and empty, so each setting starts from its field initializer.
        /// </summary>
        public Border() { }

        #endregion Constructors

        #region Methods
        public bool GetLeftVisible()
        { return _LeftVisible; }
        /// <summary>
        /// Like every setter in Border, this only assigns the field; other sides and widths are
        /// left untouched.
        /// </summary>
        public void SetLeftVisible(bool value)
        { _LeftVisible = value; }
        public bool GetTopVisible()
        { return _TopVisible; }
        public void SetTopVisible(bool value)
        { _TopVisible = value; }
        public bool GetRightVisible()
        { return _RightVisible; }
        public void SetRightVisible(bool value)
        { _RightVisible = value; }
        public bool GetBottomVisible()
        { return _BottomVisible; }
        public void SetBottomVisible(bool value)
        { _BottomVisible = value; }
        public Color GetLeftColor()
        { return _LeftColor; }
        public void SetLeftColor(Color value)
        { _LeftColor = value; }
        public Color GetTopColor()
        { return _TopColor; }
        public void SetTopColor(Color value)
        { _TopColor = value; }
        public Color GetRightColor()
        { return _RightColor; }
        public void SetRightColor(Color value)
        { _RightColor = value; }
        public Color GetBottomColor()
        { return _BottomColor; }
        public void SetBottomColor(Color value)
        { _BottomColor = value; }
        public int GetLeftWidth()
        { return _LeftWidth; }
        public void SetLeftWidth(int value)
        { _LeftWidth = value; }
        public int GetTopWidth()
        { return _TopWidth; }
        public void SetTopWidth(int value)
        { _TopWidth = value; }
        public int GetRightWidth()
        { return _RightWidth; }
        public void SetRightWidth(int value)
        { _RightWidth = value; }
        public int GetBottomWidth()
        { return _BottomWidth; }
        public void SetBottomWidth(int value)
        { _BottomWidth = value; }
        #endregion Methods
    }
    /// <summary>
    /// Expose properties and methods used to configure the shadow of a control.
    /// </summary>
    [Serializable, TypeConverter(typeof(ExpandableObjectConverter))]
    public sealed class Shadow    
    {
        #region Fields

        /// <summary>
        /// Only the bottom side starts visible; the left, top and right sides start hidden. Every
        /// intensity starts at 0 and every image at null. Code that reads a visible side must
        /// therefore handle a missing bitmap unless images have been set first.
        /// </summary>
        [Description("Ombre du gauche")]
        private bool _LeftVisible;

        [Description("Intensité de l'ombre de gauche")]
        private int _LeftIntensity;

        /// <summary>
        /// Each side has one edge image and two corner images, which makes 12 Bitmap fields across
        /// the four sides.
        /// </summary>
        [Description("Image de l'ombre de gauche")]
        private Bitmap _LeftImage;

        [Description("Image de l'ombre de gauche en haut")]
        private Bitmap _LeftTopImage;

        [Description("Image de l'ombre de gauche en bas")]
        private Bitmap _LeftBottomImage;

        [Description("Ombre du haut")]
        private bool _TopVisible;

        [Description("Intensité de l'ombre du haut")]
        private int _TopIntensity;

        [Description("Image de l'ombre du haut")]
        private Bitmap _TopImage;

        [Description("Image de l'ombre du haut à gauche")]
        private Bitmap _TopLeftImage;

        [Description("Image de l'ombre du haut à droite")]
        private Bitmap _TopRightImage;

        [Description("Ombre du droite")]
        private bool _RightVisible;

        [Description("Intensité de l'ombre de droite")]
        private int _RightIntensity;

        [Description("Image de l'ombre de droite")]
        private Bitmap _RightImage;

        [Description("Image de l'ombre de droite en haut")]
        private Bitmap _RightTopImage;

        [Description("Image de l'ombre de droite en bas")]
        private Bitmap _RightBottomImage;

        /// <summary>
        /// This is the only initializer in Shadow that differs from the type default, so a new
        /// shadow is set to appear along the bottom.
        /// </summary>
        [Description("Ombre du bas")]
        private bool _BottomVisible = true;

        [Description("Intensité de l'ombre du bas")]
        private int _BottomIntensity;

        [Description("Image de l'ombre du bas")]
        private Bitmap _BottomImage;

        [Description("Image de l'ombre du haut à gauche")]
        private Bitmap _BottomLeftImage;

        [Description("Image de l'ombre du haut à droite")]
        private Bitmap _BottomRightImage;

        #endregion Fields

        #region Constructors

        public Shadow() { }

        #endregion Constructors

        #region Methods

        public bool GetLeftVisible()
        {
            return _LeftVisible;
        }
        public void SetLeftVisible(bool value)
        {
            _LeftVisible = value;
        }
        public int GetLeftIntensity()
        {
            return _LeftIntensity;
        }
        /// <summary>
        /// Intensities are stored unchecked, and nothing in this class limits their range.
        /// </summary>
        public void SetLeftIntensity(int value)
        {
            _LeftIntensity = value;
        }
        public Bitmap GetLeftImage()
        {
            return _LeftImage;
        }
        public void SetLeftImage(Bitmap value)
        {
            // Keeps the caller's Bitmap reference as it is: no copy is made and the previous image
            // is not disposed. The caller stays in charge of the bitmap's lifetime, and later
            // changes to that bitmap show through here. The same holds for every image setter
            // below.
            _LeftImage = value;
        }
        public Bitmap GetLeftTopImage()
        {
            return _LeftTopImage;
        }
        public void SetLeftTopImage(Bitmap value)
        {
            _LeftTopImage = value;
        }
        public Bitmap GetLeftBottomImage()
        {
            return _LeftBottomImage;
        }
        public void SetLeftBottomImage(Bitmap value)
        {
            _LeftBottomImage = value;
        }
        public bool GetTopVisible()
        {
            return _TopVisible;
        }
        public void SetTopVisible(bool value)
        {
            _TopVisible = value;
        }
        public int GetTopIntensity()
        {
            return _TopIntensity;
        }
        public void SetTopIntensity(int value)
        {
            _TopIntensity = value;
        }
        public Bitmap GetTopImage()
        {
            return _TopImage;
        }
        public void SetTopImage(Bitmap value)
        {
            _TopImage = value;
        }
        public Bitmap GetTopLeftImage()
        {
            return _TopLeftImage;
        }
        public void SetTopLeftImage(Bitmap value)
        {
            _TopLeftImage = value;
        }
        public Bitmap GetTopRightImage()
        {
            return _TopRightImage;
        }
        public void SetTopRightImage(Bitmap value)
        {
            _TopRightImage = value;
        }
        public bool GetRightVisible()
        {
            return _RightVisible;
        }
        public void SetRightVisible(bool value)
        {
            _RightVisible = value;
        }
        public int GetRightIntensity()
        {
            return _RightIntensity;
        }
        public void SetRightIntensity(int value)
        {
            _RightIntensity = value;
        }
        public Bitmap GetRightImage()
        {
            return _RightImage;
        }
        public void SetRightImage(Bitmap value)
        {
            _RightImage = value;
        }
        public Bitmap GetRightTopImage()
        {
            return _RightTopImage;
        }
        public void SetRightTopImage(Bitmap value)
        {
            _RightTopImage = value;
        }
        public Bitmap GetRightBottomImage()
        {
            return _RightBottomImage;
        }
        public void SetRightBottomImage(Bitmap value)
        {
            _RightBottomImage = value;
        }
        public bool GetBottomVisible()
        {
            return _BottomVisible;
        }
        public void SetBottomVisible(bool value)
        {
            // Changing bottom visibility does not clear or reload the bottom edge and corner
            // images; they stay stored while the side is hidden.
            _BottomVisible = value;
        }
        public int GetBottomIntensity()
        {
            return _BottomIntensity;
        }
        public void SetBottomIntensity(int value)
        {
            _BottomIntensity = value;
        }
        public Bitmap GetBottomImage()
        {
            return _BottomImage;
        }
        public void SetBottomImage(Bitmap value)
        {
            _BottomImage = value;
        }
        public Bitmap GetBottomLeftImage()
        {
            return _BottomLeftImage;
        }
        public void SetBottomLeftImage(Bitmap value)
        {
            _BottomLeftImage = value;
        }
        public Bitmap GetBottomRightImage()
        {
            return _BottomRightImage;
        }
        public void SetBottomRightImage(Bitmap value)
        {
            _BottomRightImage = value;
        }
        #endregion Methods
    }
    /// <summary>
    /// Gérer la visibilité et l'activité d'un contrôle
    /// </summary>
    [Serializable, TypeConverter(typeof(ExpandableObjectConverter))]
    public sealed class ControlState 
    {
        #region Fields

        /// <summary>
        /// Both flags start true, so a new ControlState describes a control that is visible and
        /// enabled.
        /// </summary>
        [Description("Visibilité")]
        private bool _Visible = true;

        [Description("Activité")]
        private bool _Enabled = true;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Empty, so the true defaults from the field initializers apply.
        /// </summary>
        public ControlState() { }

        #endregion Constructors

        #region Methods
        /// <summary>
        /// Gérer la visibilité du contrôle en question
        /// </summary>
        /// <returns>valeur de la visibilié</returns>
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
            // Only updates this object; it does not change the Visible property of any control by
            // itself.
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
            // As with SetVisible, only the stored flag changes. Applying it to a control is left
            // to whatever code reads GetEnabled.
            _Enabled = value;
        }
        #endregion Methods
    }
    #endregion Propriétés des contrôles Ctrl
    }
}
