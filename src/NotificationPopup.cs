/*
 * Shows a borderless, drop-shadowed popup with the details of one item read from the database.
 * ShowItem queries the row for the given id and turns each non-null column into a display string
 * held in the form's text fields. It then sums a height from the non-empty fields and repaints.
 * The Paint handler walks the same fields in the same order, drawing a bold label and a value per
 * row, so the sizing in ShowItem and the drawing in Paint must stay in step. The popup hides on
 * click, deactivation, leaving, or when a 10 ms timer finds the cursor outside its bounds.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using static Calendar2;

public sealed class NotificationPopup : Form {
    public Timer Ticker;
    private IContainer components;
    /// <summary>
    /// Created and enabled in InitializeComponent with a 10 ms interval, so it polls the cursor
    /// from construction onward, even before ShowItem is called.
    /// </summary>
    private Timer tmrFindTime;
    /// <summary>
    /// Stays -1 until ShowItem stores the requested id, which is then appended as text to the
    /// query's WHERE part.
    /// </summary>
    public int ItemId = -1;
    private bool isLoading = true;
    /// <summary>
    /// Pixel height of every single-line row; ShowItem's sizing and Paint's layout both depend on
    /// this same value.
    /// </summary>
    private int lineHeight = 15;
    /// <summary>
    /// An empty string means the row is neither counted in the height nor drawn.
    /// </summary>
    private string titleText = string.Empty;
    private string startText = string.Empty;
    private string endText = string.Empty;
    private string priorityText = string.Empty;
    private string locationText = string.Empty;
    private string reminderText = string.Empty;
    private string recurrenceText = string.Empty;
    private string notesText = string.Empty;

    public NotificationPopup() {
        InitializeComponent();
    }

    /// <summary>
    /// Adding the flag to the window-class style gives the borderless window a shadow; it only
    /// applies when the window handle is created.
    /// </summary>
    protected override CreateParams CreateParams
    {
        get
        {
            CreateParams cp = base.CreateParams;
            cp.ClassStyle |= 0x20000; // CS_DROPSHADOW;
            return cp;
        }
    }

    private void NotificationPopup_FormClosed(object sender, FormClosedEventArgs e) {

    }

    private void NotificationPopup_FormClosing(object sender, FormClosingEventArgs e) { }

    private void NotificationPopup_Load(object sender, EventArgs e) {
        isLoading = false;
    }

    private void OnContentLoaded() {

    }

    /// <summary>
    /// Loads the item's details from the database and resizes the popup to fit them
    /// </summary>
    /// <param name="ID">Item ID</param>
    public void ShowItem(int ID) {
        // Clearing every field first keeps values from a previously shown item from surviving when
        // a column is null or no row matches.
        ItemId = ID;
        titleText = startText = endText = priorityText = string.Empty;
        locationText = reminderText = recurrenceText = notesText = string.Empty;

        // The session is built from three string-table parts, executed, read only through
        // GetField, then closed and disposed once reading is done.
        DatabaseHelper.TableSession queryAPI = new DatabaseHelper.TableSession();
        queryAPI.Statements.Parts.Add(StringTable.GetText(-399945918)); 	// Append Select Command
        queryAPI.Statements.Parts.Add(StringTable.GetText(-399946669)); 	// Append Query Table
        queryAPI.Statements.Parts.Add(StringTable.GetText(-399946298) + ItemId.ToString());    // Append WHERE Condition
        queryAPI.Execute();
        // With no matching row, every text field stays empty.
        if (queryAPI.RowCount() > 0) {
            // Each column is read only when it is not DBNull; otherwise its field stays empty and
            // its row is left out of both the height and the painting.
            if (queryAPI.GetField(StringTable.GetText(-399814215)) != DBNull.Value)
                titleText = queryAPI.GetField(StringTable.GetText(-399814215)).ToString();
            // The same column is converted twice, once for the long date and once for the short
            // time, joined by a separator text; both use the current culture's formats.
            if (queryAPI.GetField(StringTable.GetText(-399940448)) != DBNull.Value)
                startText = Convert.ToDateTime(queryAPI.GetField(StringTable.GetText(-399940448))).ToLongDateString() + StringTable.GetText(-399942077) + Convert.ToDateTime(queryAPI.GetField(StringTable.GetText(-399940448))).ToShortTimeString();
            if (queryAPI.GetField(StringTable.GetText(-399875119)) != DBNull.Value)
                endText = Convert.ToDateTime(queryAPI.GetField(StringTable.GetText(-399875119))).ToLongDateString() + StringTable.GetText(-399942077) + Convert.ToDateTime(queryAPI.GetField(StringTable.GetText(-399875119))).ToShortTimeString();
            // The stored integer is cast to PriorityFormatter.PriorityLevel and turned into a name
            // by PriorityFormatter.
            if (queryAPI.GetField(StringTable.GetText(-399936654)) != DBNull.Value)
                priorityText = PriorityFormatter.GetLevelName((PriorityFormatter.PriorityLevel)Convert.ToInt32(queryAPI.GetField(StringTable.GetText(-399936654))));
            if (queryAPI.GetField(StringTable.GetText(-399860807)) != DBNull.Value)
                locationText = queryAPI.GetField(StringTable.GetText(-399860807)).ToString();
            // Reminder text needs one flag column true and a second flag column non-null. If the
            // second flag is true, a fixed text is used. Otherwise two more non-null columns give
            // a count, a separator, the kind text and a suffix.
            if (queryAPI.GetField(StringTable.GetText(-399944110)) != DBNull.Value && Convert.ToBoolean(queryAPI.GetField(StringTable.GetText(-399944110))))
                if (queryAPI.GetField(StringTable.GetText(-399941267)) != DBNull.Value) {
                    if (Convert.ToBoolean(queryAPI.GetField(StringTable.GetText(-399941267))))
                        reminderText = StringTable.GetText(-399946325);
                    else if (queryAPI.GetField(StringTable.GetText(-399941250)) != DBNull.Value && queryAPI.GetField(StringTable.GetText(-399941304)) != DBNull.Value)
                        reminderText = queryAPI.GetField(StringTable.GetText(-399941250)).ToString() + StringTable.GetText(-399803011) + PeriodTypes.PeriodOptions.GetKindText((PeriodTypes.PeriodOptions.RecurrenceKind)Convert.ToInt32(queryAPI.GetField(StringTable.GetText(-399941304)))) + StringTable.GetText(-399946320);
                }
            // The recurrence block runs only when its flag is true and both the interval and unit
            // columns hold values.
            if (queryAPI.GetField(StringTable.GetText(-399946348)) != DBNull.Value && Convert.ToBoolean(queryAPI.GetField(StringTable.GetText(-399946348)))
                && queryAPI.GetField(StringTable.GetText(-399946389)) != DBNull.Value && queryAPI.GetField(StringTable.GetText(-399946380)) != DBNull.Value) {
                int interval = Convert.ToInt32(queryAPI.GetField(StringTable.GetText(-399946389)));
                PeriodTypes.RecurrenceOptions.RecurrenceUnit unit = (PeriodTypes.RecurrenceOptions.RecurrenceUnit)Convert.ToInt32(queryAPI.GetField(StringTable.GetText(-399946380)));

                // For a repeating unit the text is a prefix, then the interval only when above 1,
                // then the unit text. With interval 3 that is prefix + "3" + separator + unit;
                // with interval 1 it is just prefix + unit. An optional end date is appended after
                // another separator.
                if (unit != PeriodTypes.RecurrenceOptions.RecurrenceUnit.Once) {
                    recurrenceText = StringTable.GetText(-399946426);
                    if (interval > 1)
                        recurrenceText += interval.ToString() + StringTable.GetText(-399803011);
                    recurrenceText += PeriodTypes.RecurrenceOptions.GetUnitText((PeriodTypes.RecurrenceOptions.RecurrenceUnit)Convert.ToInt32(queryAPI.GetField(StringTable.GetText(-399946380))));
                    if (queryAPI.GetField(StringTable.GetText(-399946410)) != DBNull.Value)
                        recurrenceText = recurrenceText + StringTable.GetText(-399946464) + Convert.ToDateTime(queryAPI.GetField(StringTable.GetText(-399946410))).ToLongDateString();
                }
                else if (queryAPI.GetField(StringTable.GetText(-399946410)) != DBNull.Value)
                    recurrenceText = StringTable.GetText(-399946445) + Convert.ToDateTime(queryAPI.GetField(StringTable.GetText(-399946410))).ToLongDateString();

                // Applies the same tests and formatting as the reminder block above, so both
                // assignments give the same text for a row; keep the two in step when changing
                // either.
                if (queryAPI.GetField(StringTable.GetText(-399944110)) != DBNull.Value && Convert.ToBoolean(queryAPI.GetField(StringTable.GetText(-399944110)))
                    && queryAPI.GetField(StringTable.GetText(-399941267)) != DBNull.Value) {
                    if (Convert.ToBoolean(queryAPI.GetField(StringTable.GetText(-399941267))))
                        reminderText = StringTable.GetText(-399946325);
                    else if (queryAPI.GetField(StringTable.GetText(-399941250)) != DBNull.Value && queryAPI.GetField(StringTable.GetText(-399941304)) != DBNull.Value)
                        reminderText = queryAPI.GetField(StringTable.GetText(-399941250)).ToString() + StringTable.GetText(-399803011) + PeriodTypes.PeriodOptions.GetKindText((PeriodTypes.PeriodOptions.RecurrenceKind)Convert.ToInt32(queryAPI.GetField(StringTable.GetText(-399941304)))) + StringTable.GetText(-399946320);
                }
            }
            if (queryAPI.GetField(StringTable.GetText(-399823517)) != DBNull.Value)
                notesText = queryAPI.GetField(StringTable.GetText(-399823517)).ToString();
        }
        // Close comes before Dispose, and both run only after every field has been read.
        queryAPI.Close();
        queryAPI.Dispose();

        // Title adds lineHeight + 5 and each other filled row adds lineHeight. For example, title,
        // start, end and location give 20 + 15 + 15 + 15 = 65.
        int textSize = 0;

        // Adjust the popup's size according to its contents
        if (titleText != string.Empty) textSize += lineHeight + 5;
        if (startText != string.Empty) textSize += lineHeight;
        if (endText != string.Empty) textSize += lineHeight;
        if (priorityText != string.Empty) textSize += lineHeight;
        if (locationText != string.Empty) textSize += lineHeight;
        if (reminderText != string.Empty) textSize += lineHeight;
        if (recurrenceText != string.Empty) textSize += lineHeight;

        // Notes are measured wrapped at the form's width. A height under 65 adds that height plus
        // a 5 px gap; otherwise a fixed 70 caps the area. For example, 40 adds 45, while 120 adds
        // 70 and Paint trims the rest.
        if (notesText != string.Empty) {
            int notesHeight = DrawingHelper.MeasureWrappedTextHeight(notesText, this.Font, this.Width);
            if (notesHeight < 65) textSize += notesHeight + 5;
            else textSize += 70;
        }

        // No margin is added, so with every field empty textSize is 0.
        this.Height = textSize;

        isLoading = false;
        // Refresh repaints at once so the new texts and height appear together.
        this.Refresh();

        OnContentLoaded();
    }

    private void NotificationPopup_Paint(object sender, PaintEventArgs e) {
        // Paint the popup's content

        Graphics graphics = e.Graphics;
        // The background is a vertical gradient between two variants of BackColor, made by
        // DrawingHelper.AdjustColorChannels with 50 and -1.
        Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);
        TextPainter.FillRoundedRect(graphics, rect, 0, new LinearGradientBrush(rect, Color.FromArgb(255, DrawingHelper.AdjustColorChannels(this.BackColor, 50)), Color.FromArgb(255, DrawingHelper.AdjustColorChannels(this.BackColor, -1)), LinearGradientMode.Vertical), BorderFlags.Top | BorderFlags.Bottom);
        // pos is the running y offset. tWidth is the label column: labels are right-aligned in
        // 0..70 and values left-aligned from 70 to the form's width.
        int pos = 0;
        int tWidth = 70;

        if (titleText != string.Empty) {
            // The title spans the full width and advances by lineHeight + 5, matching the amount
            // ShowItem added for it.
            TextPainter.DrawText(graphics, titleText, new Font(this.Font, FontStyle.Bold), this.ForeColor, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(0, pos, this.Width, lineHeight), ContentAlignment.TopLeft, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
            pos += lineHeight + 5;
        }

        if (startText != string.Empty) {
            TextPainter.DrawText(graphics, StringTable.GetText(-399946491), new Font(this.Font, FontStyle.Bold), this.ForeColor, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(0, pos, tWidth, lineHeight), ContentAlignment.TopRight, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
            TextPainter.DrawText(graphics, startText, this.Font, this.ForeColor, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(tWidth, pos, this.Width - tWidth, lineHeight), ContentAlignment.TopLeft, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
            pos += lineHeight;
        }

        if (endText != string.Empty) {
            TextPainter.DrawText(graphics, StringTable.GetText(-399946469), new Font(this.Font, FontStyle.Bold), this.ForeColor, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(0, pos, tWidth, lineHeight), ContentAlignment.TopRight, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
            TextPainter.DrawText(graphics, endText, this.Font, this.ForeColor, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(tWidth, pos, this.Width - tWidth, lineHeight), ContentAlignment.TopLeft, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
            pos += lineHeight;
        }

        if (priorityText != string.Empty) {
            TextPainter.DrawText(graphics, StringTable.GetText(-399949073), new Font(this.Font, FontStyle.Bold), this.ForeColor, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(0, pos, tWidth, lineHeight), ContentAlignment.TopRight, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
            TextPainter.DrawText(graphics, priorityText, this.Font, this.ForeColor, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(tWidth, pos, this.Width - tWidth, lineHeight), ContentAlignment.TopLeft, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
            pos += lineHeight;
        }

        if (locationText != string.Empty) {
            TextPainter.DrawText(graphics, StringTable.GetText(-399949058), new Font(this.Font, FontStyle.Bold), this.ForeColor, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(0, pos, tWidth, lineHeight), ContentAlignment.TopRight, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
            TextPainter.DrawText(graphics, locationText, this.Font, this.ForeColor, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(tWidth, pos, this.Width - tWidth, lineHeight), ContentAlignment.TopLeft, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
            pos += lineHeight;
        }

        if (reminderText != string.Empty) {
            TextPainter.DrawText(graphics, StringTable.GetText(-399949112), new Font(this.Font, FontStyle.Bold), this.ForeColor, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(0, pos, tWidth, lineHeight), ContentAlignment.TopRight, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
            TextPainter.DrawText(graphics, reminderText, this.Font, this.ForeColor, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(tWidth, pos, this.Width - tWidth, lineHeight), ContentAlignment.TopLeft, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
            pos += lineHeight;
        }

        if (recurrenceText != string.Empty) {
            TextPainter.DrawText(graphics, StringTable.GetText(-399949095), new Font(this.Font, FontStyle.Bold), this.ForeColor, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(0, pos, tWidth, lineHeight), ContentAlignment.TopRight, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
            TextPainter.DrawText(graphics, recurrenceText, this.Font, this.ForeColor, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(tWidth, pos, this.Width - tWidth, lineHeight), ContentAlignment.TopLeft, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
            pos += lineHeight;
        }

        // Notes get the same 5 px gap counted in ShowItem and fill the remaining height; ellipsis
        // trimming cuts text beyond the 70 px cap.
        if (notesText != string.Empty) {
            pos += 5;
            TextPainter.DrawText(graphics, notesText, this.Font, this.ForeColor, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(0, pos, this.Width, this.Height - pos), ContentAlignment.TopLeft, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
        }
    }

    /// <summary>
    /// Activation moves focus to the popup itself, so deactivation can later trigger the hide
    /// below.
    /// </summary>
    private void NotificationPopup_Activated(object sender, EventArgs e) {
        this.Focus();
    }

    // Hide the popup when it loses its focus
    private void NotificationPopup_Deactivate(object sender, EventArgs e) {
        this.Hide();
    }

    /// <summary>
    /// Hiding rather than closing keeps the instance alive, so ShowItem can be called on it again.
    /// </summary>
    private void NotificationPopup_Leave(object sender, EventArgs e) {
        this.Hide();
    }

    /// <summary>
    /// Screen-space cursor position is compared with the form's Bounds on every tick. Because the
    /// test uses strict less-than and greater-than, a cursor exactly on Right or Bottom still
    /// counts as inside.
    /// </summary>
    private void tmrFindTime_Tick(object sender, EventArgs e) {
        if (MousePosition.X < this.Bounds.X ||
            MousePosition.X > this.Bounds.Right ||
            MousePosition.Y < this.Bounds.Y ||
            MousePosition.Y > this.Bounds.Bottom) this.Hide();
    }

    /// <summary>
    /// Any click on the popup hides it.
    /// </summary>
    private void NotificationPopup_Click(object sender, EventArgs e) {
        this.Hide();
    }

    /// <summary>
    /// Disposing the components container also disposes tmrFindTime, which it owns, and so stops
    /// the polling.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Manual start position means the caller must set Location. The initial 384×145 client size
    /// keeps its width, but ShowItem replaces the height. Double buffering keeps the full-surface
    /// Paint from flickering.
    /// </summary>
    private void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
        this.tmrFindTime = new Timer(this.components);
        this.SuspendLayout();
        // 
        // tmrFindTime
        // 
        this.tmrFindTime.Enabled = true;
        this.tmrFindTime.Interval = 10;
        this.tmrFindTime.Tick += new System.EventHandler(this.tmrFindTime_Tick);
        // 
        // NotificationPopup
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.BackColor = System.Drawing.Color.Khaki;
        this.ClientSize = new System.Drawing.Size(384, 145);
        this.ControlBox = false;
        this.DoubleBuffered = true;
        this.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.ImeMode = System.Windows.Forms.ImeMode.Close;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetText(-399949142);
        this.Opacity = 0.95D;
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
        this.Deactivate += new System.EventHandler(this.NotificationPopup_Deactivate);
        this.Load += new System.EventHandler(this.NotificationPopup_Load);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.NotificationPopup_Paint);
        this.Activated += new System.EventHandler(this.NotificationPopup_Activated);
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.NotificationPopup_FormClosed);
        this.Leave += new System.EventHandler(this.NotificationPopup_Leave);
        this.Click += new System.EventHandler(this.NotificationPopup_Click);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NotificationPopup_FormClosing);
        this.ResumeLayout(false);
    }
}
