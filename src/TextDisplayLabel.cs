#region
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
#endregion

/// <summary>
/// Represents a label whose text is read from the stored text table by its lookup key.
/// </summary>
public sealed class TextDisplayLabel : Label
{
    #region Variables
    private bool locked;
    private bool useIndex;
    private IContainer components = null;
    private string lookupKey = string.Empty;
    #endregion

    #region Constructors
    /// <summary>
    /// Initializes a new instance of the <see cref="TextDisplayLabel" /> class.
    /// </summary>
    public TextDisplayLabel()
    {
        InitializeComponent();
        SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        SetStyle(ControlStyles.DoubleBuffer, true);
        SetStyle(ControlStyles.ResizeRedraw, true);
        // Selectable with a tab stop, so the label can take focus.
        SetStyle(ControlStyles.Selectable, true);
        SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        SetStyle(ControlStyles.UserPaint, true);

        SetStyle(ControlStyles.UserPaint, true);
        // The font family name comes from the text table at construction, so that table must be
        // readable before any label is created.
        Font = new Font(StringTable.GetText(-399803699), 8f, FontStyle.Regular);
        TabStop = true;
    }
    #endregion

    #region Public
    /// <summary>
    /// Get the value indicating whether the label's text is locked against editing.
    /// </summary>
    /// <returns>Whether the label's text is locked against editing.</returns>
    public bool GetLocked()
    {
        return locked;
    }


    /// <summary>
    /// Set the value indicating whether the label's text is locked against editing.
    /// </summary>
    /// <param name="value">Whether the label's text is locked against editing.</param>
    public void SetLocked(bool value)
    {
        locked = value;
    }


    /// <summary>
    /// Get the value indicating whether the text is read for the current record.
    /// </summary>
    /// <returns>Whether the text is read for the current record.</returns>
    public bool GetUseIndex()
    {
        return useIndex;
    }


    /// <summary>
    /// Set the value indicating whether the text is read for the current record.
    /// </summary>
    /// <param name="value">Whether the text is read for the current record.</param>
    public void SetUseIndex(bool value)
    {
        useIndex = value;
    }


    /// <summary>
    /// Get the key used to look up the label's text.
    /// </summary>
    /// <returns>The key used to look up the label's text.</returns>
    public string GetLookupKey()
    {
        return lookupKey;
    }


    /// <summary>
    /// Set the key used to look up the label's text.
    /// </summary>
    /// <param name="value">The key used to look up the label's text.</param>
    public void SetLookupKey(string value)
    {
        lookupKey = value;
        // Setting the key reads the text at once, so set the record-index flag before the key.
        UpdateText();
    }

    /// <summary>
    /// Reads the text again, for use after the pending record changes.
    /// </summary>
    public void RefreshText()
    {
        UpdateText();
    }
    #endregion

    #region Private
    private void UpdateText()
    {
        // Text changes only when a key is set; with the record index in use and no pending record
        // (-1), the previous text stays as it is.
        if (GetLookupKey() != string.Empty)
            if (!GetUseIndex() || GetUseIndex() && AppConfig.PendingId != -1)
                Text = PageDatabase.ReadPage(GetLookupKey(), GetUseIndex() ? AppConfig.PendingId : -1);
    }

    protected override void OnDoubleClick(EventArgs e)
    {
        // When unlocked, a double-click edits the same key and record index that the text is read
        // from.
        if (GetLocked() == false && (!GetUseIndex() || AppConfig.PendingId != -1))
        {
            // Nothing is edited while the record index is in use with no pending record; the text
            // is read back right after editing so the label shows the saved value.
            ReservedTypes.ReservedTypeTwo.Edit(GetLookupKey(), GetUseIndex() ? AppConfig.PendingId : -1);
            UpdateText();
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        SuspendLayout();
        Size = new Size(300, 40);
        ResumeLayout(false);
    }
    #endregion
}
