using System;
using System.Windows.Forms;

public sealed class ClassicTreeView : TreeView
{
    private bool classicLines = true;

    public ClassicTreeView()
    {
    }

    public bool ClassicLines
    {
        get
        {
            return classicLines;
        }
        set
        {
            classicLines = value;
            base.Refresh();
        }
    }

    protected override CreateParams CreateParams
    {
        get
        {
            CreateParams createParams = base.CreateParams;
            // The explorer look is applied only when this check passes; otherwise the control
            // keeps standard TreeView lines.
            if (NativeMethods.IsVistaOrLater())
            {
                // 32768 is 0x8000 added to the window style before the handle is created; it
                // cannot be added afterwards through this override.
                createParams.Style |= 32768;
            }

            return createParams;
        }
    }

    protected override void OnHandleCreated(EventArgs e)
    {
        base.OnHandleCreated(e);
        // ClassicLines is read only here, when the handle is created, so changing it later only
        // repaints and does not switch the style.
        if (NativeMethods.IsVistaOrLater() && ClassicLines)
        {
            // Reads the current extended style, ORs in 32 and 64, and writes it back so bits
            // already set are kept.
            int extendedStyle = NativeMethods.SendMessage(base.Handle, 4397u, 0, 0);
            extendedStyle = extendedStyle | 32 | 64;
            NativeMethods.SendMessage(base.Handle, 4396u, 0, extendedStyle);
            NativeMethods.SetWindowTheme(base.Handle, "_explorer", null);
            // Lines off and full-row selection on match the explorer theme; the else branch puts
            // the standard look back.
            base.ShowLines = false;
            base.FullRowSelect = true;
        }
        else
        {
            base.ShowLines = true;
            base.FullRowSelect = false;
        }
    }
}
