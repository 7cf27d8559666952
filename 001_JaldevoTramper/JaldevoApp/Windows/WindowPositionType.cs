namespace Jaldevo.App.Windows
{
    /// <summary>
    /// How a window is placed against the point of its <see cref="WindowPosition" />.
    /// </summary>
    public enum WindowPositionType
    {
        Default,
        None,
        Absolute,
        Custom,
        Manual,
        Fix,
        First,
        Owner,
        Screen,
        CenterScreen,
        CenterTarget,
        Center,
        Dialog,
        DialogWindowPosition,
        OuterWindow,
        Wide,
        Left,
        Right,
        LeftTop,
        LeftUp,
        LeftBottom,
        LeftDown,
        TopLeft,
        TopCenter,
        TopRight,
        Below,
        BelowLeft,
        Bottom,
        BottomLeft,
        BottomCenter,
        BottomRight,
    }
}
