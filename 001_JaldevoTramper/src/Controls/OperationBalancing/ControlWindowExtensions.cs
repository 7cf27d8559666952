using System.Windows;
using System.Windows.Media;

namespace Jaldevo.Tramper.Controls.OperationBalancing;

/// <summary>
/// What a control needs from the window that hosts it to open a dialog of its own.
/// </summary>
public static class ControlWindowExtensions
{
    public static Window GetWindow(this DependencyObject element)
    {
        return Window.GetWindow(element);
    }

    /// <summary>
    /// The icon of the hosting window, shown again by the dialogs the control opens.
    /// </summary>
    public static ImageSource GetBrokerIconSource(this DependencyObject element)
    {
        return Window.GetWindow(element)?.Icon;
    }

    /// <summary>
    /// The resource keyed by its type, or the type's default value when there is none.
    /// </summary>
    public static T FindResource<T>(this FrameworkElement element)
    {
        return element.TryFindResource(typeof(T)) is T value ? value : default;
    }
}
