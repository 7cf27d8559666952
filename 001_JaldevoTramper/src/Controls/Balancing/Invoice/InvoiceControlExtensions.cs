using System.Windows;
using System.Windows.Media;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Controls.Balancing.Invoice
{
    /// <summary>
    /// The window an invoice control lies in, positions over it and the questions it asks, under
    /// the names the invoice controls use.
    /// </summary>
    public static class InvoiceControlExtensions
    {
        public static Window TopLevelWindow(this DependencyObject element) => Window.GetWindow(element);

        public static Window GetAncestor(this DependencyObject element) => Window.GetWindow(element);

        public static Window GetSearchFatherWindow(this DependencyObject element) => Window.GetWindow(element);

        /// <summary>
        /// The nearest element of type <typeparamref name="T" /> that holds <paramref name="element" />.
        /// </summary>
        public static T FindAncestor<T>(this DependencyObject element) where T : DependencyObject
        {
            for (DependencyObject parent = GetParent(element); parent != null; parent = GetParent(parent))
            {
                if (parent is T found)
                    return found;
            }

            return null;
        }

        public static WindowPosition GetWindowPosition(this Window window, WindowStartupLocation startupLocation = WindowStartupLocation.CenterOwner) =>
            new WindowPosition(window, startupLocation);

        public static WindowPosition GetCenteredParentPosition(this Window window, WindowStartupLocation startupLocation) => window.GetWindowPosition(startupLocation);

        public static WindowPosition MakePosition(this Window window, WindowStartupLocation startupLocation) => window.GetWindowPosition(startupLocation);

        public static WindowPosition GetWindowCenterScreenPosition(this Window window, WindowStartupLocation startupLocation) => window.GetWindowPosition(startupLocation);

        /// <summary>
        /// Asks a yes/no question over the element's window; true for yes.
        /// </summary>
        public static bool ShowQuestionMessageBox(this DependencyObject element, string message) =>
            MessageBox.Show(Window.GetWindow(element), message, string.Empty, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes;

        /// <summary>
        /// Asks for OK or Cancel over the element's window; true for OK.
        /// </summary>
        public static bool ShowOkCancelQuestion(this DependencyObject element, string message) =>
            MessageBox.Show(Window.GetWindow(element), message, string.Empty, MessageBoxButton.OKCancel, MessageBoxImage.Question) == MessageBoxResult.OK;

        private static DependencyObject GetParent(DependencyObject element) =>
            LogicalTreeHelper.GetParent(element) ?? (element is Visual ? VisualTreeHelper.GetParent(element) : null);
    }
}
