namespace SmartTabsControls
{
    /// <summary>
    /// Mouse state of a TabsCtrl scroll arrow, which sets the colour it is drawn in.
    /// </summary>
    public enum ArrowButtonState
    {
        Up,
        Hover,
        Down
    }
}
