/*
 * Empty holder class with only a public parameterless constructor.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

public sealed class LayoutHelpers
{
    public LayoutHelpers()
    {
    }
}
