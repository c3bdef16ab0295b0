/*
 * Gives horizontal text alignment values numbered from one, so zero matches no member.
 */
namespace GfxLib
{
    public enum TTextAligment
    {
        Left = 1,
        Center,
        Right
    }
}
