using System.Windows;

namespace Jaldevo.Tramper.Controls.Estimation
{
    internal static class KeyEventHandledSetter
    {
        internal static void awsi(RoutedEventArgs e, bool handled) => e.Handled = handled;
    }
}
