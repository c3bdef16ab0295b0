/*
 * Defines side positions and value kinds for chart axes, each numbered from one.
 */
using GfxLib;

namespace ChartCtrl
{
    public enum TPosition
    {
        Left = 1,
        Top,
        Right,
        Bottom
    }

    public enum TAxisType
    {
        Numeric = 1,
        Date,
        Text,
    }
}
