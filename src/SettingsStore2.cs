/*
 * Provides four WinForms and settings pieces: a ListView that owner-draws items as tiles, a static
 * store that keeps typed values in database tables, a panel that paints a stretched background and
 * an icon cut from image sheets, and counters built on that store. Each store accessor resolves
 * the property name to an id with GetKeyId and the index text to an id with GetTypeId. It then
 * looks up the row for that product, name id and index id, creates the row when FindId returns -1,
 * and reads or writes its value field. UsageCounter goes through the store with
 * AppConfig.PendingId as the product id. The panel's setters each call Invalidate, and OnPaint
 * rebuilds both frame bitmaps from the resources on every paint.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

/// <summary>
/// Kontrolka ListView rysująca elementy jako kafelki z obrazkiem i podpisem.
/// </summary>
[ToolboxBitmap(typeof(DataGridView))]
public sealed class ImageTileListView: ListView
{
  /// <summary>
  /// Public colour fields for the tile states. Each starts from a base RGB value passed through
  /// DrawingHelper.AdjustColorChannels with an offset of +20 or -20. Because they are fields rather
  /// than properties, assigning one does not trigger a repaint on its own.
  /// </summary>
  public Color LightTileColor = DrawingHelper.AdjustColorChannels(Color.FromArgb(235, 244, 254), 20);
  public Color SelectedTileColor = DrawingHelper.AdjustColorChannels(Color.FromArgb(207, 228, 254), -20);
  public Color HoverTileColor = DrawingHelper.AdjustColorChannels(Color.FromArgb(241, 247, 254), -20);

  /// <summary>
  /// This is passed to TextPainter.DrawText as the rendering hint for item captions.
  /// </summary>
  private TextRenderingHint textRenderingHint = TextRenderingHint.ClearTypeGridFit;
  private StringTrimming stringTrimming = StringTrimming.EllipsisCharacter;
  private CompositingQuality compositingQuality = CompositingQuality.HighQuality;
  private SmoothingMode smoothingMode = SmoothingMode.None;

  /// <summary>
  /// The constructor sets only the control name, looked up from the string table, inside a
  /// SuspendLayout/ResumeLayout(false) pair.
  /// </summary>
  public ImageTileListView(): base()
  {
    SuspendLayout();
    Name = StringTable.GetText(-399787070);
    ResumeLayout(false);
  }

  /// <summary>
  /// ListView calls this for each item when owner drawing is on. It paints the tile background
  /// through ListItemPainter, then the item's image centred horizontally 3 px below the tile top,
  /// then the caption in a band from 50 to 88 px below the top.
  /// </summary>
  protected override void OnDrawItem(DrawListViewItemEventArgs e)
  {
    // These Graphics quality settings are applied to the event's Graphics before any drawing, so
    // the background, image and caption all use them.
    e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
    e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
    e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
    e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

    SuspendLayout();

    // The background is drawn before the null check on e.Item, so a tile gets its background even
    // when there is no item to draw on it.
    ListItemPainter.DrawTileBackground(e, this);

    if (e.Item != null)
    { 
      // Grafika
      Image iconImage = e.Item.ImageList.Images[e.Item.ImageIndex];  
      // When the ImageList slot yields null, the image step is skipped and only the caption is
      // drawn.
      if (iconImage != null)
      {
        // Worked example: bounds Left 10, Width 100 and a 48 px wide image give x = 10 + (100 -
        // 48) / 2 = 36, so the image sits 26 px in from each side.
        e.Graphics.DrawImage(iconImage, e.Bounds.Left + (e.Bounds.Width - iconImage.Width) / 2, e.Bounds.Top + 3);
      }

      // Czy to zaznaczony element?
      bool isSelected = false;
      // Only the first entry of SelectedItems is compared. With several items selected, only the
      // first selected one gets the highlighted caption colour.
      if (SelectedItems.Count > 0 && e.ItemIndex == SelectedItems[0].Index)
      {
        isSelected = true;
      }

      // Podpis
      Rectangle rectangle = new Rectangle(e.Bounds.Left + 3, e.Bounds.Top + 50, e.Bounds.Width - 6, 38);
      // The caption rectangle is inset 3 px on each side (Left + 3, Width - 6). The font is 8 pt
      // bold, with its family taken from the string table. The text is SteelBlue when selected and
      // Black otherwise, with a translucent black second colour of alpha 40 or 20, centred and
      // trimmed with an ellipsis.
      TextPainter.DrawText(e.Graphics, e.Item.Text, new Font(StringTable.GetText(-399803699), 8, FontStyle.Bold), (isSelected? Color.SteelBlue: Color.Black), System.Drawing.Color.FromArgb(isSelected? 40: 20, 0, 0, 0), 1, rectangle, ContentAlignment.MiddleCenter, textRenderingHint, StringTrimming.EllipsisCharacter);
    }

    ResumeLayout(false);
  }
}

/// <summary>
/// Przechowywanie wartości ustawień w tabelach bazy danych.
/// </summary>
public sealed class SettingsStore2
{
  /// <summary>
  ///   Zwraca id klucza o podanej nazwie, tworząc go w razie potrzeby.
  /// </summary>
  public static int GetKeyId(string name)
  {
    // A null name is turned into an empty string before escaping, so null and "" resolve to the
    // same key. FindId returns -1 when no row matches the name.
    int paramID = DatabaseHelper.QueryRunner.FindId(StringTable.GetText(-399786589), StringTable.GetText(-399786610) + StringHelper.EscapeQuotes(name ?? string.Empty) + StringTable.GetText(-399780250));
    if (paramID == -1)
    {
      // For a missing key, the id comes from GetLastId for the same table. UpdateWhere then writes
      // the escaped name into the row whose id equals it. Either path returns the id of the row
      // that holds the name.
      paramID = DatabaseHelper.DbQueries.GetLastId(StringTable.GetText(-399786589));
      DatabaseHelper.QueryRunner.UpdateWhere(StringTable.GetText(-399786589), StringTable.GetText(-399786644) + StringHelper.EscapeQuotes(name ?? string.Empty) + StringTable.GetText(-399780250), StringTable.GetText(-399786627) + paramID.ToString());
    }
    return paramID;
  }

  /// <summary>
  ///   Zwraca id klucza o podanej nazwie i typie, tworząc go w razie potrzeby.
  /// </summary>
  public static int GetTypeId(string name, ValueKind paramType)
  {
    // The lookup matches both the name and the integer value of paramType. The same name
    // registered under two kinds therefore gets two different ids.
    int paramID = DatabaseHelper.QueryRunner.FindId(StringTable.GetText(-399786639), StringTable.GetText(-399786664) + StringHelper.EscapeQuotes(name ?? string.Empty) + StringTable.GetText(-399786694) + Convert.ToInt32(paramType));
    if (paramID == -1)
    {
      paramID = DatabaseHelper.DbQueries.GetLastId(StringTable.GetText(-399786639));
      // Creation writes both the name and the kind number into the row picked by GetLastId, so a
      // later call with the same pair finds it through FindId.
      DatabaseHelper.QueryRunner.UpdateWhere(StringTable.GetText(-399786639), StringTable.GetText(-399786644) + StringHelper.EscapeQuotes(name ?? string.Empty) + StringTable.GetText(-399786733) + Convert.ToInt32(paramType).ToString(), StringTable.GetText(-399786627) + paramID.ToString());
    }
    return paramID;
  }

  /// <summary>
  ///   Zwraca wartość właściwości; jeśli jej nie ma, tworzy ją z wartością domyślną.
  /// </summary>
  public static int GetIntValue(int productID, string propertyName, string propertyIndex, int defaultVal)
  {
    // The -1 start value is overwritten by FindId on the next lines. -1 is the "no row" marker
    // used throughout this class.
    int productPropID = -1;
    int propNameID = GetKeyId(propertyName);
    // The index text is registered as ValueKind.Integer. That is the kind the date, decimal and
    // image accessors also use, so one index text gives one id across all four.
    int propIndexID = GetTypeId(propertyIndex, ValueKind.Integer);
    // The row is found by the triple of name id, index id and product id. Each distinct triple has
    // its own value.
    productPropID = DatabaseHelper.QueryRunner.FindId(StringTable.GetText(-399789342), StringTable.GetText(-399789369) + propNameID.ToString() + StringTable.GetText(-399789380) + propIndexID.ToString() + StringTable.GetText(-399789460) + productID.ToString());
    if (productPropID == -1)
    {
      productPropID = DatabaseHelper.DbQueries.GetLastId(StringTable.GetText(-399789342));
      // A new row gets defaultVal written as part of its creation. The read below then returns
      // that stored value.
      DatabaseHelper.QueryRunner.UpdateWhere(StringTable.GetText(-399789342), StringTable.GetText(-399789503) + productID.ToString() + StringTable.GetText(-399789488) + propNameID.ToString() + StringTable.GetText(-399789508) + propIndexID.ToString() + StringTable.GetText(-399789564) + defaultVal.ToString(), StringTable.GetText(-399786627) + productPropID.ToString());
    }
    int returnValue = defaultVal;
    // The value is always read back from the table, even right after creation. Example: the first
    // call with default 5 stores and returns 5, and a later call with default 9 still returns 5.
    object obj = DatabaseHelper.SqlHelpers.ReadField(StringTable.GetText(-399789342), StringTable.GetText(-399789545), productPropID);
    // A database NULL in the value field leaves the caller's default as the result.
    if (obj != System.DBNull.Value)
    {
      returnValue = Convert.ToInt32(obj);
    }
    return returnValue;
  }

  /// <summary>
  ///   Zapisuje wartość właściwości, tworząc ją w razie potrzeby.
  /// </summary>
  public static void SetIntValue(int productID, string propertyName, string propertyIndex, int propertyValue)
  {
    int productPropID = -1;
    int propNameID = GetKeyId(propertyName);
    int propIndexID = GetTypeId(propertyIndex, ValueKind.Integer);
    productPropID = DatabaseHelper.QueryRunner.FindId(StringTable.GetText(-399789342), StringTable.GetText(-399789369) + propNameID.ToString() + StringTable.GetText(-399789380) + propIndexID.ToString() + StringTable.GetText(-399789460) + productID.ToString());
    if (productPropID == -1)
    {
      productPropID = DatabaseHelper.DbQueries.GetLastId(StringTable.GetText(-399789342));
      // When the row is missing, the new value goes into the creation text itself, so no separate
      // WriteField is needed on that path.
      DatabaseHelper.QueryRunner.UpdateWhere(StringTable.GetText(-399789342), StringTable.GetText(-399789503) + productID.ToString() + StringTable.GetText(-399789488) + propNameID.ToString() + StringTable.GetText(-399789508) + propIndexID.ToString() + StringTable.GetText(-399789564) + propertyValue.ToString(), StringTable.GetText(-399786627) + productPropID.ToString());
    }
    else
    {
      // An existing row has only its value field rewritten. Its name, index and product columns
      // stay as they are.
      DatabaseHelper.SqlHelpers.WriteField(StringTable.GetText(-399789342), StringTable.GetText(-399789545), productPropID, propertyValue);
    }
  }

  /// <summary>
  ///   Zwraca wartość właściwości; jeśli jej nie ma, tworzy ją z wartością domyślną.
  /// </summary>
  public static bool GetBoolValue(int productID, string propertyName, string propertyIndex, bool defaultVal)
  {
    bool returnValue = defaultVal;
    int productPropID = -1;
    int propNameID = GetKeyId(propertyName);
    // Registering the index as ValueKind.Boolean gives it an id distinct from the Integer
    // registration of the same text. The flag rows also live in a different table from the int
    // rows.
    int propIndexID = GetTypeId(propertyIndex, ValueKind.Boolean);
    productPropID = DatabaseHelper.QueryRunner.FindId(StringTable.GetText(-399789077), StringTable.GetText(-399789108) + propNameID.ToString() + StringTable.GetText(-399789147) + propIndexID.ToString() + StringTable.GetText(-399789163) + productID.ToString());
    if (productPropID == -1)
    {
      productPropID = DatabaseHelper.DbQueries.GetLastId(StringTable.GetText(-399789077));
      // The bool default is written as 0 or 1 through Convert.ToInt32(bool).
      DatabaseHelper.QueryRunner.UpdateWhere(StringTable.GetText(-399789077), StringTable.GetText(-399789503) + productID.ToString() + StringTable.GetText(-399789488) + propNameID.ToString() + StringTable.GetText(-399789508) + propIndexID.ToString() + StringTable.GetText(-399789564) + Convert.ToInt32(defaultVal).ToString(), StringTable.GetText(-399786627) + productPropID.ToString());
    }
    object obj = DatabaseHelper.SqlHelpers.ReadField(StringTable.GetText(-399789077), StringTable.GetText(-399789545), productPropID);
    if (obj != System.DBNull.Value)
    {
      // Convert.ToBoolean turns a stored numeric value into true for any non-zero number and false
      // for zero.
      returnValue = Convert.ToBoolean(obj);
    }
    return returnValue;
  }

  /// <summary>
  ///   Zapisuje wartość właściwości, tworząc ją w razie potrzeby.
  /// </summary>
  public static void SetBoolValue(int productID, string propertyName, string propertyIndex, bool propertyValue)
  {
    int productPropID = -1;
    int propNameID = GetKeyId(propertyName);
    int propIndexID = GetTypeId(propertyIndex, ValueKind.Boolean);
    productPropID = DatabaseHelper.QueryRunner.FindId(StringTable.GetText(-399789077), StringTable.GetText(-399789108) + propNameID.ToString() + StringTable.GetText(-399789147) + propIndexID.ToString() + StringTable.GetText(-399789163) + productID.ToString());
    if (productPropID == -1)
    {
      productPropID = DatabaseHelper.DbQueries.GetLastId(StringTable.GetText(-399789077));
      // The creation path writes the value as 0 or 1 in text, while the existing-row path below
      // hands the bool itself to WriteField.
      DatabaseHelper.QueryRunner.UpdateWhere(StringTable.GetText(-399789077), StringTable.GetText(-399789503) + productID.ToString() + StringTable.GetText(-399789488) + propNameID.ToString() + StringTable.GetText(-399789508) + propIndexID.ToString() + StringTable.GetText(-399789564) + Convert.ToInt32(propertyValue).ToString(), StringTable.GetText(-399786627) + productPropID.ToString());
    }
    else
    {
      DatabaseHelper.SqlHelpers.WriteField(StringTable.GetText(-399789077), StringTable.GetText(-399789545), productPropID, propertyValue);
    }
  }

  /// <summary>
  ///   Zwraca wartość właściwości; jeśli jej nie ma, tworzy ją z wartością domyślną.
  /// </summary>
  public static string GetStringValue(int productID, string propertyName, string propertyIndex, string defaultVal)
  {
    string returnValue = defaultVal;
    int productPropID = -1;
    int propNameID = GetKeyId(propertyName);
    // String values are registered under ValueKind.String and kept in their own table, found by
    // the same triple as the other kinds.
    int propIndexID = GetTypeId(propertyIndex, ValueKind.String);
    productPropID = DatabaseHelper.QueryRunner.FindId(StringTable.GetText(-399789234), StringTable.GetText(-399789232) + propNameID.ToString() + StringTable.GetText(-399789298) + propIndexID.ToString() + StringTable.GetText(-399789825) + productID.ToString());
    if (productPropID == -1)
    {
      productPropID = DatabaseHelper.DbQueries.GetLastId(StringTable.GetText(-399789234));
      // The default is escaped and wrapped in quote text from the string table. A null defaultVal
      // throws NullReferenceException at ToString when the row has to be created.
      DatabaseHelper.QueryRunner.UpdateWhere(StringTable.GetText(-399789234), StringTable.GetText(-399789503) + productID.ToString() + StringTable.GetText(-399789488) + propNameID.ToString() + StringTable.GetText(-399789508) + propIndexID.ToString() + StringTable.GetText(-399789871) + StringHelper.EscapeQuotes(defaultVal.ToString()) + StringTable.GetText(-399780250), StringTable.GetText(-399786627) + productPropID.ToString());
    }
    object obj = DatabaseHelper.SqlHelpers.ReadField(StringTable.GetText(-399789234), StringTable.GetText(-399789545), productPropID);
    if (obj != System.DBNull.Value)
    {
      // Convert.ToString returns whatever text the field holds, and DBNull falls back to
      // defaultVal.
      returnValue = Convert.ToString(obj);
    }
    return returnValue;
  }

  /// <summary>
  ///   Zapisuje wartość właściwości, tworząc ją w razie potrzeby.
  /// </summary>
  public static void SetStringValue(int productID, string propertyName, string propertyIndex, string propertyValue)
  {
    int productPropID = -1;
    int propNameID = GetKeyId(propertyName);
    int propIndexID = GetTypeId(propertyIndex, ValueKind.String);
    productPropID = DatabaseHelper.QueryRunner.FindId(StringTable.GetText(-399789234), StringTable.GetText(-399789232) + propNameID.ToString() + StringTable.GetText(-399789298) + propIndexID.ToString() + StringTable.GetText(-399789825) + productID.ToString());
    if (productPropID == -1)
    {
      productPropID = DatabaseHelper.DbQueries.GetLastId(StringTable.GetText(-399789234));
      // A null propertyValue throws at ToString when the row has to be created. On the
      // existing-row path it is passed straight to WriteField.
      DatabaseHelper.QueryRunner.UpdateWhere(StringTable.GetText(-399789234), StringTable.GetText(-399789503) + productID.ToString() + StringTable.GetText(-399789488) + propNameID.ToString() + StringTable.GetText(-399789508) + propIndexID.ToString() + StringTable.GetText(-399789871) + StringHelper.EscapeQuotes(propertyValue.ToString()) + StringTable.GetText(-399780250), StringTable.GetText(-399786627) + productPropID.ToString());
    }
    else
    {
      DatabaseHelper.SqlHelpers.WriteField(StringTable.GetText(-399789234), StringTable.GetText(-399789545), productPropID, propertyValue);
    }
  }

  /// <summary>
  ///   Zwraca wartość właściwości; jeśli jej nie ma, tworzy ją z wartością domyślną.
  /// </summary>
  public static System.DateTime GetDateValue(int productID, string propertyName, string propertyIndex, System.DateTime defaultVal)
  {
    int productPropID = -1;
    int propNameID = GetKeyId(propertyName);
    int propIndexID = GetTypeId(propertyIndex, ValueKind.Integer);
    productPropID = DatabaseHelper.QueryRunner.FindId(StringTable.GetText(-399789917), StringTable.GetText(-399789945) + propNameID.ToString() + StringTable.GetText(-399789953) + propIndexID.ToString() + StringTable.GetText(-399790034) + productID.ToString());
    if (productPropID == -1)
    {
      productPropID = DatabaseHelper.DbQueries.GetLastId(StringTable.GetText(-399789917));
      // Date rows are created in two steps. UpdateWhere sets only the product, name and index
      // columns, and WriteField then stores the DateTime as an object rather than as text.
      DatabaseHelper.QueryRunner.UpdateWhere(StringTable.GetText(-399789917), StringTable.GetText(-399789503) + productID.ToString() + StringTable.GetText(-399789488) + propNameID.ToString() + StringTable.GetText(-399789508) + propIndexID.ToString(), StringTable.GetText(-399786627) + productPropID.ToString());
      DatabaseHelper.SqlHelpers.WriteField(StringTable.GetText(-399789917), StringTable.GetText(-399789545), productPropID, defaultVal);
    }
    System.DateTime returnValue = defaultVal;
    object obj = DatabaseHelper.SqlHelpers.ReadField(StringTable.GetText(-399789917), StringTable.GetText(-399789545), productPropID);
    if (obj != System.DBNull.Value)
    {
      // The field is converted with Convert.ToDateTime, and a NULL keeps defaultVal.
      returnValue = Convert.ToDateTime(obj);
    }
    return returnValue;
  }

  /// <summary>
  ///   Zapisuje wartość właściwości, tworząc ją w razie potrzeby.
  /// </summary>
  public static void SetDateValue(int productID, string propertyName, string propertyIndex, System.DateTime propertyValue)
  {
    int productPropID = -1;
    int propNameID = GetKeyId(propertyName);
    int propIndexID = GetTypeId(propertyIndex, ValueKind.Integer);
    productPropID = DatabaseHelper.QueryRunner.FindId(StringTable.GetText(-399789917), StringTable.GetText(-399789945) + propNameID.ToString() + StringTable.GetText(-399789953) + propIndexID.ToString() + StringTable.GetText(-399790034) + productID.ToString());
    if (productPropID == -1)
    {
      productPropID = DatabaseHelper.DbQueries.GetLastId(StringTable.GetText(-399789917));
      DatabaseHelper.QueryRunner.UpdateWhere(StringTable.GetText(-399789917), StringTable.GetText(-399789503) + productID.ToString() + StringTable.GetText(-399789488) + propNameID.ToString() + StringTable.GetText(-399789508) + propIndexID.ToString(), StringTable.GetText(-399786627) + productPropID.ToString());
    }
    // This write runs on both paths, so a newly created row gets its value here too.
    DatabaseHelper.SqlHelpers.WriteField(StringTable.GetText(-399789917), StringTable.GetText(-399789545), productPropID, propertyValue);
  }

  /// <summary>
  ///   Zwraca wartość właściwości; jeśli jej nie ma, tworzy ją z wartością domyślną.
  /// </summary>
  public static decimal GetDecimalValue(int productID, string propertyName, string propertyIndex, decimal defaultVal)
  {
    decimal returnValue = defaultVal;
    int productPropID = -1;
    int propNameID = GetKeyId(propertyName);
    int propIndexID = GetTypeId(propertyIndex, ValueKind.Integer);
    productPropID = DatabaseHelper.QueryRunner.FindId(StringTable.GetText(-399790078), StringTable.GetText(-399789595) + propNameID.ToString() + StringTable.GetText(-399789632) + propIndexID.ToString() + StringTable.GetText(-399789642) + productID.ToString());
    if (productPropID == -1)
    {
      productPropID = DatabaseHelper.DbQueries.GetLastId(StringTable.GetText(-399790078));
      // As with dates, the creation text carries no value. The default decimal is written
      // separately through WriteField on the next line.
      DatabaseHelper.QueryRunner.UpdateWhere(StringTable.GetText(-399790078), StringTable.GetText(-399789503) + productID.ToString() + StringTable.GetText(-399789488) + propNameID.ToString() + StringTable.GetText(-399789508) + propIndexID.ToString(), StringTable.GetText(-399786627) + productPropID.ToString());
      DatabaseHelper.SqlHelpers.WriteField(StringTable.GetText(-399790078), StringTable.GetText(-399789545), productPropID, defaultVal);
    }
    object obj = DatabaseHelper.SqlHelpers.ReadField(StringTable.GetText(-399790078), StringTable.GetText(-399789545), productPropID);
    if (obj != System.DBNull.Value)
    {
      // Convert.ToDecimal turns the field into decimal, and NULL leaves the default.
      returnValue = Convert.ToDecimal(obj);
    }
    return returnValue;
  }

  /// <summary>
  ///   Zapisuje wartość właściwości, tworząc ją w razie potrzeby.
  /// </summary>
  public static void SetDecimalValue(int productID, string propertyName, string propertyIndex, decimal propertyValue)
  {
    int productPropID = -1;
    int propNameID = GetKeyId(propertyName);
    int propIndexID = GetTypeId(propertyIndex, ValueKind.Integer);
    productPropID = DatabaseHelper.QueryRunner.FindId(StringTable.GetText(-399790078), StringTable.GetText(-399789595) + propNameID.ToString() + StringTable.GetText(-399789632) + propIndexID.ToString() + StringTable.GetText(-399789642) + productID.ToString());
    if (productPropID == -1)
    {
      productPropID = DatabaseHelper.DbQueries.GetLastId(StringTable.GetText(-399790078));
      DatabaseHelper.QueryRunner.UpdateWhere(StringTable.GetText(-399790078), StringTable.GetText(-399789503) + productID.ToString() + StringTable.GetText(-399789488) + propNameID.ToString() + StringTable.GetText(-399789508) + propIndexID.ToString(), StringTable.GetText(-399786627) + productPropID.ToString());
    }
    // The value is written after the optional creation, so it is stored whether the row existed or
    // not.
    DatabaseHelper.SqlHelpers.WriteField(StringTable.GetText(-399790078), StringTable.GetText(-399789545), productPropID, propertyValue);
  }

  /// <summary>
  ///   Zwraca obraz zapisany we właściwości; jeśli go nie ma, a podano obraz domyślny, zapisuje go.
  /// </summary>
  public static Image GetImageValue(int productID, string propertyName, string propertyIndex, Image defaultVal)
  {
    Image returnValue = defaultVal;
    int productPropID = -1;
    int propNameID = GetKeyId(propertyName);
    int propIndexID = GetTypeId(propertyIndex, ValueKind.Integer);
    productPropID = DatabaseHelper.QueryRunner.FindId(StringTable.GetText(-399789719), StringTable.GetText(-399789709) + propNameID.ToString() + StringTable.GetText(-399789783) + propIndexID.ToString() + StringTable.GetText(-399789794) + productID.ToString());
    // A row is created only when a default image is given. With no row and a null default,
    // productPropID stays -1, the read is skipped and null is returned.
    if (productPropID == -1 && defaultVal != null)
    {
      productPropID = DatabaseHelper.DbQueries.GetLastId(StringTable.GetText(-399789719));
      DatabaseHelper.QueryRunner.UpdateWhere(StringTable.GetText(-399789719), StringTable.GetText(-399789503) + productID.ToString() + StringTable.GetText(-399789488) + propNameID.ToString() + StringTable.GetText(-399789508) + propIndexID.ToString(), StringTable.GetText(-399786627) + productPropID.ToString());
      // The default image is stored as PNG bytes produced by ImageToBytes.
      DatabaseHelper.SqlHelpers.WriteField(StringTable.GetText(-399789719), StringTable.GetText(-399789545), productPropID, ImageToBytes(defaultVal, System.Drawing.Imaging.ImageFormat.Png));
    }
    if (productPropID != -1)
    {
      object obj = DatabaseHelper.SqlHelpers.ReadField(StringTable.GetText(-399789719), StringTable.GetText(-399789545), productPropID);
      // Both a NULL field and a zero-length byte array count as "no image" and leave the default
      // as the result.
      if (obj != System.DBNull.Value && ((byte[])obj).Length > 0)
      {
        // The image is decoded from a MemoryStream over the stored bytes. The stream is not closed
        // here.
        returnValue = System.Drawing.Image.FromStream(new System.IO.MemoryStream((byte[])obj));
      }
    }
    return returnValue;
  }

  /// <summary>
  ///   Zapisuje obraz we właściwości, tworząc ją w razie potrzeby.
  /// </summary>
  public static void SetImageValue(int productID, string propertyName, string propertyIndex, Image propertyValue)
  {
    int productPropID = -1;
    int propNameID = GetKeyId(propertyName);
    int propIndexID = GetTypeId(propertyIndex, ValueKind.Integer);
    productPropID = DatabaseHelper.QueryRunner.FindId(StringTable.GetText(-399789719), StringTable.GetText(-399789709) + propNameID.ToString() + StringTable.GetText(-399789783) + propIndexID.ToString() + StringTable.GetText(-399789794) + productID.ToString());
    if (productPropID == -1)
    {
      productPropID = DatabaseHelper.DbQueries.GetLastId(StringTable.GetText(-399789719));
      DatabaseHelper.QueryRunner.UpdateWhere(StringTable.GetText(-399789719), StringTable.GetText(-399789503) + productID.ToString() + StringTable.GetText(-399789488) + propNameID.ToString() + StringTable.GetText(-399789508) + propIndexID.ToString(), StringTable.GetText(-399786627) + productPropID.ToString());
    }
    // Passing null writes null into the field. GetImageValue then returns its default, because it
    // treats a NULL or empty field as absent.
    if (propertyValue != null)
    {
      DatabaseHelper.SqlHelpers.WriteField(StringTable.GetText(-399789719), StringTable.GetText(-399789545), productPropID, ImageToBytes(propertyValue, System.Drawing.Imaging.ImageFormat.Png));
    }
    else
    {
      DatabaseHelper.SqlHelpers.WriteField(StringTable.GetText(-399789719), StringTable.GetText(-399789545), productPropID, null);
    }
  }

  /// <summary>
  ///   Zwraca obraz w podanym formacie jako tablicę bajtów.
  /// </summary>
  public static byte[] ImageToBytes(Image image, System.Drawing.Imaging.ImageFormat format)
  {
    // The whole image is encoded into the stream, and ToArray copies out exactly the bytes
    // written.
    var ms = new System.IO.MemoryStream();
    image.Save(ms, format);
    var data = ms.ToArray();
    return data;
  }

  /// <summary>
  ///   Typ danej do wyboru podczas rejestrowania jej w bazie danych.
  /// </summary>
  public enum ValueKind: int
  {
    /// <summary>
    ///   Liczba całkowita.
    /// </summary>
    Integer = 0,
    /// <summary>
    ///   Liczba zmiennoprzecinkowa.
    /// </summary>
    Float = 1,
    /// <summary>
    ///   Ciąg tekstowy.
    /// </summary>
    String = 2,
    /// <summary>
    ///   Notatka w postaci tekstu wielowierszowego.
    /// </summary>
    Memo = 3,
    /// <summary>
    ///   Data + czas.
    /// </summary>
    DateTime = 4,
    /// <summary>
    ///   Prawda/fałsz (checkbox).
    /// </summary>
    Boolean = 5,
    /// <summary>
    ///   Obraz lub plik binarny.
    /// </summary>
    Binary = 6
  }
}

/// <summary>
/// Panel rysujący tło z klatki arkusza grafiki oraz ikonę z arkusza klatek.
/// </summary>
public sealed class SpriteFramePanel: Panel
{
  /// <summary>
  /// Frame numbers are zero-based in the frame-cutting methods, so the default of 1 selects the
  /// second frame of each sheet.
  /// </summary>
  private int backgroundFrame = 1;
  private int iconFrame = 1;
  private string backgroundPath = StringTable.GetText(-399867414);
  /// <summary>
  /// This private field is separate from Control.Padding. Only GetPadding and SetPadding reach it,
  /// and DrawBackground insets the stretched background by it.
  /// </summary>
  private Padding padding = new Padding(0, 0, 0, 0);
  private string iconPath = StringTable.GetText(-399867431);
  /// <summary>
  /// This is the top-left corner of the icon in client coordinates.
  /// </summary>
  private Point offset = new Point(100, 10);
  /// <summary>
  /// This is the destination size of the icon. Source frames are always 48x48, so any other size
  /// scales the frame.
  /// </summary>
  private Size iconSize = new Size(48, 48);
  private bool drawBackground = true;

	public SpriteFramePanel(): base()
	{
		InitializeComponent();
	}

	/// <summary>
	/// UserPaint together with AllPaintingInWmPaint makes OnPaint do all the painting, and
	/// ResizeRedraw repaints the panel on every size change. SupportsTransparentBackColor has to be
	/// on before BackColor is set to Transparent below, or WinForms rejects the colour.
	/// </summary>
	private void InitializeComponent()
	{
		SetStyle(ControlStyles.AllPaintingInWmPaint, true);
		SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
		SetStyle(ControlStyles.DoubleBuffer, true);
		SetStyle(ControlStyles.ResizeRedraw, true);
		SetStyle(ControlStyles.Selectable, true);
		SetStyle(ControlStyles.SupportsTransparentBackColor, true);
		SetStyle(ControlStyles.UserPaint, true);
		SuspendLayout();
    BackColor = Color.Transparent;
    Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
    Name = StringTable.GetText(-399867465);
    Size = new Size(200, 200);
		ResumeLayout(false);
    TabStop = false;
	}

  public int GetBackgroundFrame()
	{
		return backgroundFrame;
	}

	public void SetBackgroundFrame(int value)
	{
		// Every setter in this group stores the value and calls Invalidate, so the change shows on
		// the next paint with no other call needed.
		backgroundFrame = value;
		Invalidate();
	}

  public int GetIconFrame()
	{
		return iconFrame;
	}

	public void SetIconFrame(int value)
	{
		iconFrame = value;
		Invalidate();
	}

	public string GetBackgroundPath()
	{
		return backgroundPath;
	}

	public void SetBackgroundPath(string value)
	{
		backgroundPath = value;
		Invalidate();
	}

	public Padding GetPadding()
	{
		return padding;
	}

	public void SetPadding(Padding value)
	{
		padding = value;
		Invalidate();
	}

	public string GetIconPath()
	{
		return iconPath;
	}

	public void SetIconPath(string value)
	{
		iconPath = value;
		Invalidate();
	}

  public Point GetOffset()
	{
		return offset;
	}

	public void SetOffset(Point value)
	{
		offset = value;
		Invalidate();
	}

	public Size GetIconSize()
	{
		return iconSize;
	}

	public void SetIconSize(Size value)
	{
		iconSize = value;
		Invalidate();
	}

	public bool GetDrawBackground()
	{
		return drawBackground;
	}

	public void SetDrawBackground(bool value)
	{
		drawBackground = value;
		Invalidate();
	}

	protected override void OnPaint(PaintEventArgs e)
	{
		SuspendLayout();
		// Bicubic interpolation here affects how the icon is scaled when the icon size is not
		// 48x48.
		e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
		e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
		e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;			
		// The background is drawn only when this flag is set, and the icon always after it, so the
		// icon stays on top.
		if (GetDrawBackground())
		{
			DrawBackground(e.Graphics);
		}
		DrawIcon(e.Graphics);
		ResumeLayout(true);
	}

	/// <summary>
	/// A fresh frame bitmap is cut on each paint and disposed by the using block once drawn. A null
	/// frame, from a missing resource or an out-of-range frame, draws nothing.
	/// </summary>
	private void DrawIcon(Graphics graphics)
	{
		using (var image = GetIconFrameImage(GetIconFrame()))
		if (image != null)
		{
      // The icon is placed at the offset and stretched to the icon size, independent of the panel
      // size and padding.
      Rectangle rectangle = new Rectangle(GetOffset().X, GetOffset().Y, GetIconSize().Width, GetIconSize().Height);
			graphics.DrawImage(image, rectangle);
		}
	}

	/// <summary>
	/// Draws the background frame as a stretchable box. The four corners are copied at half the
	/// frame's width and height each. The edges are filled by repeating the 1 px row and column at
	/// the frame's centre line, and the middle is filled with the centre pixel's colour.
	/// </summary>
	private void DrawBackground(Graphics graphics)
	{
    using (var image = GetBackgroundFrameImage(GetBackgroundFrame()))
		if (image != null)
		{
      // This is the client area minus the padding. Example: a 300x250 panel with zero padding
      // gives the rectangle (0,0)-(300,250).
      Rectangle rectangle1 = new Rectangle(GetPadding().Left, GetPadding().Top, Width - GetPadding().Left - GetPadding().Right, Height - GetPadding().Top - GetPadding().Bottom);
			int num = 0;
			int num2 = 0;
      int width = image.Width;
      int height = image.Height;
			// With a 200x200 frame, each corner is 100x100. The corners then land at (0,0),
			// (200,0), (0,150) and (200,150) in the 300x250 example.
			int num5 = width / 2;
			int num6 = height / 2;
      graphics.DrawImage(image, new Rectangle(rectangle1.Left, rectangle1.Top, num5, num6), new Rectangle(num, num2, num5, num6), GraphicsUnit.Pixel);
			int width2 = rectangle1.Right - num5;
      graphics.DrawImage(image, new Rectangle(width2, rectangle1.Top, num5, num6), new Rectangle(num + width - num5, num2, num5, num6), GraphicsUnit.Pixel);
			int height2 = rectangle1.Bottom - num6;
      graphics.DrawImage(image, new Rectangle(rectangle1.Left, height2, num5, num6), new Rectangle(num, height - num6, num2 + num5, num6), GraphicsUnit.Pixel);
      graphics.DrawImage(image, new Rectangle(width2, height2, num5, num6), new Rectangle(num + width - num5, num2 + height - num6, num5, num6), GraphicsUnit.Pixel);

      // In the example, the top and bottom edges repeat source column 100 once for each x from 100
      // to 200 inclusive. When the padded area is narrower than the frame, the loop runs zero
      // times and the corners overlap.
      for (int num7 = rectangle1.Left + num5; num7 <= rectangle1.Right - num5; num7++)
			{
				graphics.DrawImage(image, new Rectangle(num7, rectangle1.Top, 1, num6), new Rectangle(num + num5, num2, 1, num6), GraphicsUnit.Pixel);
				graphics.DrawImage(image, new Rectangle(num7, height2, 1, num6), new Rectangle(num + num5, num2 + height - num6, 1, num6), GraphicsUnit.Pixel);
			}
			// In the example, the left and right edges repeat source row 100 once for each y from
			// 100 to 150 inclusive.
			for (int num8 = rectangle1.Top + num6; num8 <= rectangle1.Bottom - num6; num8++)
			{
				graphics.DrawImage(image, new Rectangle(rectangle1.Left, num8, num5, 1), new Rectangle(num, num2 + num6, num5, 1), GraphicsUnit.Pixel);
				graphics.DrawImage(image, new Rectangle(width2, num8, num5, 1), new Rectangle(num + width - num5, num2 + num6, num5, 1), GraphicsUnit.Pixel);
			}
      // The fill colour is taken from the frame pixel at (half width, half height), which is
      // (100,100) for a 200x200 frame.
      Color pixel = image.GetPixel(num + num5, num2 + num6);
      // The fill starts one pixel up and left of the inner corner and adds one to each size. In
      // the example it covers x 99..199 and y 99..149, that is 101 by 51 pixels.
      graphics.FillRectangle(new SolidBrush(pixel), new Rectangle(rectangle1.Left + num5 - 1, rectangle1.Top + num6 - 1, rectangle1.Right - num5 - (rectangle1.Left + num5) + 1, rectangle1.Bottom - num6 - (rectangle1.Top + num6) + 1));
		}
	}

	/// <summary>
	/// Background sheets hold 200x200 frames in a single row, and frame n starts at x = n * 200.
	/// Example: on a 600 px wide sheet, frames 0 to 2 are cut, while frame 3 fails the width check
	/// and yields null. The caller owns and disposes the returned bitmap.
	/// </summary>
	private Bitmap GetBackgroundFrameImage(int frame)
	{
		var frameSize = new Size(200, 200);
		if (ResourceLoader.HasResource(GetBackgroundPath()))
		{
      Image loadedImage = ResourceLoader.LoadResourceImage(GetBackgroundPath());
      // The loaded image is copied into a Bitmap and the original is disposed at once, so only the
      // copy is used for cutting.
      Bitmap resourceImage = new Bitmap(loadedImage);
      loadedImage.Dispose();
      Bitmap result = new Bitmap(frameSize.Width, frameSize.Height);
			int startX = frame * frameSize.Width;
      int startY = 0;
			if (startX + frameSize.Width <= resourceImage.Width)
			{
        using (Graphics graphics = Graphics.FromImage(result))
				{
					graphics.CompositingQuality = CompositingQuality.HighQuality;
					graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
					graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
					graphics.SmoothingMode = SmoothingMode.HighQuality;
					graphics.DrawImage(resourceImage, new RectangleF(0f, 0f, (float)frameSize.Width, (float)frameSize.Height), new RectangleF(startX, startY, frameSize.Width, frameSize.Height), GraphicsUnit.Pixel);
				}
				resourceImage.Dispose();
				return result;
			}
			resourceImage.Dispose();
			result.Dispose();
			return null;
		}
		return null;
	}

	/// <summary>
	/// Icon sheets hold 48x48 frames in rows of 17. The row is frame / 17 and the column is the
	/// remainder. Example: frame 20 gives row 1, column 3, so the source is x 144, y 48.
	/// </summary>
	private Bitmap GetIconFrameImage(int frame)
	{
    var frameSize = new Size(48, 48);
		if (ResourceLoader.HasResource(GetIconPath()))
		{
      Image loadedImage = ResourceLoader.LoadResourceImage(GetIconPath());
      Bitmap resourceImage = new Bitmap(loadedImage);
      loadedImage.Dispose();
      Bitmap result = new Bitmap(frameSize.Width, frameSize.Height);
			int directionIndex = frame / 17;
      int column = frame - directionIndex * 17;
      int startX = column * frameSize.Width;
      int startY = directionIndex * frameSize.Height;
      // Both the right and bottom edges of the frame must fit in the sheet. Otherwise both bitmaps
      // are disposed and null is returned.
      if (startX + frameSize.Width <= resourceImage.Width && startY + frameSize.Height <= resourceImage.Height)
			{
        using (Graphics graphics = Graphics.FromImage(result))
				{
					graphics.CompositingQuality = CompositingQuality.HighQuality;
					graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
					graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
					graphics.SmoothingMode = SmoothingMode.HighQuality;
					graphics.DrawImage(resourceImage, new RectangleF(0f, 0f, (float)frameSize.Width, (float)frameSize.Height), new RectangleF(startX, startY, frameSize.Width, frameSize.Height), GraphicsUnit.Pixel);
				}
				resourceImage.Dispose();
				return result;
			}
			resourceImage.Dispose();
			result.Dispose();
			return null;
		}
		return null;
	}
}

/// <summary>
/// Liczniki numeracji przechowywane w ustawieniach.
/// </summary>
public sealed class UsageCounter
{
  /// <summary>
  ///   Zwraca flagę zapisaną pod podanym kluczem.
  /// </summary>
  public static bool IsFlagSet(string params_)
  {
    // The flag uses the same index text as the counter, but bool values live in their own table
    // under the Boolean kind, so they never share a row with the counter. The first read creates
    // the flag as false.
    return SettingsStore2.GetBoolValue(AppConfig.PendingId, params_, StringTable.GetText(-399788304), false);
  }

  /// <summary>
  ///   Zwraca bieżącą wartość licznika.
  /// </summary>
  public static int GetCount(string params_)
  {
    // A missing counter is created with 1, so a counter that has never been used starts at 1.
    return SettingsStore2.GetIntValue(AppConfig.PendingId, params_, StringTable.GetText(-399788304), 1);
  }

  /// <summary>
  ///   Zwraca numer złożony ze wzorca (z podstawionym rokiem i miesiącem) oraz licznika uzupełnionego zerami.
  /// </summary>
  public static string GetFormattedName(string params_)
  {
    // The name pattern and the digit count are stored under two further index texts for the same
    // key. They default to an empty pattern and 4 digits.
    string paymentReference = SettingsStore2.GetStringValue(AppConfig.PendingId, params_, StringTable.GetText(-399788346), string.Empty);
    int paymentReferenceDigitsCount = SettingsStore2.GetIntValue(AppConfig.PendingId, params_, StringTable.GetText(-399788331), 4);

    // When the pattern has fewer than four '0' characters, the stored digit count sets the padding
    // width instead. Example: a pattern with two zeros and a stored count of 6 pads to 6, while a
    // pattern with five zeros pads to 5.
    int amountOfZeros = StringHelper.CountChar(paymentReference, '0');
    if (amountOfZeros < 4)
    {
      amountOfZeros = paymentReferenceDigitsCount;
    }
    // This removes every occurrence of one string-table text, the same text repeated below to
    // build the number format. It then replaces other tokens with the four-digit year, the year's
    // last two digits, the month in a string-table format, and the plain month number.
    paymentReference = paymentReference.Replace(StringTable.GetText(-399804234), string.Empty).Replace(StringTable.GetText(-399788377), System.DateTime.Now.Year.ToString()).Replace(StringTable.GetText(-399788359), System.DateTime.Now.Year.ToString().Substring(2, 2)).Replace(StringTable.GetText(-399788365), System.DateTime.Now.Month.ToString(StringTable.GetText(-399803724))).Replace(StringTable.GetText(-399788411), System.DateTime.Now.Month.ToString());
    // The current count is formatted with a custom numeric format made by repeating that text
    // amountOfZeros times, and the result is appended to the processed pattern.
    return paymentReference + GetCount(params_).ToString(StringHelper.RepeatString(StringTable.GetText(-399804234), amountOfZeros));
  }

  /// <summary>
  ///   Zwiększa licznik o jeden.
  /// </summary>
  public static void IncrementCount(string params_)
  {
    // This reads the count through GetCount, creating it as 1 if missing, and stores one more. The
    // first increment therefore stores 2.
    SettingsStore2.SetIntValue(AppConfig.PendingId, params_, StringTable.GetText(-399788304), GetCount(params_) + 1);
  }

  /// <summary>
  ///   Ustawia licznik ponownie na jeden.
  /// </summary>
  public static void ResetCount(string params_)
  {
    // 1 matches the default GetCount creates, so a reset counter and a new counter both start at
    // 1.
    SettingsStore2.SetIntValue(AppConfig.PendingId, params_, StringTable.GetText(-399788304), 1);
  }
}
