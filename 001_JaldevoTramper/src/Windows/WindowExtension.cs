using System.Diagnostics;
using System.Windows;
using System.Windows.Media;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Windows.Vessel;

namespace Jaldevo.Tramper.Windows
{
    public static partial class WindowExtension
    {
        /// <summary>
        /// The vessel list, loaded, for picking a vessel; centred on <paramref name="owner" />.
        /// </summary>
        public static VesselListWindow InitVesselList(Window owner) =>
            VesselListWindow.Load(new WindowPosition(owner, WindowStartupLocation.CenterOwner));

        public static WindowPosition GetWindowPosition(this Window window, WindowStartupLocation startupLocation) =>
            new WindowPosition(window, startupLocation);

        /// <summary>
        /// A position at <paramref name="offset" />, given in the window's coordinates.
        /// </summary>
        public static WindowPosition GetWindowPosition(this Window window, Point offset, WindowPositionType positionType) =>
            new WindowPosition(window, ToScreen(window, offset), positionType);

        /// <summary>
        /// A position centred on the window of <paramref name="element" />.
        /// </summary>
        public static WindowPosition GetWindowPosition(this FrameworkElement element) =>
            new WindowPosition(Window.GetWindow(element), WindowStartupLocation.CenterOwner);

        /// <summary>
        /// The point (<paramref name="x" />, <paramref name="y" />) of <paramref name="visual" />, in the window's coordinates.
        /// </summary>
        public static Point GetRelativeOffset(Window window, Visual visual, double x, double y) =>
            visual.TransformToVisual(window).Transform(new Point(x, y));

        /// <summary>
        /// A position centred on the window of <paramref name="element" />, for a window of the given size.
        /// </summary>
        public static WindowPosition GetRelativeWindowPosition(FrameworkElement element, double width, double height) =>
            new WindowPosition(element == null ? null : Window.GetWindow(element), WindowStartupLocation.CenterOwner);

        /// <summary>
        /// A position centred on the window; without a window, centred on the screen.
        /// </summary>
        public static WindowPosition GetStartupPosition(this Window window, WindowStartupLocation startupLocation = WindowStartupLocation.CenterOwner) =>
            new WindowPosition(window, window == null ? WindowStartupLocation.CenterScreen : startupLocation);

        public static WindowPosition ToDialogOwner(this Window window, WindowStartupLocation startupLocation) =>
            new WindowPosition(window, startupLocation);

        public static WindowPosition ToWindowPosition(this Window window, WindowStartupLocation startupLocation) =>
            new WindowPosition(window, startupLocation);

        /// <summary>
        /// A position at <paramref name="point" />, given in the window's coordinates.
        /// </summary>
        public static WindowPosition ToWindowPosition(this Window window, Point point, WindowPositionType positionType) =>
            new WindowPosition(window, ToScreen(window, point), positionType);

        /// <summary>
        /// A position below the left edge of <paramref name="element" />, owned by the window of <paramref name="host" />.
        /// </summary>
        public static WindowPosition ToWindowPosition(this FrameworkElement element, FrameworkElement host) =>
            new WindowPosition(element ?? host, WindowPositionType.BelowLeft);

        public static WindowPosition MakeWindowPosition(this Window window, FrameworkElement element, double x, double y, WindowPositionType positionType, bool checkWindowScale) =>
            new WindowPosition(window, element, x, y, positionType, checkWindowScale);

        /// <summary>
        /// The element of <paramref name="parent" /> with the name; null when it has none.
        /// </summary>
        public static FrameworkElement GetControl(this Window window, FrameworkElement parent, string name) =>
            (parent.FindName(name) ?? LogicalTreeHelper.FindLogicalNode(parent, name)) as FrameworkElement;

        public static void ShowSimpleMessageBox(this Window window, string message) =>
            MessageBox.Show(window, message, window?.Title ?? string.Empty, MessageBoxButton.OK);

        public static void ConfirmOkTextBox(this Window window, string message) =>
            MessageBox.Show(window, message, window?.Title ?? string.Empty, MessageBoxButton.OK, MessageBoxImage.Information);

        /// <summary>
        /// Asks the question; true when it is answered yes.
        /// </summary>
        public static bool Confirm(this Window window, string message) =>
            MessageBox.Show(window, message, window?.Title ?? string.Empty, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes;

        /// <summary>
        /// Shows the formatted message with OK and Cancel; true when it is answered OK.
        /// </summary>
        public static bool ShowOkCancelDialog(this Window window, string format, params object[] args) =>
            MessageBox.Show(window, string.Format(format ?? string.Empty, args), window?.Title ?? string.Empty, MessageBoxButton.OKCancel, MessageBoxImage.Question) == MessageBoxResult.OK;

        /// <summary>
        /// Writes the error to the trace log.
        /// </summary>
        public static void Error(this Window window, string message) =>
            Trace.TraceError("{0}: {1}", window?.GetType().Name, message);

        /// <summary>
        /// The point (<paramref name="x" />, <paramref name="y" />) of <paramref name="element" />, in the window's coordinates.
        /// </summary>
        public static Point GetElementPosition(this Window window, FrameworkElement element, double x, double y) =>
            GetRelativeOffset(window, element, x, y);

        /// <summary>
        /// A position centred on the window.
        /// </summary>
        public static WindowPosition GetWindowStartupLocation(this Window window) =>
            new WindowPosition(window, WindowStartupLocation.CenterOwner);

        private static Point ToScreen(Window window, Point point) =>
            window != null && PresentationSource.FromVisual(window) != null ? window.PointToScreen(point) : point;

        /// <summary>
        /// Asks the question made of the format and its argument.
        /// </summary>
        public static bool Confirm(this Window window, string format, object arg0) =>
            MessageBox.Show(window, string.Format(format, arg0), window?.Title ?? string.Empty, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes;

        /// <summary>
        /// Shows the result's error; a valid result shows nothing.
        /// </summary>
        public static void ShowError(this BaseWindow window, Jaldevo.App.Data.Result result)
        {
            if (!result.IsValid)
            {
                window.ShowError(result.ErrorMessage);
            }
        }
    }
}
