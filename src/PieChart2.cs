using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The pie of the shares (percentages) that the owners or users of one record hold. LoadShares reads
/// the shares of the record in the role from the database; the dialogs then change them through
/// the collection GetRecords() and redraw the pie with Redraw.
/// </summary>
public sealed class PieChart2 : UserControl
{
    private readonly EntryModels.RecordCollection records;
    private int targetId = -1;
    private CodeTables.OwnershipKinds.OwnershipKind role = CodeTables.OwnershipKinds.OwnershipKind.Owner;
    private bool threeDimensional;
    private bool showLabels;

    public PieChart2()
    {
        records = new EntryModels.RecordCollection(this);
        SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint, true);
    }

    /// <summary>The record whose shares are shown.</summary>
    public void SetTargetId(int value) { targetId = value; }

    /// <summary>Whether the shares are those of the owners or of the users.</summary>
    public void SetRole(CodeTables.OwnershipKinds.OwnershipKind value) { role = value; }

    /// <summary>Whether the pie is drawn with depth.</summary>
    public void SetThreeDimensional(bool value) { threeDimensional = value; Invalidate(); }

    /// <summary>Whether each slice shows its caption and percentage.</summary>
    public void SetShowLabels(bool value) { showLabels = value; Invalidate(); }

    public EntryModels.RecordCollection GetRecords() { return records; }

    /// <summary>
    /// Reads the shares of the record in the role.
    /// </summary>
    public void LoadShares()
    {
        List<DialogHelper.Rows.RowRecord> shares = null;
        DialogHelper.Rows.LoadShares(targetId, role, ref shares);
        records.SetShares(shares);
        Invalidate();
    }

    /// <summary>
    /// Draws the pie again with the shares as they are now.
    /// </summary>
    public void Redraw()
    {
        Invalidate();
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        List<decimal> values = new List<decimal>();
        List<string> labels = new List<string>();
        foreach (EntryModels.Record record in records)
        {
            if (record.GetIndex() <= 0) continue;
            values.Add(record.GetIndex());
            labels.Add(showLabels ? record.GetText() + " " + record.GetIndex().ToString() + "%" : string.Empty);
        }
        if (values.Count == 0 || Width < 10 || Height < 10) return;
        using (PieChart pie = new PieChart(5, 5, Width - 10, Height - 10, values.ToArray(), threeDimensional ? 0.15f : 0, labels.ToArray()))
        {
            pie.SetFont(Font);
            pie.SetTextColor(ForeColor);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            pie.Draw(e.Graphics);
            if (showLabels) pie.DrawLabels(e.Graphics);
        }
    }
}
