using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// Key handling of the record windows' date and number edits.
    /// </summary>
    public static class DatePicker
    {
        /// <summary>
        /// Tab and Enter move the focus from <paramref name="control" /> to <paramref name="next" />,
        /// Shift+Tab and Shift+Enter to <paramref name="previous" />.
        /// </summary>
        public static void ProcessKeyDown(UIElement control, KeyEventArgs e, UIElement previous, UIElement next) =>
            control.SetToCancelFocus(e, previous, next);
    }
}
