/*
 * Window size presets; both keep the normal height and differ only in width.
 */
namespace Jaldevo.App.Windows
{
    public enum WindowSize
    {
        SmallWidth_NormalHeight,
        MediumWidth_NormalHeight,
    }
}
